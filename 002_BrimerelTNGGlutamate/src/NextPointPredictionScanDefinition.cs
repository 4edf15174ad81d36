/*
 * Reads and writes a FlatBuffers table that describes a predicted future fragmentation scan, using
 * nine slots: four enum bytes followed by five floats. Each property reads its slot at vtable
 * offset 4 plus twice the slot index and returns a fixed default when the slot is absent. Writers
 * either call CreateNextPointPredictionScanDefinition or run Start, the Add methods and End, in
 * that order, on one FlatBufferBuilder with no other table opened in between.
 */
namespace Brimerel.TNG.Glutamate
{

using global::System;
using global::System.Collections.Generic;
using global::Google.FlatBuffers;

// Scan filter parameters of a predicted future MS2 or MS3 scan
/// <summary>
/// Same slots 0 to 8 and reader defaults as FBAlignmentScanDefinition, without the scan filter
/// and FAIMS CV fields.
/// </summary>
public struct NextPointPredictionScanDefinition : IFlatbufferObject
{
  /// <summary>
  /// This table view is set by __init. Until then the struct holds no buffer, and no property can
  /// be read.
  /// </summary>
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static NextPointPredictionScanDefinition GetRootAsNextPointPredictionScanDefinition(ByteBuffer _bb) { return GetRootAsNextPointPredictionScanDefinition(_bb, new NextPointPredictionScanDefinition()); }
  /// <summary>
  /// Reads the root offset stored at the buffer's Position and adds Position to it, so the buffer
  /// must be positioned at the start of a finished FlatBuffer.
  /// </summary>
  public static NextPointPredictionScanDefinition GetRootAsNextPointPredictionScanDefinition(ByteBuffer _bb, NextPointPredictionScanDefinition obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p = new Table(_i, _bb); }
  public NextPointPredictionScanDefinition __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  /// <summary>
  /// The stored byte is cast to MSOrderType without a range check. An absent slot gives
  /// MSOrderType.Any.
  /// </summary>
  public MSOrderType MsOrder { get { int o = __p.__offset(4); return o != 0 ? (MSOrderType)__p.bb.GetSbyte(o + __p.bb_pos) : MSOrderType.Any; } }
  /// <summary>
  /// Slot 1, at vtable offset 6. An absent slot reads as MZAnalyzer.IonTrap.
  /// </summary>
  public MZAnalyzer Analyzer { get { int o = __p.__offset(6); return o != 0 ? (MZAnalyzer)__p.bb.GetSbyte(o + __p.bb_pos) : MZAnalyzer.IonTrap; } }
  public ActivationType ActivationType { get { int o = __p.__offset(8); return o != 0 ? (ActivationType)__p.bb.GetSbyte(o + __p.bb_pos) : ActivationType.HCD; } }
  /// <summary>
  /// Slot 3, at vtable offset 10. An absent slot gives Polarity.Positive.
  /// </summary>
  public Polarity Polarity { get { int o = __p.__offset(10); return o != 0 ? (Polarity)__p.bb.GetSbyte(o + __p.bb_pos) : Polarity.Positive; } }
  public float ActivationEnergy { get { int o = __p.__offset(12); return o != 0 ? __p.bb.GetFloat(o + __p.bb_pos) : (float)0.0f; } }
  public float PrecursorMz { get { int o = __p.__offset(14); return o != 0 ? __p.bb.GetFloat(o + __p.bb_pos) : (float)0.0f; } }
  // OPTIONAL - leave 0 if unknown.
  public float IsolationWidth { get { int o = __p.__offset(16); return o != 0 ? __p.bb.GetFloat(o + __p.bb_pos) : (float)0.0f; } }
  public float FirstMass { get { int o = __p.__offset(18); return o != 0 ? __p.bb.GetFloat(o + __p.bb_pos) : (float)0.0f; } }
  /// <summary>
  /// LastMass is slot 8 at offset 20, the last field, which is why StartTable is given 9.
  /// </summary>
  public float LastMass { get { int o = __p.__offset(20); return o != 0 ? __p.bb.GetFloat(o + __p.bb_pos) : (float)0.0f; } }

  // Scan filter parameters of a predicted future MS2 or MS3 scan
  public static Offset<NextPointPredictionScanDefinition> CreateNextPointPredictionScanDefinition(FlatBufferBuilder builder,
      MSOrderType ms_order = MSOrderType.Any,
      MZAnalyzer analyzer = MZAnalyzer.IonTrap,
      ActivationType activation_type = ActivationType.HCD,
      Polarity polarity = Polarity.Positive,
      float activation_energy = 0.0f,
      float precursor_mz = 0.0f,
      float isolation_width = 0.0f,
      float first_mass = 0.0f,
      float last_mass = 0.0f) {
    // All five floats are added before the four enum bytes, so the 1-byte values pack together
    // after the 4-byte ones without padding between them.
    builder.StartTable(9);
    NextPointPredictionScanDefinition.AddLastMass(builder, last_mass);
    NextPointPredictionScanDefinition.AddFirstMass(builder, first_mass);
    // AddFloat skips a width of 0 as the default, and it reads back as 0, so an unknown width adds
    // no bytes to the table.
    NextPointPredictionScanDefinition.AddIsolationWidth(builder, isolation_width);
    NextPointPredictionScanDefinition.AddPrecursorMz(builder, precursor_mz);
    NextPointPredictionScanDefinition.AddActivationEnergy(builder, activation_energy);
    NextPointPredictionScanDefinition.AddPolarity(builder, polarity);
    NextPointPredictionScanDefinition.AddActivationType(builder, activation_type);
    NextPointPredictionScanDefinition.AddAnalyzer(builder, analyzer);
    NextPointPredictionScanDefinition.AddMsOrder(builder, ms_order);
    return NextPointPredictionScanDefinition.EndNextPointPredictionScanDefinition(builder);
  }

  public static void StartNextPointPredictionScanDefinition(FlatBufferBuilder builder) { builder.StartTable(9); }
  /// <summary>
  /// Because the default passed is 0, an enum whose byte value is 0 is not stored. The reader then
  /// reports MSOrderType.Any.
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
  public static Offset<NextPointPredictionScanDefinition> EndNextPointPredictionScanDefinition(FlatBufferBuilder builder) {
    int o = builder.EndTable();
    return new Offset<NextPointPredictionScanDefinition>(o);
  }
};


}
