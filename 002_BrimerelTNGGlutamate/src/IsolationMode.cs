namespace Brimerel.TNG.Glutamate
{

using global::System;

public enum IsolationMode : sbyte
{
  /// <summary>
  /// The numbers are part of the wire format.
  /// </summary>
  Quad = 0,
  IonTrap = 1,
};


}
