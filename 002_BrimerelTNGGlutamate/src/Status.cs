namespace Brimerel.TNG.Glutamate
{

using global::System;
using global::System.Collections.Generic;
using global::Google.FlatBuffers;

public struct Status : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static Status GetRootAsStatus(ByteBuffer _bb) { return GetRootAsStatus(_bb, new Status()); }
  public static Status GetRootAsStatus(ByteBuffer _bb, Status obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p = new Table(_i, _bb); }
  public Status __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  public StatusEnum State { get { int o = __p.__offset(4); return o != 0 ? (StatusEnum)__p.bb.GetSbyte(o + __p.bb_pos) : StatusEnum.Unknown; } }
  public string Msg { get { int o = __p.__offset(6); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetMsgBytes() { return __p.__vector_as_span(6); }
#else
  public ArraySegment<byte>? GetMsgBytes() { return __p.__vector_as_arraysegment(6); }
#endif
  public byte[] GetMsgArray() { return __p.__vector_as_array<byte>(6); }
  public uint FilterIndex { get { int o = __p.__offset(8); return o != 0 ? __p.bb.GetUint(o + __p.bb_pos) : (uint)0; } }

  public static Offset<Status> CreateStatus(FlatBufferBuilder builder,
      StatusEnum State = StatusEnum.Unknown,
      StringOffset MsgOffset = default(StringOffset),
      uint filter_index = 0) {
    builder.StartTable(3);
    Status.AddFilterIndex(builder, filter_index);
    Status.AddMsg(builder, MsgOffset);
    Status.AddState(builder, State);
    return Status.EndStatus(builder);
  }

  public static void StartStatus(FlatBufferBuilder builder) { builder.StartTable(3); }
  public static void AddState(FlatBufferBuilder builder, StatusEnum State) { builder.AddSbyte(0, (sbyte)State, 0); }
  public static void AddMsg(FlatBufferBuilder builder, StringOffset MsgOffset) { builder.AddOffset(1, MsgOffset.Value, 0); }
  public static void AddFilterIndex(FlatBufferBuilder builder, uint filterIndex) { builder.AddUint(2, filterIndex, 0); }
  public static Offset<Status> EndStatus(FlatBufferBuilder builder) {
    int o = builder.EndTable();
    return new Offset<Status>(o);
  }
}


}
