/*
 * Lifecycle states as sbyte; Unknown, zero, is what Status.State returns when unset.
 */
namespace Brimerel.TNG.Glutamate
{

using global::System;

public enum StatusEnum : sbyte
{
  Unknown = 0,
  PreInit = 1,
  Initializing = 2,
  PostInit = 3,
  ReadyForSearch = 4,
};


}
