/*
 * Ion polarity stored as sbyte values; Positive, zero, is the default.
 */
namespace Brimerel.TNG.Glutamate
{

using global::System;

public enum Polarity : sbyte
{
  Positive = 0,
  Negative = 1,
};


}
