namespace Brimerel.TNG.Glutamate
{

using global::System;

public enum Polarity : sbyte
{
  /// <summary>
  /// The numbers are part of the wire format.
  /// </summary>
  Positive = 0,
  Negative = 1,
};


}
