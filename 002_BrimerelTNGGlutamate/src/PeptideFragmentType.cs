/*
 * Fragment ion letters as sbyte; Unknown is -1, so the zero default is A, not Unknown.
 */
namespace Brimerel.TNG.Glutamate
{

using global::System;

public enum PeptideFragmentType : sbyte
{
  Unknown = -1,
  A = 0,
  B = 1,
  C = 2,
  X = 3,
  Y = 4,
  Z = 5,
};


}
