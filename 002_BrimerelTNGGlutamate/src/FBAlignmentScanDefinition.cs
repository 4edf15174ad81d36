/*
 * Reads and writes a FlatBuffers table that describes the fragmentation settings of a scan: four
 * enum bytes, six float values and an optional scan filter string. Each reader property maps to
 * vtable offset 4 plus twice its slot index, so FaimsCv in slot 10 sits at offset 24, and returns
 * a fixed default when its slot is absent. Writers must build the scan filter string first. They
 * then either run Start, the Add methods and End on the same FlatBufferBuilder, or call
 * CreateFBAlignmentScanDefinition, which does all three.
 */
namespace Brimerel.TNG.Glutamate
{

using global::System;
using global::System.Collections.Generic;
using global::Google.FlatBuffers;

// Fragmentation scan parameters of an MS2 or an MS3 scan
public struct FBAlignmentScanDefinition : IFlatbufferObject
{
  /// <summary>
  /// Holds the buffer and this table's position. It stays empty until __init or a GetRoot method
  /// sets it, so no property should be read before then.
  /// </summary>
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static FBAlignmentScanDefinition GetRootAsFBAlignmentScanDefinition(ByteBuffer _bb) { return GetRootAsFBAlignmentScanDefinition(_bb, new FBAlignmentScanDefinition()); }
  public static FBAlignmentScanDefinition GetRootAsFBAlignmentScanDefinition(ByteBuffer _bb, FBAlignmentScanDefinition obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p = new Table(_i, _bb); }
  public FBAlignmentScanDefinition __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  // Applicable MSn scans, MS, MS2, MS3, Any
  public MSOrderType MsOrder { get { int o = __p.__offset(4); return o != 0 ? (MSOrderType)__p.bb.GetSbyte(o + __p.bb_pos) : MSOrderType.Any; } }
  // ITMS, TQMS, SQMS, TOFMS, FTMS, Sector, Astral
  public MZAnalyzer Analyzer { get { int o = __p.__offset(6); return o != 0 ? (MZAnalyzer)__p.bb.GetSbyte(o + __p.bb_pos) : MZAnalyzer.IonTrap; } }
  // CID, ECD, ETD, HCD, PTR, NETD, NPTR, UVPD, EThcD, ETciD, ETchD, hcdQ
  public ActivationType ActivationType { get { int o = __p.__offset(8); return o != 0 ? (ActivationType)__p.bb.GetSbyte(o + __p.bb_pos) : ActivationType.HCD; } }
  /// polarity (+/-)
  public Polarity Polarity { get { int o = __p.__offset(10); return o != 0 ? (Polarity)__p.bb.GetSbyte(o + __p.bb_pos) : Polarity.Positive; } }
  public float ActivationEnergy { get { int o = __p.__offset(12); return o != 0 ? __p.bb.GetFloat(o + __p.bb_pos) : (float)0.0f; } }
  public float PrecursorMz { get { int o = __p.__offset(14); return o != 0 ? __p.bb.GetFloat(o + __p.bb_pos) : (float)0.0f; } }
  public float IsolationWidth { get { int o = __p.__offset(16); return o != 0 ? __p.bb.GetFloat(o + __p.bb_pos) : (float)0.0f; } }
  public float FirstMass { get { int o = __p.__offset(18); return o != 0 ? __p.bb.GetFloat(o + __p.bb_pos) : (float)0.0f; } }
  public float LastMass { get { int o = __p.__offset(20); return o != 0 ? __p.bb.GetFloat(o + __p.bb_pos) : (float)0.0f; } }
  /// <summary>
  /// __string follows the stored offset to a length-prefixed UTF-8 string. An absent slot gives
  /// null rather than an empty string.
  /// </summary>
  public string ScanFilter { get { int o = __p.__offset(22); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
  /// <summary>
  /// Returns the raw UTF-8 bytes of the filter without decoding them, or null when the slot is
  /// absent.
  /// </summary>
  public ArraySegment<byte>? GetScanFilterBytes() { return __p.__vector_as_arraysegment(22); }
  public byte[] GetScanFilterArray() { return __p.__vector_as_array<byte>(22); }
  public float FaimsCv { get { int o = __p.__offset(24); return o != 0 ? __p.bb.GetFloat(o + __p.bb_pos) : (float)0.0f; } }

  // Fragmentation scan parameters of an MS2 or an MS3 scan
  public static Offset<FBAlignmentScanDefinition> CreateFBAlignmentScanDefinition(FlatBufferBuilder builder,
      MSOrderType ms_order = MSOrderType.Any,
      MZAnalyzer analyzer = MZAnalyzer.IonTrap,
      ActivationType activation_type = ActivationType.HCD,
      Polarity polarity = Polarity.Positive,
      float activation_energy = 0.0f,
      float precursor_mz = 0.0f,
      float isolation_width = 0.0f,
      float first_mass = 0.0f,
      float last_mass = 0.0f,
      StringOffset scan_filterOffset = default(StringOffset),
      float faims_cv = 0.0f) {
    // The floats and the string offset are added before the four 1-byte enums, so the small fields
    // pack together after the wider ones without alignment padding in between. The order of the
    // Add calls does not change which slot each value lands in.
    builder.StartTable(11);
    FBAlignmentScanDefinition.AddFaimsCv(builder, faims_cv);
    // scan_filterOffset must come from builder.CreateString called before StartTable, because
    // FlatBuffers cannot build a string while a table is open. The default offset of 0 leaves the
    // slot out, and ScanFilter then reads null.
    FBAlignmentScanDefinition.AddScanFilter(builder, scan_filterOffset);
    FBAlignmentScanDefinition.AddLastMass(builder, last_mass);
    FBAlignmentScanDefinition.AddFirstMass(builder, first_mass);
    FBAlignmentScanDefinition.AddIsolationWidth(builder, isolation_width);
    FBAlignmentScanDefinition.AddPrecursorMz(builder, precursor_mz);
    FBAlignmentScanDefinition.AddActivationEnergy(builder, activation_energy);
    FBAlignmentScanDefinition.AddPolarity(builder, polarity);
    FBAlignmentScanDefinition.AddActivationType(builder, activation_type);
    FBAlignmentScanDefinition.AddAnalyzer(builder, analyzer);
    FBAlignmentScanDefinition.AddMsOrder(builder, ms_order);
    return FBAlignmentScanDefinition.EndFBAlignmentScanDefinition(builder);
  }

  public static void StartFBAlignmentScanDefinition(FlatBufferBuilder builder) { builder.StartTable(11); }
  /// <summary>
  /// AddSbyte leaves the slot out when the cast byte equals 0. The reader then returns
  /// MSOrderType.Any for MsOrder.
  /// </summary>
  public static void AddMsOrder(FlatBufferBuilder builder, MSOrderType msOrder) { builder.AddSbyte(0, (sbyte)msOrder, 0); }
  public static void AddAnalyzer(FlatBufferBuilder builder, MZAnalyzer analyzer) { builder.AddSbyte(1, (sbyte)analyzer, 0); }
  public static void AddActivationType(FlatBufferBuilder builder, ActivationType activationType) { builder.AddSbyte(2, (sbyte)activationType, 0); }
  public static void AddPolarity(FlatBufferBuilder builder, Polarity polarity) { builder.AddSbyte(3, (sbyte)polarity, 0); }
  public static void AddActivationEnergy(FlatBufferBuilder builder, float activationEnergy) { builder.AddFloat(4, activationEnergy, 0.0); }
  public static void AddPrecursorMz(FlatBufferBuilder builder, float precursorMz) { builder.AddFloat(5, precursorMz, 0.0); }
  public static void AddIsolationWidth(FlatBufferBuilder builder, float isolationWidth) { builder.AddFloat(6, isolationWidth, 0.0); }
  public static void AddFirstMass(FlatBufferBuilder builder, float firstMass) { builder.AddFloat(7, firstMass, 0.0); }
  public static void AddLastMass(FlatBufferBuilder builder, float lastMass) { builder.AddFloat(8, lastMass, 0.0); }
  public static void AddScanFilter(FlatBufferBuilder builder, StringOffset scanFilterOffset) { builder.AddOffset(9, scanFilterOffset.Value, 0); }
  public static void AddFaimsCv(FlatBufferBuilder builder, float faimsCv) { builder.AddFloat(10, faimsCv, 0.0); }
  /// <summary>
  /// Closes the table opened by StartTable, covering every field added since then. It returns the
  /// table's offset, which the builder's Finish needs in order to make this table the root.
  /// </summary>
  public static Offset<FBAlignmentScanDefinition> EndFBAlignmentScanDefinition(FlatBufferBuilder builder) {
    int o = builder.EndTable();
    return new Offset<FBAlignmentScanDefinition>(o);
  }
};


}
