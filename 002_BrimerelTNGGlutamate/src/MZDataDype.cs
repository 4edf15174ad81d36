namespace Brimerel.TNG.Glutamate
{

using global::System;

public enum MZDataDype : sbyte
{
  /// <summary>
  /// The numbers are part of the wire format.
  /// </summary>
  Centroid = 0,
  Profile = 1,
};


}
