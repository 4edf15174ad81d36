/*
 * Mass analyzer kinds stored as sbyte values; IonTrap, zero, is the default.
 */
namespace Brimerel.TNG.Glutamate
{

using global::System;

public enum MZAnalyzer : sbyte
{
  IonTrap = 0,
  Orbitrap = 1,
  Astral = 2,
};


}
