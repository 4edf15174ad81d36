using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;

namespace Brimerel.TNG.MethodXMLInterface
{
	/// <summary>	
	/// The exception thrown when the <code>MethodXML</code> object fails validation.
	/// </summary>
	[Serializable]
	public class MethodXMLValidationException : MethodXMLException, ISerializable
	{
		/// <summary>
		/// Gets or sets the validation error.
		/// </summary>
		/// <value>
		/// The validation error.
		/// </value>
		public string ValidationError { get; set; }

		/// <summary>
		/// Initializes a new instance of the <see cref="MethodXMLValidationException"/> class.
		/// </summary>
		public MethodXMLValidationException()
		{
			ValidationError = string.Empty;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="MethodXMLValidationException"/> class.
		/// </summary>
		/// <param name="message">The message.</param>
		public MethodXMLValidationException(string message)
			: base(message)
		{
			ValidationError = string.Empty;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="MethodXMLValidationException"/> class
		/// used in .NET.
		/// </summary>
		/// <param name="message">The message.</param>
		/// <param name="innerException">The inner exception.</param>
		public MethodXMLValidationException(string message, Exception innerException)
			: base(message, innerException)
		{
			ValidationError = string.Empty;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="MethodXMLValidationException"/> class.
		/// </summary>
		/// <param name="info">The SerializationInfo that holds the serialized object data about the exception being thrown.</param>
		/// <param name="context">The StreamingContext that contains contextual information about the source or destination.</param>
		public MethodXMLValidationException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			ValidationError = string.Empty;

			// With a null info the base constructor has normally thrown already. This guard keeps
			// ValidationError empty rather than throwing here.
			if (info != null)
			{
				// GetString throws if the key is missing. That means the payload has to come from
				// GetObjectData, which always writes this key.
				ValidationError = info.GetString("ValidationError");
			}
		}

		/// <summary>
		/// When overridden in a derived class, sets the <see cref="T:System.Runtime.Serialization.SerializationInfo"></see> with information about the exception.
		/// </summary>
		/// <param name="info">The object that holds the serialized object data.</param>
		/// <param name="context">The contextual information about the source or destination.</param>
		/// <exception cref="T:System.ArgumentNullException">The <paramref name="info"></paramref> parameter is null. </exception>
		/// <PermissionSet>
		///   <IPermission class="System.Security.Permissions.FileIOPermission, mscorlib, Version=2.0.3600.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1" Read="*AllFiles*" PathDiscovery="*AllFiles*"/>
		///   <IPermission class="System.Security.Permissions.SecurityPermission, mscorlib, Version=2.0.3600.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1" Flags="SerializationFormatter" />
		/// </PermissionSet>
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The base fields are written first and the extra key is added after them. The same
			// key name has to be used when reading in the serialization constructor.
			base.GetObjectData(info, context);

			if (info != null)
			{
				info.AddValue("ValidationError", ValidationError);
			}
		}

		/// <summary>
		/// Sets the validation error.
		/// </summary>
		/// <param name="validationErrors">The validation errors.</param>
		public void SetValidationError(List<string> validationErrors)
		{
			// Clear first, so that a null list resets any earlier errors instead of keeping them.
			ValidationError = string.Empty;

			if (validationErrors != null)
			{
				var msg = new StringBuilder();

				msg.AppendLine("Validation Errors:");

				// Each error goes on its own line, in list order. Null entries give blank lines.
				// An empty list still leaves the "Validation Errors:" header, so Message then
				// carries that header alone.
				validationErrors.ForEach(o => msg.AppendLine(o));

				ValidationError = msg.ToString();
			}
		}

		/// <summary>
		/// When overridden in a derived class, gets a message that describes the current exception.
		/// </summary>
		/// <returns>The error message that explains the reason for the exception, or an empty string("").</returns>
		/// <PermissionSet>
		///   <IPermission class="System.Security.Permissions.EnvironmentPermission, mscorlib, Version=2.0.3600.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1" Unrestricted="true"/>
		/// </PermissionSet>
		public override string Message
		{
			get
			{
				// When no errors were set, or the text is only whitespace, the message stays
				// unchanged and gains no trailing separator.
				if (string.IsNullOrWhiteSpace(ValidationError))
				{
					return base.Message;
				}

				// Returns the base message, a CRLF, then the block built by SetValidationError,
				// which already ends with a line break. For example, a base message of "Invalid
				// method" and the errors ["A", "B"] give "Invalid method\r\nValidation
				// Errors:\r\nA\r\nB\r\n" on Windows.
				return base.Message + "\r\n" + ValidationError;
			}
		}
	}
}
