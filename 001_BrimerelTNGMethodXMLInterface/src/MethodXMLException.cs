using System;
using System.Runtime.Serialization;

namespace Brimerel.TNG.MethodXMLInterface
{
	/// <summary>
	/// The base of the exceptions thrown by the <code>MethodXML</code> object.
	/// </summary>
	[Serializable]
	public class MethodXMLException : Exception
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="MethodXMLException"/> class.
		/// </summary>
		public MethodXMLException()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="MethodXMLException"/> class.
		/// </summary>
		/// <param name="message">The message.</param>
		public MethodXMLException(string message)
			: base(message)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="MethodXMLException"/> class.
		/// </summary>
		/// <param name="message">The message.</param>
		/// <param name="innerException">The inner exception.</param>
		public MethodXMLException(string message, Exception innerException)
			: base(message, innerException)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="MethodXMLException"/> class.
		/// </summary>
		/// <param name="info">The SerializationInfo that holds the serialized object data about the exception being thrown.</param>
		/// <param name="context">The StreamingContext that contains contextual information about the source or destination.</param>
		public MethodXMLException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
