namespace Brimerel.TNG.Glutamate
{

using global::System;

public enum MassToleranceType : sbyte
{
  /// <summary>
  /// The numbers are part of the wire format.
  /// </summary>
  PPM = 0,
  Mz = 1,
};


}
