/*
 * Activation modes stored as sbyte values; NotSet, zero, is the default.
 */
namespace Brimerel.TNG.Glutamate
{

using global::System;

public enum ActivationMode : sbyte
{
  NotSet = 0,
  Fixed = 1,
  Stepped = 2,
  Assisted = 3,
};


}
