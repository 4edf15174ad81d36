/*
 * Tolerance units as sbyte, parts per million or m/z; PPM, zero, is default.
 */
namespace Brimerel.TNG.Glutamate
{

using global::System;

public enum MassToleranceType : sbyte
{
  PPM = 0,
  Mz = 1,
};


}
