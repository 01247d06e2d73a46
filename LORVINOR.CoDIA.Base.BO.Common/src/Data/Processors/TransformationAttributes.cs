namespace LORVINOR.CoDIA.Base.BO.Common.Data.Processors
{
	/// <summary>
	/// This class is used to save the received transformation attributes to the list.
	/// </summary>
	public class TransformationAttributes
	{
		#region private fields
		/// <summary>
		/// the xsl transformation
		/// </summary>
		private string xslt;
		/// <summary>
		/// transform from that version
		/// </summary>
		private byte transformFrom;
		/// <summary>
		/// transform to that version
		/// </summary>
		private byte transformTo;
		#endregion

		#region properties
		public string XSLT
		{
			get
			{
				return xslt;
			}
		}

		public byte TransformFrom
		{
			get
			{
				return transformFrom;
			}
		}

		public byte TransformTo
		{
			get
			{
				return transformTo;
			}
		}
		#endregion

		#region constructor
		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <param name="fileVersion">version of the file</param>
		/// <param name="versionAfterTransformation">version of the file after transformation</param>
		/// <param name="xslTransformation">the xsl transformation</param>
		/// <remarks>
		/// </remarks>
		public TransformationAttributes(string xslTransformation, byte fileVersion, byte versionAfterTransformation)
		{
			// No check is done here; the caller must give a target version above the start version
			// so the upgrade loop ends.
			xslt = xslTransformation;
			transformFrom = fileVersion;
			transformTo = versionAfterTransformation;
		}
		#endregion
	}
}
