/*
 * Fragmentation methods stored as sbyte values; HCD, zero, is the default.
 */
namespace Brimerel.TNG.Glutamate
{

using global::System;

public enum ActivationType : sbyte
{
  HCD = 0,
  CID = 1,
  ETD = 2,
  UVPD = 3,
};


}
