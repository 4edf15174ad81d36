/*
 * Byte tags naming which message kind a RealTimeSearch union holds; NONE, zero, means no message.
 */
namespace Brimerel.TNG.Glutamate
{

using global::System;

public enum MsgTypes : byte
{
  NONE = 0,
  SearchResults = 1,
  MSScan = 2,
  SearchEngineConfiguration = 3,
  Status = 4,
  FBAlignmentResult = 5,
  FBAlignmentInstParams = 6,
  NextPointPredictionInferenceArguments = 7,
  NextPointPredictionResult = 8,
};


}
