/*
 * Builds a search engine configuration, wraps it in a RealTimeSearch envelope as FlatBuffers
 * bytes, then reads the bytes back, checks the message type and prints the settings. It ends by
 * throwing a MethodXMLValidationException with two errors and catching it through its
 * MethodXMLException base.
 */
using System;
using System.Collections.Generic;
using Brimerel.TNG.Glutamate;
using Brimerel.TNG.MethodXMLInterface;
using Google.FlatBuffers;

// Instrument side: a search engine configuration inside a RealTimeSearch envelope.
var builder = new FlatBufferBuilder(256);
// The vector and string are built before the table because FlatBuffers cannot create objects while
// a table is under construction.
var ionSeries = SearchEngineConfiguration.CreateIonSeriesUsedVector(builder,
	new[] { PeptideFragmentType.B, PeptideFragmentType.Y });
var databasePath = builder.CreateString("/data/human.fasta");
var config = SearchEngineConfiguration.CreateSearchEngineConfiguration(builder, ionSeries,
	precursor_tolerance_type: MassToleranceType.PPM, precursor_tolerance_value: 10f,
	fragment_tolerance_type: MassToleranceType.Mz, fragment_tolerance_value: 0.02f,
	max_fragment_charge: 2, max_precursor_charge: 4, databasePathOffset: databasePath);
// The union stores a type tag beside the table offset, so the tag must match the table given.
RealTimeSearch.FinishRealTimeSearchBuffer(builder,
	RealTimeSearch.CreateRealTimeSearch(builder, MsgTypes.SearchEngineConfiguration, config.Value));
// The builder writes from the end of its buffer backwards; SizedByteArray returns only the written
// bytes.
byte[] bytes = builder.SizedByteArray();

// Search engine side: read the envelope and pick the table from its message type.
var envelope = RealTimeSearch.GetRootAsRealTimeSearch(new ByteBuffer(bytes));
Console.WriteLine($"Message type: {envelope.MessageType} ({bytes.Length} bytes)");
if (envelope.MessageType == MsgTypes.SearchEngineConfiguration)
{
	// Message<T> returns a nullable table, and the type check above ensures it holds this table
	// before Value is read.
	var read = envelope.Message<SearchEngineConfiguration>().Value;
	Console.WriteLine($"Ion series: {string.Join(", ", read.GetIonSeriesUsedArray())}");
	Console.WriteLine($"Precursor tolerance: {read.PrecursorToleranceValue} {read.PrecursorToleranceType}");
	Console.WriteLine($"Fragment tolerance: {read.FragmentToleranceValue} {read.FragmentToleranceType}");
	Console.WriteLine($"Max charges: fragment {read.MaxFragmentCharge}, precursor {read.MaxPrecursorCharge}");
	Console.WriteLine($"Database: {read.DatabasePath}");
	// No duration was passed when building, so this prints the schema default.
	Console.WriteLine($"Maximum search duration: {read.MaximumSearchDuration} ms");
}

// Method XML side: a validation failure with two errors, caught as the base exception.
try
{
	var validation = new MethodXMLValidationException("The method XML is not valid.");
	validation.SetValidationError(new List<string> { "Missing element: Experiment", "Scan range out of bounds" });
	throw validation;
}
catch (MethodXMLException ex)
{
	Console.WriteLine(ex.Message);
}
