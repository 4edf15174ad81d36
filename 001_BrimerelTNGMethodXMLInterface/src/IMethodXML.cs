using System;
using System.Collections.Generic;
using System.Linq;

namespace Brimerel.TNG.MethodXMLInterface
{
	/// <summary>
	/// IMethodXML API to import/export/apply modification to the method XML file/xml of a mass spectrometer.
	/// </summary>
	public interface IMethodXML : IDisposable
	{
		/// <summary>
		/// Get the type and version (the format of the XML exported for example)
		/// </summary>
		/// <returns>The method XML version used.</returns>
		string GetVersionInfo();

		/// <summary>
		/// Import configuration XML (MSConfig) for the MS to connect.
		/// Load because it also takes assembly info provided in the configuration XML.
		/// Note: If the XML Validate is enabled with <see cref="EnableValidation"/> and the XSD is not valid exception is thrown.
		/// </summary>
		/// <returns>The connection configuration XML.</returns>
		string GetConfiguration();

		/// <summary>
		/// Opens method from the full path of the current MS.
		/// </summary>
		/// <param name="methFullFilePath">The full path to the method file (RAWFileName.meth).</param>
		void Open(string methFullFilePath);

		/// <summary>
		/// Saves the current loaded method to the current opened file.
		/// </summary>
		void Save();

		/// <summary>
		/// Saves the current loaded method file to the selected file name.
		/// </summary>
		/// <param name="methFullFilePath">The full path to the method file (RAWFileName.meth).</param>
		void SaveAs(string methFullFilePath);

		/// <summary>
		/// Closes the current Method (if any).
		/// </summary>
		void Close();

		/// <summary>
		/// Validates the method.
		/// Returns false if one or more schema validation error were found; true otherwise.
		/// </summary>
		/// <returns>true if successful; false otherwise.</returns>
		bool ValidateMethod();

		/// <summary>
		/// Gets the last validation errors.
		/// </summary>
		/// <returns>The validation errors.</returns>
		List<string> GetLastValidationErrors();

		/// <summary>
		/// Enables the validation exceptions when calling
		/// <see cref="ImportMassListFromXMLFile"/> or <see cref="ImportMassListFromXML"/> or <see cref="LoadMethodFromXMLFile"/> 
		/// or <see cref="LoadMethodFromXML"/> or <see cref="ApplyMethodModificationsFromXMLFile"/> or <see cref="ApplyMethodModificationsFromXML"/> with false.
		/// </summary>
		/// <param name="enable">If set to <c>true</c> the validation is enabled; false otherwise.</param>
		void EnableValidation(bool enable);

		/// <summary>
		/// Loads the method from XML file specified.
		/// Note: If the XML Validate is enabled with <see cref="EnableValidation"/> and the XSD is not valid exception is thrown.
		/// </summary>
		/// <param name="xmlFullFilePath">The XML file full path.</param>
		void LoadMethodFromXMLFile(string xmlFullFilePath);

		/// <summary>
		/// Exports the method to XML file specified.
		/// </summary>
		/// <param name="xmlFullFilePath">The XML file full path.</param>
		void ExportMethodToXMLFile(string xmlFullFilePath);

		/// <summary>
		/// Loads the method from XML.
		/// Note: If the XML Validate is enabled with <see cref="EnableValidation"/> and the XSD is not valid exception is thrown.
		/// </summary>
		/// <param name="xmlMethod">The method XML.</param>
		void LoadMethodFromXML(string xmlMethod);

		/// <summary>
		/// Exports the method to XML.
		/// </summary>
		/// <returns>The method XML value.</returns>
		string ExportMethodToXML();

		/// <summary>
		/// Imports the mass list from XML file specified.
		/// Note: If the XML Validate is enabled with <see cref="EnableValidation"/> and the XSD is not valid exception is thrown.
		/// </summary>
		/// <param name="xmlMassListFilePath">The XML file full path.</param>
		/// <param name="experimentIndex">Index of the experiment in the method. 0 for a normal method and 0, 1, 2, .. for multiChannel.</param>
		void ImportMassListFromXMLFile(string xmlMassListFilePath, int experimentIndex = 0);

		/// <summary>
		/// Exports the mass list to the XML file.
		/// </summary>
		/// <param name="xmlMassListFilePath">The XML file full path.</param>
		/// <param name="experimentIndex">Index of the experiment in the method. 0 for a normal method and 0, 1, 2, .. for multiChannel.</param>
		void ExportMassListToXMLFile(string xmlMassListFilePath, int experimentIndex = 0);

		/// <summary>
		/// Imports the mass list from XML specified.
		/// Note: If the XML Validate is enabled with <see cref="EnableValidation"/> and the XSD is not valid exception is thrown.
		/// </summary>
		/// <param name="xmlMassList">The mass list XML.</param>
		/// <param name="experimentIndex">Index of the experiment in the method. 0 for a normal method and 0, 1, 2, .. for multiChannel.</param>
		void ImportMassListFromXML(string xmlMassList, int experimentIndex = 0);

		/// <summary>
		/// Exports the mass list to XML.
		/// </summary>
		/// <param name="experimentIndex">Index of the experiment in the method. 0 for a normal method and 0, 1, 2, .. for multiChannel.</param>
		/// <returns>The mass list XML value.</returns>
		string ExportMassListToXML(int experimentIndex = 0);

		/// <summary>
		/// Applies the method modifications from the XML file specified.
		/// Note: If the XML Validate is enabled with <see cref="EnableValidation"/> and the XSD is not valid exception is thrown.
		/// </summary>
		/// <param name="xmlDataFilePath">The XML data file path.</param>
		void ApplyMethodModificationsFromXMLFile(string xmlDataFilePath);

		/// <summary>
		/// Applies the method modifications from XML.
		/// Note: If the XML Validate is enabled with <see cref="EnableValidation"/> and the XSD is not valid exception is thrown.
		/// </summary>
		/// <param name="xmlData">The XML data.</param>
		void ApplyMethodModificationsFromXML(string xmlData);

		/// <summary>
		/// Gets the method summary.
		/// </summary>
		/// <returns>The method summary</returns>
		string GetMethodSummary();
	}
}
