using System;
using System.Collections;
using System.Data;
using System.Xml;
using System.Xml.Xsl;
using System.IO;
using System.Text;
using System.Xml.XPath;

using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.DesignByContract;

namespace LORVINOR.CoDIA.Base.BO.Common.Data.Processors 
{
	/// <summary>
	/// This class contains the type transformations needed while loading saved files.
	/// </summary>
	public class SavedFileTransformation : IDisposable
	{
		#region private fields
		private ArrayList transformationAttributes;
		#endregion

		#region constructor and destructor
		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <remarks>
		/// </remarks>
		public SavedFileTransformation()
		{
			Log.Notice(this, "MethodEnter: SavedFileTransformation");
			transformationAttributes = new ArrayList();
		}

		/// <summary>
		/// Destructor.
		/// </summary>
		/// <remarks>
		/// </remarks>
		~SavedFileTransformation()
		{
			Log.Notice(this, "MethodEnter: ~SaveLoadManagerBase");
			// Finalizer calls Dispose(false)
			Dispose(false);
		}

		/// <summary>
		/// Public implementation of Dispose pattern callable by consumers.
		/// </summary>
		/// <remarks>
		/// </remarks>
		public void Dispose()
		{
			Log.Notice(this, "MethodEnter: Dispose");
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Protected implementation of Dispose pattern.
		/// </summary>
		/// <param name="disposing">dispose managed and unmanaged objects</param>
		/// <remarks>
		/// </remarks>
		protected virtual void Dispose(bool disposing)
		{
			Log.Notice(this, "MethodEnter: Dispose(" + disposing + ")");
			if(disposing)
			{
				// clean up managed objects
				if(transformationAttributes != null)
				{
					transformationAttributes.Clear();
					transformationAttributes = null;
				}
			}
		}
		#endregion

		#region public method
		/// <summary>
		/// Adds one transformation attribute to the list.
		/// </summary>
		/// <param name="attributes">attributes to add</param>
		/// <remarks>
		/// </remarks>
		public void AddTransformation(TransformationAttributes attributes)
		{
			Log.Notice(this, "MethodEnter: Initialize");

			// preconditions
			DbC.RequireMemberNotNull(this, transformationAttributes, "List of all transformations is not initialized.");
			// end of preconditions

			transformationAttributes.Add(attributes);
		}

		/// <summary>
		/// Computes transformation of the stream.
		/// </summary>
		/// <param name="data">stream to transform</param>
		/// <param name="currentVersion">current version of the file</param>
		/// <returns>version after transformation</returns>
		/// <remarks>
		/// </remarks>
		public byte DoTransformation(ref MemoryStream data, byte currentVersion)
		{
			Log.Notice(this, "MethodEnter: DoTransformation");

			// preconditions
			DbC.RequireParameterNotNull(this, data);
			DbC.RequireMemberNotNull(this, transformationAttributes, "Attributes are not set in transformation object.");
			// end of preconditions

			TransformationAttributes attribute;
			// Each pass applies the first registered step whose range holds the version, so a
			// chain 1->2, 2->4 takes a version-1 file to 4 in two passes; the loop ends when no
			// step matches.
			do
			{
				// search for transformations to do
				attribute = CheckForTransformation(currentVersion);
				if(attribute != null)
				{
					// The stream is rewritten in place and the version moves to the step's target,
					// so a step whose target is not above its start would repeat forever.
					currentVersion = TransformMemoryStream(attribute, data);
				}
			} while(attribute != null);

			// Returns the input version unchanged when no step applies.
			return currentVersion;
		}

		/// <summary>
		/// Checks whether a transformation is needed.
		/// </summary>
		/// <param name="currentVersion">current version of the file</param>
		/// <returns>transformation for file from version, TransformationAttribute NULL if none found</returns>
		/// <remarks>
		/// </remarks>
		public TransformationAttributes CheckForTransformation(byte currentVersion)
		{
			Log.Notice(this, "MethodEnter: TransformationNeeded");

			// preconditions
			DbC.RequireMemberNotNull(this, transformationAttributes, "List of all transformations is not initialized.");
			// end of preconditions

			TransformationAttributes result = null;
			// Order of registration decides which step wins when ranges overlap, since the first
			// match is taken.
			for(int i = 0, noi = transformationAttributes.Count; i < noi; i++)
			{
				TransformationAttributes attribute = transformationAttributes[i] as TransformationAttributes;
				// The range is half-open: a step registered as 2->4 also matches a file at version
				// 3, but not one already at 4.
				if(attribute != null &&
					currentVersion >= attribute.TransformFrom && currentVersion < attribute.TransformTo)
				{
					result = attribute;
					break;
				}
			}

			return result;
		}
		#endregion

		#region private method
		/// <summary>
		/// Transforms the file with one transformation.
		/// </summary>
		/// <param name="attribute">attribute to perform transformation</param>
		/// <param name="data">file to transform</param>
		/// <returns>version of the file after transformation</returns>
		/// <remarks>
		/// </remarks>
		private byte TransformMemoryStream(TransformationAttributes attribute, MemoryStream data)
		{
			Log.Notice(this, "MethodEnter: TransformMemoryStream");

			// preconditions
			DbC.RequireParameterNotNull(this, attribute);
			DbC.RequireParameterNotNull(this, data);
			// end of preconditions

			XmlDocument xslDoc = new XmlDocument();
			// The XSLT text is encoded as UTF-8 before loading, so any encoding declared inside it
			// has to agree with that.
			MemoryStream str = new MemoryStream(Encoding.UTF8.GetBytes(attribute.XSLT));
			if(str != null)
			{
				xslDoc.Load(str);
			}
			else
			{
				DbC.Fail(this, "Something went wrong during processing of xslt.");
			}

			XslTransform xslTransform = new XslTransform();
			xslTransform.Load(xslDoc, null, null);

			XPathDocument newDoc;
			using(MemoryStream newStm = new MemoryStream())
			{
				// Parsing reads from a copy, so the caller's stream position does not matter and
				// data stays intact until the transform has produced output.
				data.WriteTo(newStm);
				newStm.Position = 0;

				XmlReaderSettings readerSettings = new XmlReaderSettings();
				readerSettings.DtdProcessing = DtdProcessing.Parse;
				// With no resolver, DTDs are parsed but no external entities or files are fetched.
				readerSettings.XmlResolver = null;
				using(XmlReader reader = XmlReader.Create(newStm, readerSettings))
				{
					newDoc = new XPathDocument(reader);
				}
			}

			using(MemoryStream outStm = new MemoryStream())
			{
				xslTransform.Transform(newDoc, null, outStm, null);

				// Truncating before writing keeps a shorter result from leaving the tail of the
				// old XML behind.
				data.SetLength(0);
				outStm.WriteTo(data);
				// Rewound so the next step, or the caller, reads from the start.
				data.Position = 0;
			}

			return attribute.TransformTo;
		}
		#endregion
	}
}
