/*
 * Named int index values, numbered one apart upward from 10000.
 */
namespace Brimerel.TNG.Glutamate
{

using global::System;

public enum Constants : int
{
  GlobalBroadcastIndex = 10000,
  RTAlignmentIndex = 10001,
  NextPointPredictionIndex = 10002,
  RTBinCreateIndex = 10003,
};


}
