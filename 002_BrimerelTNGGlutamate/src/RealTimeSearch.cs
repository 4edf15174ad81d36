/*
 * Reads and writes a FlatBuffers table that wraps one message as a union: a byte type tag in field
 * 0 and an offset to the message table in field 1. Readers call GetRootAsRealTimeSearch on a
 * finished buffer, read MessageType, then call Message with the struct matching that tag. Writers
 * build the inner message first, pass its offset and tag to CreateRealTimeSearch or to the Start,
 * Add and End methods, then seal the buffer with a Finish method.
 */
namespace Brimerel.TNG.Glutamate
{

using global::System;
using global::System.Collections.Generic;
using global::Google.FlatBuffers;

public struct RealTimeSearch : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static RealTimeSearch GetRootAsRealTimeSearch(ByteBuffer _bb) { return GetRootAsRealTimeSearch(_bb, new RealTimeSearch()); }
  /// <summary>
  /// The root table sits at the int stored at the buffer's current position plus that position.
  /// </summary>
  public static RealTimeSearch GetRootAsRealTimeSearch(ByteBuffer _bb, RealTimeSearch obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p = new Table(_i, _bb); }
  public RealTimeSearch __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  public MsgTypes MessageType { get { int o = __p.__offset(4); return o != 0 ? (MsgTypes)__p.bb.Get(o + __p.bb_pos) : MsgTypes.NONE; } }
  /// <summary>
  /// No check against MessageType is made here, so the caller must choose TTable from that tag.
  /// </summary>
  public TTable? Message<TTable>() where TTable : struct, IFlatbufferObject { int o = __p.__offset(6); return o != 0 ? (TTable?)__p.__union<TTable>(o + __p.bb_pos) : null; }

  public static Offset<RealTimeSearch> CreateRealTimeSearch(FlatBufferBuilder builder,
      MsgTypes message_type = MsgTypes.NONE,
      int messageOffset = 0) {
    builder.StartTable(2);
    RealTimeSearch.AddMessage(builder, messageOffset);
    RealTimeSearch.AddMessageType(builder, message_type);
    return RealTimeSearch.EndRealTimeSearch(builder);
  }

  public static void StartRealTimeSearch(FlatBufferBuilder builder) { builder.StartTable(2); }
  public static void AddMessageType(FlatBufferBuilder builder, MsgTypes messageType) { builder.AddByte(0, (byte)messageType, 0); }
  public static void AddMessage(FlatBufferBuilder builder, int messageOffset) { builder.AddOffset(1, messageOffset, 0); }
  public static Offset<RealTimeSearch> EndRealTimeSearch(FlatBufferBuilder builder) {
    int o = builder.EndTable();
    return new Offset<RealTimeSearch>(o);
  }
  public static void FinishRealTimeSearchBuffer(FlatBufferBuilder builder, Offset<RealTimeSearch> offset) { builder.Finish(offset.Value); }
  public static void FinishSizePrefixedRealTimeSearchBuffer(FlatBufferBuilder builder, Offset<RealTimeSearch> offset) { builder.FinishSizePrefixed(offset.Value); }
}


}
