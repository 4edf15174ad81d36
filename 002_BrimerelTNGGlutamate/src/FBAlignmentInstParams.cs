/*
 * Reads and writes a one-field FlatBuffers table that carries a cycle time in seconds. Readers
 * wrap a finished buffer with GetRootAsFBAlignmentInstParams and then read CycleTimeSec. Writers
 * either call CreateFBAlignmentInstParams or run StartFBAlignmentInstParams, AddCycleTimeSec and
 * EndFBAlignmentInstParams, in that order, on one FlatBufferBuilder.
 */
namespace Brimerel.TNG.Glutamate
{

using global::System;
using global::System.Collections.Generic;
using global::Google.FlatBuffers;

public struct FBAlignmentInstParams : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static FBAlignmentInstParams GetRootAsFBAlignmentInstParams(ByteBuffer _bb) { return GetRootAsFBAlignmentInstParams(_bb, new FBAlignmentInstParams()); }
  /// <summary>
  /// The int stored at the buffer's Position is the root table's offset relative to that Position,
  /// so adding the two gives the table's absolute index.
  /// </summary>
  public static FBAlignmentInstParams GetRootAsFBAlignmentInstParams(ByteBuffer _bb, FBAlignmentInstParams obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p = new Table(_i, _bb); }
  public FBAlignmentInstParams __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  // The cycle time the mass spectrometer was running at
  public float CycleTimeSec { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetFloat(o + __p.bb_pos) : (float)0.0f; } }

  /// <summary>
  /// One slot, so StartTable takes 1, and the cycle time sits at vtable offset 4 (slot 0).
  /// </summary>
  public static Offset<FBAlignmentInstParams> CreateFBAlignmentInstParams(FlatBufferBuilder builder,
      float cycle_time_sec = 0.0f) {
    builder.StartTable(1);
    FBAlignmentInstParams.AddCycleTimeSec(builder, cycle_time_sec);
    return FBAlignmentInstParams.EndFBAlignmentInstParams(builder);
  }

  public static void StartFBAlignmentInstParams(FlatBufferBuilder builder) { builder.StartTable(1); }
  /// <summary>
  /// AddFloat does not write a cycle time of exactly 0, because it equals the default; the absent
  /// slot still reads back as 0, so the value survives a round trip.
  /// </summary>
  public static void AddCycleTimeSec(FlatBufferBuilder builder, float cycleTimeSec) { builder.AddFloat(0, cycleTimeSec, 0.0); }
  public static Offset<FBAlignmentInstParams> EndFBAlignmentInstParams(FlatBufferBuilder builder) {
    int o = builder.EndTable();
    return new Offset<FBAlignmentInstParams>(o);
  }
};


}
