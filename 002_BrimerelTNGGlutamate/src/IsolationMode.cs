/*
 * Isolation choices stored as sbyte values; Quad, zero, is the default.
 */
namespace Brimerel.TNG.Glutamate
{

using global::System;

public enum IsolationMode : sbyte
{
  Quad = 0,
  IonTrap = 1,
};


}
