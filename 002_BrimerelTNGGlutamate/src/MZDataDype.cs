/*
 * Spectrum data forms stored as sbyte values; Centroid, zero, is the default.
 */
namespace Brimerel.TNG.Glutamate
{

using global::System;

public enum MZDataDype : sbyte
{
  Centroid = 0,
  Profile = 1,
};


}
