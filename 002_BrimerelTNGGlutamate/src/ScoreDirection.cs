/*
 * Comparison sense for a threshold stored as sbyte; LessThan, zero, is the default.
 */
namespace Brimerel.TNG.Glutamate
{

using global::System;

public enum ScoreDirection : sbyte
{
  LessThan = 0,
  AtLeast = 1,
};


}
