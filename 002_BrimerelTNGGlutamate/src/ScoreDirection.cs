namespace Brimerel.TNG.Glutamate
{

using global::System;

public enum ScoreDirection : sbyte
{
  /// <summary>
  /// The numbers are part of the wire format.
  /// </summary>
  LessThan = 0,
  AtLeast = 1,
};


}
