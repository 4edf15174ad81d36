/*
 * Score kinds stored as sbyte values 0 through 12; the zero default is Xcorr.
 */
namespace Brimerel.TNG.Glutamate
{

using global::System;

public enum ScoreType : sbyte
{
  Xcorr = 0,
  dCn = 1,
  PrecursorPPM = 2,
  HighResScore = 3,
  OptDpScore = 4,
  NISTScore = 5,
  ClassicScore = 6,
  CosineScore = 7,
  ConfidenceScore = 8,
  CandidateCount = 9,
  ConfidenceDeltaScore = 10,
  CosineDeltaScore = 11,
  MatchedPeaksCount = 12,
};


}
