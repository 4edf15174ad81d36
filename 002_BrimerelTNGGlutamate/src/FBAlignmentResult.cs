/*
 * Reads and writes a four-field FlatBuffers table that reports a scan number, a search time and
 * two shift edges in seconds. Each reader property looks up its slot in the vtable and returns 0
 * when the slot is absent. That matches the 0 defaults that the Add methods skip, so values equal
 * to 0 round-trip without being stored.
 */
namespace Brimerel.TNG.Glutamate
{

using global::System;
using global::System.Collections.Generic;
using global::Google.FlatBuffers;

public struct FBAlignmentResult : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static FBAlignmentResult GetRootAsFBAlignmentResult(ByteBuffer _bb) { return GetRootAsFBAlignmentResult(_bb, new FBAlignmentResult()); }
  /// <summary>
  /// Passing in an existing obj avoids constructing a new struct. Because obj is a struct passed by
  /// value, __assign changes a copy, so the caller must use the return value.
  /// </summary>
  public static FBAlignmentResult GetRootAsFBAlignmentResult(ByteBuffer _bb, FBAlignmentResult obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p = new Table(_i, _bb); }
  public FBAlignmentResult __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  // The scan to which the results apply
  public uint ScanNumber { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetUint(o + __p.bb_pos) : (uint)0; } }
  // How long the search took when completed (in ms)
  public float SearchTimeMs { get { int o = __p.__offset(6); return o != 0 ? __p.bb.GetFloat(o + __p.bb_pos) : (float)0.0f; } }
  public float ShiftLeftEdgeSec { get { int o = __p.__offset(8); return o != 0 ? __p.bb.GetFloat(o + __p.bb_pos) : (float)0.0f; } }
  public float ShiftRightEdgeSec { get { int o = __p.__offset(10); return o != 0 ? __p.bb.GetFloat(o + __p.bb_pos) : (float)0.0f; } }

  public static Offset<FBAlignmentResult> CreateFBAlignmentResult(FlatBufferBuilder builder,
      uint scan_number = 0,
      float search_time_ms = 0.0f,
      float shift_left_edge_sec = 0.0f,
      float shift_right_edge_sec = 0.0f) {
    // For example, CreateFBAlignmentResult(builder, 12) stores only the scan number. SearchTimeMs
    // and both edges are skipped as defaults and still read back as 0.
    builder.StartTable(4);
    FBAlignmentResult.AddShiftRightEdgeSec(builder, shift_right_edge_sec);
    FBAlignmentResult.AddShiftLeftEdgeSec(builder, shift_left_edge_sec);
    FBAlignmentResult.AddSearchTimeMs(builder, search_time_ms);
    FBAlignmentResult.AddScanNumber(builder, scan_number);
    return FBAlignmentResult.EndFBAlignmentResult(builder);
  }

  public static void StartFBAlignmentResult(FlatBufferBuilder builder) { builder.StartTable(4); }
  public static void AddScanNumber(FlatBufferBuilder builder, uint scanNumber) { builder.AddUint(0, scanNumber, 0); }
  public static void AddSearchTimeMs(FlatBufferBuilder builder, float searchTimeMs) { builder.AddFloat(1, searchTimeMs, 0.0); }
  public static void AddShiftLeftEdgeSec(FlatBufferBuilder builder, float shiftLeftEdgeSec) { builder.AddFloat(2, shiftLeftEdgeSec, 0.0); }
  public static void AddShiftRightEdgeSec(FlatBufferBuilder builder, float shiftRightEdgeSec) { builder.AddFloat(3, shiftRightEdgeSec, 0.0); }
  /// <summary>
  /// The offset returned here has to be passed to the builder's Finish before the bytes can be read
  /// back through GetRootAsFBAlignmentResult.
  /// </summary>
  public static Offset<FBAlignmentResult> EndFBAlignmentResult(FlatBufferBuilder builder) {
    int o = builder.EndTable();
    return new Offset<FBAlignmentResult>(o);
  }
};


}
