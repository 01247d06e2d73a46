using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;

using CoDIA.Infrastructure.DesignByContract;

namespace LORVINOR.CoDIA.Base.Common.Data.Types.Serialization
{
	/// <summary>
	/// Serializable table with ToolTip texts.
	/// Keys must be class names of serializable (.NET conform) types.
	/// </summary>
	[Serializable]
	public class ToolTipsTable: LabelCaptionsTable
	{
		/// <summary>
		/// CTOR
		/// </summary>
		public ToolTipsTable() {}

		/// <summary>
		/// CTOR
		/// </summary>
		public ToolTipsTable(int capacity): base(capacity) {}

		/// <summary>
		/// CTOR
		/// </summary>
		public ToolTipsTable(IDictionary rhs): base(rhs) {}

		/// <summary>
		/// CTOR
		/// </summary>
		public ToolTipsTable(SerializationInfo serialInfo, StreamingContext context): base(serialInfo, context) {}     

		/// <summary>
		/// Override for XML serialization.
		/// </summary>
		protected override void OnWriteValue(XmlWriter writer, object val)
		{
            DbC.RequireMemberNotNull(this, val);

			// Any value is stored as its ToString text, so values that are not strings come back
			// as strings.
			writer.WriteElementString("Tooltip", val.ToString());
		}

		/// <summary>
		/// Override for XML serialization
		/// </summary>
		protected override object OnReadValue(XmlReader reader, Type classType)
		{ 
			// classType is ignored. ReadElementString throws if the current element is not named
			// Tooltip.
			return reader.ReadElementString("Tooltip"); // return string
		}
	}
}
