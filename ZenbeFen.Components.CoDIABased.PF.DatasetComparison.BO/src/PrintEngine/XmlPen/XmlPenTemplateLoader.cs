/*
 * Reads an XmlPen layout template and its XSD schema as text, each from a file path or from an
 * embedded resource of the executing assembly, and checks the template against the schema.
 * LoadValidateXml keeps the template text and the collected error messages in fields, which are
 * read back through ResourceXmlFile and ValidationResult. The static helpers turn that text into
 * an XmlDocument and read attributes with a fallback value for the blocks built from it.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Schema;

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.PrintEngine.XmlPen
{
	/// <summary>
	/// Loads an XmlPen layout template and its schema (from embedded resources or files) and
	/// validates the template against the schema.
	/// </summary>
	internal class XmlPenTemplateLoader
	{
		internal enum enumXmlLoadingType
		{
			XmlAsResource,
			XmlAsFile
		}

		private string _ResourceXmlFile;
		private string _ValidationResult = string.Empty;

		/// <summary>Text of the template loaded last.</summary>
		internal string ResourceXmlFile
		{
			get { return _ResourceXmlFile; }
		}

		/// <summary>The validation errors of the last load (empty when valid).</summary>
		internal string ValidationResult
		{
			get { return _ValidationResult; }
		}

		internal bool LoadValidateXml(string schemaPath, enumXmlLoadingType schemaLoadingType, string xmlPath, enumXmlLoadingType xmlLoadingType)
		{
			StringBuilder errors = new StringBuilder();
			try
			{
				string schemaText = loadText(schemaPath, schemaLoadingType);
				// The template text is stored before validation, so ResourceXmlFile holds it even
				// when validation fails; if the schema cannot be read, the text of the previous
				// load stays.
				_ResourceXmlFile = loadText(xmlPath, xmlLoadingType);

				XmlReaderSettings settings = new XmlReaderSettings();
				settings.ValidationType = ValidationType.Schema;
				// With a null namespace argument the target namespace is taken from the schema
				// itself.
				settings.Schemas.Add(null, XmlReader.Create(new StringReader(schemaText)));
				settings.ValidationEventHandler += delegate(object sender, ValidationEventArgs e)
				{
					errors.AppendLine(e.Severity + ": " + e.Message + " (line " + e.Exception.LineNumber + ")");
				};
				using (XmlReader reader = XmlReader.Create(new StringReader(_ResourceXmlFile), settings))
				{
					// Reading to the end is what runs the validation; with the handler above
					// attached, schema errors are collected instead of thrown.
					while (reader.Read())
					{
					}
				}
			}
			catch (Exception e)
			{
				// Unreadable files, missing resources and malformed XML end here and are reported
				// the same way as schema errors.
				errors.AppendLine(e.Message);
			}
			_ValidationResult = errors.ToString();
			// Success means nothing was recorded at all.
			return _ValidationResult.Length == 0;
		}

		private static string loadText(string path, enumXmlLoadingType loadingType)
		{
			if (loadingType == enumXmlLoadingType.XmlAsFile)
			{
				return File.ReadAllText(path);
			}
			// In resource mode the path is the manifest resource name inside the executing
			// assembly.
			Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(path);
			if (stream == null)
			{
				throw new FileNotFoundException("Embedded resource not found: " + path);
			}
			using (StreamReader reader = new StreamReader(stream))
			{
				return reader.ReadToEnd();
			}
		}

		internal static XmlDocument CreateXmlDoc(string xmlText)
		{
			if (xmlText == null)
			{
				return null;
			}
			XmlDocument document = new XmlDocument();
			document.LoadXml(xmlText);
			return document;
		}

		internal static XmlNamespaceManager InitializeXMLNSManager(XmlNode node)
		{
			// The node may be the document itself, whose OwnerDocument is null.
			XmlDocument document = node as XmlDocument ?? node.OwnerDocument;
			return new XmlNamespaceManager(document.NameTable);
		}

		internal static string GetAttribute(XmlNode node, string name, string defaultValue)
		{
			if (node == null || node.Attributes == null)
			{
				return defaultValue;
			}
			XmlAttribute attribute = node.Attributes[name];
			return attribute == null ? defaultValue : attribute.Value;
		}
	}
}
