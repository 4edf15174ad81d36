/*
 * Checks how MethodXMLValidationException builds its Message from a base text and a list of
 * errors. It also checks that the list survives its serialization constructor and that the
 * exception is caught as MethodXMLException with its inner exception kept.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Brimerel.TNG.MethodXMLInterface;
using Xunit;

public class MethodXMLValidationExceptionTests
{
	[Fact]
	public void MessageListsEachValidationErrorAfterTheBaseMessage()
	{
		var ex = new MethodXMLValidationException("Invalid method");
		ex.SetValidationError(new List<string> { "A", "B" });

		var nl = Environment.NewLine;
		// The expected text puts a literal \r\n before the header but Environment.NewLine after it
		// and after each error.
		Assert.Equal("Invalid method\r\nValidation Errors:" + nl + "A" + nl + "B" + nl, ex.Message);
	}

	[Fact]
	public void NullListResetsAndEmptyListLeavesTheHeader()
	{
		var ex = new MethodXMLValidationException("Invalid method");
		ex.SetValidationError(new List<string> { "A" });
		// Passing null drops the header and errors, leaving only the base message.
		ex.SetValidationError(null);
		Assert.Equal("Invalid method", ex.Message);

		ex.SetValidationError(new List<string>());
		// An empty list still adds the header, with no error lines after it.
		Assert.Equal("Invalid method\r\nValidation Errors:" + Environment.NewLine, ex.Message);
	}

#pragma warning disable SYSLIB0050, SYSLIB0051 // the serialization constructor is part of the contract
	[Fact]
	public void SerializationKeepsTheValidationError()
	{
		var ex = new MethodXMLValidationException("Invalid method");
		ex.SetValidationError(new List<string> { "A" });
		// GetObjectData fills the info directly and the serialization constructor reads it back,
		// with no formatter involved.
		var info = new SerializationInfo(typeof(MethodXMLValidationException), new FormatterConverter());
		ex.GetObjectData(info, new StreamingContext());

		var copy = new MethodXMLValidationException(info, new StreamingContext());

		Assert.Equal(ex.ValidationError, copy.ValidationError);
		Assert.Equal(ex.Message, copy.Message);
	}
#pragma warning restore SYSLIB0050, SYSLIB0051

	[Fact]
	public void IsCaughtAsMethodXMLException()
	{
		var inner = new InvalidOperationException();
		try
		{
			throw new MethodXMLValidationException("Invalid method", inner);
		}
		catch (MethodXMLException caught)
		{
			Assert.IsType<MethodXMLValidationException>(caught);
			Assert.Same(inner, caught.InnerException);
		}
	}
}
