using System;
using System.Xml;
using System.Runtime.Serialization;
using CoDIA.Infrastructure.DesignByContract;


namespace LORVINOR.CoDIA.Base.Common.Data.Types.Serialization
{
	/// <summary>
	/// <para>labelCaptionsTable implements a special serializable hashtable</para>
	/// this is a hashtable for storing labelID, caption strings 
	/// </summary>
	[Serializable]
	public class LabelCaptionsTable : SerializableHashtableBase
	{
		public LabelCaptionsTable()
		{
		}


		public LabelCaptionsTable(int capacity):base(capacity)
		{
		}


		public LabelCaptionsTable(System.Collections.IDictionary rhs):base(rhs)
		{
		}


		public LabelCaptionsTable(SerializationInfo serialInfo, StreamingContext context):base(serialInfo, context)
		{
		}

		/// <summary>
		/// overwritten to handle a referenceId string as a key
		/// </summary>
		/// <param name="writer"></param>
		/// <param name="key"></param>
		protected override void OnWriteKey(System.Xml.XmlWriter writer, object key)
		{			
			// A null key is rejected before anything is written. Any other key is stored as its
			// ToString text, so after loading every key is a string.
			DbC.RequireMemberNotNull(this, key);
			writer.WriteElementString("referenceId", key.ToString());
		}

		/// <summary>
		/// overwritten to handle a string as a caption
		/// </summary>
		/// <param name="writer"></param>
		/// <param name="val"></param>
		protected override void OnWriteValue(System.Xml.XmlWriter writer, object val)
		{
			// A null caption is rejected, and other values are saved as their ToString text.
			DbC.RequireMemberNotNull(this, val);
			writer.WriteElementString("Caption", val.ToString());
		}
		
		/// <summary>
		/// overwritten to handle a string as the key
		/// </summary>
		/// <param name="reader"></param>
		/// <param name="classType"></param>
		/// <returns></returns>
		protected override object OnReadKey(System.Xml.XmlReader reader, System.Type classType)
		{
			// The element name must match the one written in OnWriteKey exactly, and the key must
			// come before the caption, or ReadElementString throws.
			return reader.ReadElementString("referenceId");
		}

		/// <summary>
		/// overwritten to handle a string as the self value
		/// </summary>
		/// <param name="reader"></param>
		/// <param name="classType"></param>
		/// <returns></returns>
		protected override object OnReadValue(System.Xml.XmlReader reader, System.Type classType)
		{
			// The caption always comes back as a string, whatever type was stored before saving.
			string buffer = reader.ReadElementString("Caption");

			return buffer;
		}
	}
}
