/*
 * Round-trip tests for the Glutamate FlatBuffers messages. Each test builds a message with a
 * FlatBufferBuilder and finishes it, either as its own root or inside a RealTimeSearch envelope
 * that pairs a MsgTypes tag with the message's offset. It then reads the bytes back and checks
 * every field. The Envelope helper holds the shared build, finish and reread order, so the message
 * table has to be created in the same builder before the envelope is made. Other tests check
 * schema defaults for unset fields, reading past a size prefix, and an envelope tagged NONE.
 */
using Brimerel.TNG.Glutamate;
using Google.FlatBuffers;
using Xunit;

public class GlutamateMessageTests
{
	/// <summary>
	/// Three entries, so one assertion compares the whole array and another reads an index from the
	/// middle; both vector builders take this same array.
	/// </summary>
	static readonly PeptideFragmentType[] Series = { PeptideFragmentType.B, PeptideFragmentType.Y, PeptideFragmentType.Unknown };

	static RealTimeSearch Envelope(FlatBufferBuilder builder, MsgTypes type, int messageOffset)
	{
		// Finish writes the root offset and closes the builder, so each call needs a builder that
		// nothing else will add to afterwards.
		RealTimeSearch.FinishRealTimeSearchBuffer(builder, RealTimeSearch.CreateRealTimeSearch(builder, type, messageOffset));
		// SizedByteArray copies only the filled tail of the builder's buffer, so the root is read
		// from offset zero of that copy.
		return RealTimeSearch.GetRootAsRealTimeSearch(new ByteBuffer(builder.SizedByteArray()));
	}

	[Fact]
	public void ConfigurationReadsBackThroughTheEnvelope()
	{
		var builder = new FlatBufferBuilder(64);
		var series = SearchEngineConfiguration.CreateIonSeriesUsedVector(builder, Series);
		var path = builder.CreateString("/data/human.fasta");
		var config = SearchEngineConfiguration.CreateSearchEngineConfiguration(builder, series,
			MassToleranceType.Mz, 0.5f, MassToleranceType.PPM, 20f, 2, 4, path, 35, true, true, 80f);

		// config.Value is the table's offset inside this builder; the envelope stores it as the
		// union value next to the type tag.
		var envelope = Envelope(builder, MsgTypes.SearchEngineConfiguration, config.Value);

		Assert.Equal(MsgTypes.SearchEngineConfiguration, envelope.MessageType);
		// Message<T> is nullable, and .Value would throw if nothing were attached; the tag check
		// above comes first.
		var read = envelope.Message<SearchEngineConfiguration>().Value;
		Assert.Equal(Series, read.GetIonSeriesUsedArray());
		Assert.Equal(3, read.IonSeriesUsedLength);
		Assert.Equal(PeptideFragmentType.Y, read.IonSeriesUsed(1));
		Assert.Equal(MassToleranceType.Mz, read.PrecursorToleranceType);
		Assert.Equal(0.5f, read.PrecursorToleranceValue);
		Assert.Equal(MassToleranceType.PPM, read.FragmentToleranceType);
		Assert.Equal(20f, read.FragmentToleranceValue);
		Assert.Equal(2, read.MaxFragmentCharge);
		Assert.Equal(4, read.MaxPrecursorCharge);
		Assert.Equal("/data/human.fasta", read.DatabasePath);
		Assert.Equal(35, read.MaximumSearchDuration);
		Assert.True(read.RtlsReverseSearch);
		Assert.True(read.RtlsSmallMoleculeAppMode);
		Assert.Equal(80f, read.RtlsRetentionTimeTolerance);
	}

	[Fact]
	public void IonSeriesBlockWritesTheLoopsBytes()
	{
		var loop = new FlatBufferBuilder(16);
		// The loop-built vector and the block-copied vector must give byte-identical buffers, so
		// the order, padding and length prefix match.
		loop.Finish(SearchEngineConfiguration.CreateIonSeriesUsedVector(loop, Series).Value);
		var block = new FlatBufferBuilder(16);
		block.Finish(SearchEngineConfiguration.CreateIonSeriesUsedVectorBlock(block, Series).Value);

		Assert.Equal(loop.SizedByteArray(), block.SizedByteArray());
	}

	[Fact]
	public void EmptyConfigurationReadsTheDefaults()
	{
		var builder = new FlatBufferBuilder(16);
		SearchEngineConfiguration.StartSearchEngineConfiguration(builder);
		// No fields are added, so every field is absent from the table and readers fall back to
		// the schema defaults asserted below.
		builder.Finish(SearchEngineConfiguration.EndSearchEngineConfiguration(builder).Value);

		// After Finish, the builder's DataBuffer already has its Position at the root, so it is
		// read without copying.
		var read = SearchEngineConfiguration.GetRootAsSearchEngineConfiguration(builder.DataBuffer);
		Assert.Equal(MassToleranceType.PPM, read.PrecursorToleranceType);
		Assert.Equal(1.0f, read.PrecursorToleranceValue);
		Assert.Equal(MassToleranceType.Mz, read.FragmentToleranceType);
		Assert.Equal(1.0f, read.FragmentToleranceValue);
		Assert.Equal(500, read.MaximumSearchDuration);
		// An absent string or vector reads as null, while its length accessor reads 0.
		Assert.Null(read.DatabasePath);
		Assert.Null(read.GetIonSeriesUsedArray());
		Assert.Equal(0, read.IonSeriesUsedLength);
	}

	[Fact]
	public void SizePrefixedStatusReadsBackAfterTheLength()
	{
		var builder = new FlatBufferBuilder(32);
		var status = Status.CreateStatus(builder, StatusEnum.ReadyForSearch, builder.CreateString("ready"), 7);
		// The size-prefixed finish writes a length before the root offset, so a plain reader must
		// skip it.
		RealTimeSearch.FinishSizePrefixedRealTimeSearchBuffer(builder, RealTimeSearch.CreateRealTimeSearch(builder, MsgTypes.Status, status.Value));

		var buffer = new ByteBuffer(builder.SizedByteArray());
		// The prefix counts only the bytes after itself; for example, a 40-byte array would carry
		// 36.
		Assert.Equal(buffer.Length - FlatBufferConstants.SizePrefixLength, buffer.GetInt(0));
		// Moving Position past the prefix lets the ordinary root reader parse the rest unchanged.
		buffer.Position = FlatBufferConstants.SizePrefixLength;
		var envelope = RealTimeSearch.GetRootAsRealTimeSearch(buffer);

		Assert.Equal(MsgTypes.Status, envelope.MessageType);
		var read = envelope.Message<Status>().Value;
		Assert.Equal(StatusEnum.ReadyForSearch, read.State);
		Assert.Equal("ready", read.Msg);
		Assert.Equal(7u, read.FilterIndex);
	}

	[Fact]
	public void AlignmentMessagesReadBackThroughTheEnvelope()
	{
		var builder = new FlatBufferBuilder(32);
		// The negative left shift checks that signed float values survive the round trip.
		var result = Envelope(builder, MsgTypes.FBAlignmentResult, FBAlignmentResult.CreateFBAlignmentResult(builder, 1234, 2.5f, -1.5f, 3f).Value)
			.Message<FBAlignmentResult>().Value;
		Assert.Equal(1234u, result.ScanNumber);
		Assert.Equal(2.5f, result.SearchTimeMs);
		Assert.Equal(-1.5f, result.ShiftLeftEdgeSec);
		Assert.Equal(3f, result.ShiftRightEdgeSec);

		// A fresh builder is needed because the previous one was finished by Envelope.
		builder = new FlatBufferBuilder(32);
		var envelope = Envelope(builder, MsgTypes.FBAlignmentInstParams, FBAlignmentInstParams.CreateFBAlignmentInstParams(builder, 0.75f).Value);
		Assert.Equal(MsgTypes.FBAlignmentInstParams, envelope.MessageType);
		Assert.Equal(0.75f, envelope.Message<FBAlignmentInstParams>().Value.CycleTimeSec);
	}

	[Fact]
	public void ScanDefinitionsReadBackAsTheirOwnRoots()
	{
		var builder = new FlatBufferBuilder(64);
		var filter = builder.CreateString("FTMS + p NSI d Full ms2 500.00@hcd30.00");
		builder.Finish(FBAlignmentScanDefinition.CreateFBAlignmentScanDefinition(builder, MSOrderType.MS2, MZAnalyzer.Astral,
			ActivationType.ETD, Polarity.Negative, 30f, 500f, 1.6f, 120f, 2000f, filter, -45f).Value);

		var alignment = FBAlignmentScanDefinition.GetRootAsFBAlignmentScanDefinition(builder.DataBuffer);
		Assert.Equal(MSOrderType.MS2, alignment.MsOrder);
		Assert.Equal(MZAnalyzer.Astral, alignment.Analyzer);
		Assert.Equal(ActivationType.ETD, alignment.ActivationType);
		Assert.Equal(Polarity.Negative, alignment.Polarity);
		Assert.Equal(30f, alignment.ActivationEnergy);
		Assert.Equal(500f, alignment.PrecursorMz);
		Assert.Equal(1.6f, alignment.IsolationWidth);
		Assert.Equal(120f, alignment.FirstMass);
		Assert.Equal(2000f, alignment.LastMass);
		Assert.Equal("FTMS + p NSI d Full ms2 500.00@hcd30.00", alignment.ScanFilter);
		Assert.Equal(-45f, alignment.FaimsCv);

		builder = new FlatBufferBuilder(32);
		// Only MsOrder is given, so the filter offset takes its default and the string reads back
		// as null.
		builder.Finish(FBAlignmentScanDefinition.CreateFBAlignmentScanDefinition(builder, MSOrderType.MS3).Value);
		Assert.Null(FBAlignmentScanDefinition.GetRootAsFBAlignmentScanDefinition(builder.DataBuffer).ScanFilter);

		builder = new FlatBufferBuilder(64);
		builder.Finish(NextPointPredictionScanDefinition.CreateNextPointPredictionScanDefinition(builder, MSOrderType.MS3,
			MZAnalyzer.Orbitrap, ActivationType.CID, Polarity.Negative, 35f, 650.5f, 0.7f, 100f, 1500f).Value);

		var next = NextPointPredictionScanDefinition.GetRootAsNextPointPredictionScanDefinition(builder.DataBuffer);
		Assert.Equal(MSOrderType.MS3, next.MsOrder);
		Assert.Equal(MZAnalyzer.Orbitrap, next.Analyzer);
		Assert.Equal(ActivationType.CID, next.ActivationType);
		Assert.Equal(Polarity.Negative, next.Polarity);
		Assert.Equal(35f, next.ActivationEnergy);
		Assert.Equal(650.5f, next.PrecursorMz);
		Assert.Equal(0.7f, next.IsolationWidth);
		Assert.Equal(100f, next.FirstMass);
		Assert.Equal(1500f, next.LastMass);
	}

	[Fact]
	public void EnvelopeWithoutMessageReadsNone()
	{
		// With tag NONE and offset 0, no table is attached, so Message returns null instead of a
		// value.
		var envelope = Envelope(new FlatBufferBuilder(16), MsgTypes.NONE, 0);

		Assert.Equal(MsgTypes.NONE, envelope.MessageType);
		Assert.Null(envelope.Message<Status>());
	}
}
