/*
 * Scan orders stored as sbyte; Any is zero, then MS through MS4 take 1 to 4.
 */
namespace Brimerel.TNG.Glutamate
{

using global::System;

public enum MSOrderType : sbyte
{
  Any = 0,
  MS = 1,
  MS2 = 2,
  MS3 = 3,
  MS4 = 4,
};


}
