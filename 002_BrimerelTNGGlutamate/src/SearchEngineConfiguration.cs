namespace Brimerel.TNG.Glutamate
{

using global::System;
using global::System.Collections.Generic;
using global::Google.FlatBuffers;

/// Configuration interface for the search engine that allows users to
/// set several parameters
public struct SearchEngineConfiguration : IFlatbufferObject
{
  /// <summary>
  /// Holds only the buffer and this table's position. Every property reads straight from that
  /// buffer, so the buffer must stay unchanged while this struct is in use.
  /// </summary>
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static SearchEngineConfiguration GetRootAsSearchEngineConfiguration(ByteBuffer _bb) { return GetRootAsSearchEngineConfiguration(_bb, new SearchEngineConfiguration()); }
  /// <summary>
  /// The four bytes at the buffer's current position hold the root table's offset relative to that
  /// position. The buffer must be positioned at the start of the message.
  /// </summary>
  public static SearchEngineConfiguration GetRootAsSearchEngineConfiguration(ByteBuffer _bb, SearchEngineConfiguration obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p = new Table(_i, _bb); }
  public SearchEngineConfiguration __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  /// the ion series used by the search tool; choices are a, b, c, x, y and z
  public PeptideFragmentType IonSeriesUsed(int j) { int o = __p.__offset(4); return o != 0 ? (PeptideFragmentType)__p.bb.GetSbyte(__p.__vector(o) + j) : PeptideFragmentType.A; }
  /// <summary>
  /// Reads 0 when the field was never written, so an absent list and an empty list look the same.
  /// </summary>
  public int IonSeriesUsedLength { get { int o = __p.__offset(4); return o != 0 ? __p.__vector_len(o) : 0; } }
  public ArraySegment<byte>? GetIonSeriesUsedBytes() { return __p.__vector_as_arraysegment(4); }
  public PeptideFragmentType[] GetIonSeriesUsedArray() { sbyte[] a = __p.__vector_as_array<sbyte>(4); return a == null ? null : Array.ConvertAll(a, e => (PeptideFragmentType)e); }
  /// tolerance type of the precursor peaks, choices are Dalton, Mass Unit or
  /// part per million (ppm)
  public MassToleranceType PrecursorToleranceType { get { int o = __p.__offset(6); return o != 0 ? (MassToleranceType)__p.bb.GetSbyte(o + __p.bb_pos) : MassToleranceType.PPM; } }
  /// tolerance value of the precursor peaks
  public float PrecursorToleranceValue { get { int o = __p.__offset(8); return o != 0 ? __p.bb.GetFloat(o + __p.bb_pos) : (float)1.0f; } }
  /// tolerance type of the fragment ion peaks, choices are Dalton, Mass Unit or
  /// part per million (ppm)
  public MassToleranceType FragmentToleranceType { get { int o = __p.__offset(10); return o != 0 ? (MassToleranceType)__p.bb.GetSbyte(o + __p.bb_pos) : MassToleranceType.Mz; } }
  /// tolerance value of the fragment ion peaks
  public float FragmentToleranceValue { get { int o = __p.__offset(12); return o != 0 ? __p.bb.GetFloat(o + __p.bb_pos) : (float)1.0f; } }
  /// the maximum charge to search for fragment ions
  public byte MaxFragmentCharge { get { int o = __p.__offset(14); return o != 0 ? __p.bb.Get(o + __p.bb_pos) : (byte)0; } }
  /// the maximum charge to search for MS1 precursor ions
  public byte MaxPrecursorCharge { get { int o = __p.__offset(16); return o != 0 ? __p.bb.Get(o + __p.bb_pos) : (byte)0; } }
  /// full path to the database that the search tool should use
  public string DatabasePath { get { int o = __p.__offset(18); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
  /// <summary>
  /// Gives the path's stored UTF-8 bytes without building a string. DatabasePath reads null when no
  /// path was written.
  /// </summary>
  public ArraySegment<byte>? GetDatabasePathBytes() { return __p.__vector_as_arraysegment(18); }
  public byte[] GetDatabasePathArray() { return __p.__vector_as_array<byte>(18); }
  /// maximum search time given in milliseconds per scan
  public ushort MaximumSearchDuration { get { int o = __p.__offset(20); return o != 0 ? __p.bb.GetUshort(o + __p.bb_pos) : (ushort)500; } }
  /// When true, if a spectrum cannot be matched at predicted RT, an additional
  /// reverse search is applied at RT minus RTLS retention time tolerance window,
  /// and that is the only retention time range in which a match could be found.
  /// Default is false.
  public bool RtlsReverseSearch { get { int o = __p.__offset(22); return o != 0 ? 0!=__p.bb.Get(o + __p.bb_pos) : (bool)false; } }
  /// When true, MZPF scores are forced to a minimum of 1 on precursor peptide match.
  public bool RtlsSmallMoleculeAppMode { get { int o = __p.__offset(24); return o != 0 ? 0!=__p.bb.Get(o + __p.bb_pos) : (bool)false; } }
  /// This parameter is used to pick a peptide from those found in all proximal databases.
  /// Values of 75.0 or higher mean that retention times in the database are ignored.
  /// Used only when PersistentPeptideSearchMode of 3 is active
  public float RtlsRetentionTimeTolerance { get { int o = __p.__offset(26); return o != 0 ? __p.bb.GetFloat(o + __p.bb_pos) : (float)0.0f; } }

  /// Configuration interface for the search engine that allows users to
  /// set several parameters
  public static Offset<SearchEngineConfiguration> CreateSearchEngineConfiguration(FlatBufferBuilder builder,
      VectorOffset ion_series_usedOffset = default(VectorOffset),
      MassToleranceType precursor_tolerance_type = MassToleranceType.PPM,
      float precursor_tolerance_value = 1.0f,
      MassToleranceType fragment_tolerance_type = MassToleranceType.Mz,
      float fragment_tolerance_value = 1.0f,
      byte max_fragment_charge = 0,
      byte max_precursor_charge = 0,
      StringOffset databasePathOffset = default(StringOffset),
      ushort maximum_search_duration = 500,
      bool rtls_reverse_search = false,
      bool rtls_small_molecule_app_mode = false,
      float rtls_retention_time_tolerance = 0.0f) {
    // Fields go from widest to narrowest to limit alignment padding: four-byte floats and offsets,
    // then the two-byte duration, then the one-byte flags, charges and types. The order does not
    // affect reading. The path string and ion vector must be finished before this call, because no
    // other object may be open while a table is built.
    builder.StartTable(12);
    SearchEngineConfiguration.AddRtlsRetentionTimeTolerance(builder, rtls_retention_time_tolerance);
    SearchEngineConfiguration.AddDatabasePath(builder, databasePathOffset);
    SearchEngineConfiguration.AddFragmentToleranceValue(builder, fragment_tolerance_value);
    SearchEngineConfiguration.AddPrecursorToleranceValue(builder, precursor_tolerance_value);
    SearchEngineConfiguration.AddIonSeriesUsed(builder, ion_series_usedOffset);
    SearchEngineConfiguration.AddMaximumSearchDuration(builder, maximum_search_duration);
    SearchEngineConfiguration.AddRtlsSmallMoleculeAppMode(builder, rtls_small_molecule_app_mode);
    SearchEngineConfiguration.AddRtlsReverseSearch(builder, rtls_reverse_search);
    SearchEngineConfiguration.AddMaxPrecursorCharge(builder, max_precursor_charge);
    SearchEngineConfiguration.AddMaxFragmentCharge(builder, max_fragment_charge);
    SearchEngineConfiguration.AddFragmentToleranceType(builder, fragment_tolerance_type);
    SearchEngineConfiguration.AddPrecursorToleranceType(builder, precursor_tolerance_type);
    return SearchEngineConfiguration.EndSearchEngineConfiguration(builder);
  }

  /// <summary>
  /// For building by hand: finish any string or vector first, then add fields. Each Add's slot
  /// number gives the getter's vtable offset as 4 + 2 × slot. For example, slot 11 (retention time
  /// tolerance) is read at __offset(26).
  /// </summary>
  public static void StartSearchEngineConfiguration(FlatBufferBuilder builder) { builder.StartTable(12); }
  /// <summary>
  /// An offset of 0 is the default, so default(VectorOffset) leaves the field out and
  /// IonSeriesUsedLength reads 0.
  /// </summary>
  public static void AddIonSeriesUsed(FlatBufferBuilder builder, VectorOffset ionSeriesUsedOffset) { builder.AddOffset(0, ionSeriesUsedOffset.Value, 0); }
  /// <summary>
  /// The builder fills from the end of the buffer towards the front. Elements are pushed last to
  /// first so they come out in array order.
  /// </summary>
  public static VectorOffset CreateIonSeriesUsedVector(FlatBufferBuilder builder, PeptideFragmentType[] data) { builder.StartVector(sizeof(sbyte), data.Length, sizeof(sbyte)); for (int i = data.Length - 1; i >= 0; i--) builder.AddSbyte((sbyte)data[i]); return builder.EndVector(); }
  /// <summary>
  /// Copies the whole array as one block, one byte per element, the same layout as the loop
  /// version.
  /// </summary>
  public static VectorOffset CreateIonSeriesUsedVectorBlock(FlatBufferBuilder builder, PeptideFragmentType[] data) { builder.StartVector(1, data.Length, 1); builder.Add(Array.ConvertAll(data, e => (sbyte)e)); return builder.EndVector(); }
  /// <summary>
  /// Follow with exactly numElems sbytes, added last element first, then end the vector.
  /// </summary>
  public static void StartIonSeriesUsedVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(sizeof(sbyte), numElems, sizeof(sbyte)); }
  public static void AddPrecursorToleranceType(FlatBufferBuilder builder, MassToleranceType precursorToleranceType) { builder.AddSbyte(1, (sbyte)precursorToleranceType, 0); }
  /// <summary>
  /// A value equal to the default 1.0 is not stored unless the builder forces defaults. The getter
  /// then returns its own 1.0, so the value read back is the same.
  /// </summary>
  public static void AddPrecursorToleranceValue(FlatBufferBuilder builder, float precursorToleranceValue) { builder.AddFloat(2, precursorToleranceValue, 1.0); }
  public static void AddFragmentToleranceType(FlatBufferBuilder builder, MassToleranceType fragmentToleranceType) { builder.AddSbyte(3, (sbyte)fragmentToleranceType, 1); }
  public static void AddFragmentToleranceValue(FlatBufferBuilder builder, float fragmentToleranceValue) { builder.AddFloat(4, fragmentToleranceValue, 1.0); }
  public static void AddMaxFragmentCharge(FlatBufferBuilder builder, byte maxFragmentCharge) { builder.AddByte(5, maxFragmentCharge, 0); }
  public static void AddMaxPrecursorCharge(FlatBufferBuilder builder, byte maxPrecursorCharge) { builder.AddByte(6, maxPrecursorCharge, 0); }
  public static void AddDatabasePath(FlatBufferBuilder builder, StringOffset databasePathOffset) { builder.AddOffset(7, databasePathOffset.Value, 0); }
  /// <summary>
  /// Writing 500 stores nothing, and MaximumSearchDuration still reads 500.
  /// </summary>
  public static void AddMaximumSearchDuration(FlatBufferBuilder builder, ushort maximumSearchDuration) { builder.AddUshort(8, maximumSearchDuration, 500); }
  public static void AddRtlsReverseSearch(FlatBufferBuilder builder, bool rtlsReverseSearch) { builder.AddBool(9, rtlsReverseSearch, false); }
  public static void AddRtlsSmallMoleculeAppMode(FlatBufferBuilder builder, bool rtlsSmallMoleculeAppMode) { builder.AddBool(10, rtlsSmallMoleculeAppMode, false); }
  public static void AddRtlsRetentionTimeTolerance(FlatBufferBuilder builder, float rtlsRetentionTimeTolerance) { builder.AddFloat(11, rtlsRetentionTimeTolerance, 0.0); }
  public static Offset<SearchEngineConfiguration> EndSearchEngineConfiguration(FlatBufferBuilder builder) {
    // EndTable writes the vtable. The returned offset is only meaningful inside this builder.
    int o = builder.EndTable();
    return new Offset<SearchEngineConfiguration>(o);
  }
};


}
