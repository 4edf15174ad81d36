namespace Brimerel.TNG.Glutamate
{

using global::System;

public enum MZAnalyzer : sbyte
{
  /// <summary>
  /// Stored as a signed byte, so keep the numbers fixed.
  /// </summary>
  IonTrap = 0,
  Orbitrap = 1,
  Astral = 2,
};


}
