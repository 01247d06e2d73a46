using	System;
using	System.Xml;
using   System.Xml.Serialization;

using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.DesignByContract;
using LORVINOR.CoDIA.Interface.Data.Types.Implementation;
using LORVINOR.PCSW.ComponentLayer;
using LORVINOR.CoDIA.Base.Common.Data.Types.Serialization;

namespace LORVINOR.CoDIA.Base.Common.Data.Types.Implementation.Datum
{
	/// <summary>
	/// Values of type <see cref="String"/>. .
	/// </summary>
	/// 
	[Serializable]
    public class StringData : BaseData
    {
        #region	Value		
        /// <summary>
        /// Value of type <see cref="String"/>, used by <see cref="StringData"/>.
        /// </summary>
        [XmlIgnore]
        private string boxedValue;
        /// <summary>
        /// Gets the boxed value.
        /// </summary>
        /// <value>The boxed value.</value>
        [XmlElement]
        public override object BoxedValue { get => boxedValue; }
        #endregion Value
		
		/// <summary>
		/// Initializes a new instance of the <see cref="T:StringData"/> class.  
		/// </summary>
		/// <param name="refID">The reference ID.</param>
		/// <param name="parent">The parent.</param>
		public StringData(string refID, IBaseContainerInterface parent) : base(refID, parent)
		{
			Log.Notice(this, "MethodEnter: DoubleData");
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="T:StringData"/> class.  
		/// Default constructor.
		/// </summary>
		public StringData()
		{
			Log.Notice( this, "MethodEnter: StringData");
		}

        #region	Functions		
		/// <summary>
		/// Deserializes data from an XML string.
		/// </summary>
		/// <param name="reader">The reader.</param>
		public override void ReadXml(XmlReader reader)
		{
			Log.Notice( this, "MethodEnter: ReadXml");
			// Unlike IntegerData, the reference ID travels with the XML here.
			referenceID = reader.GetAttribute(refID);

			string tagData = reader.GetAttribute(val);
			// Text that does not decode as string leaves the previous value in place.
			if(	 new TypeDecoder(tagData).ToType(typeof(string))!= null)
				boxedValue = (string)tagData;			
			
			// WriteXml emits an empty element, so one Read passes it.
			reader.Read();
		}

		/// <summary>
		/// Serializes data to an XML string
		/// </summary>
		/// <param name="writer">writer the XmlWriter to write to.</param>
		public override void WriteXml(XmlWriter writer)
		{
			Log.Notice( this, "MethodEnter: WriteXml");
			writer.WriteStartElement("StringData");
			writer.WriteAttributeString(refID, referenceID);
			writer.WriteAttributeString(val, this.boxedValue);
			writer.WriteEndElement();
		}

		/// <summary>
		/// Set the value of the cell
		/// </summary>
		/// <param name="newValue">the new value to set to.</param>
		public override void SetValue(Object newValue)
		{
			Log.Notice( this, "MethodEnter: SetValue");
            // A null value fails this contract as well, since null is not a String.
            DbC.Require(this, newValue is String, "Wrong Type"); 
            boxedValue = newValue.ToString();
		}
		
		/// <summary>
		/// Clones this instance.
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			Log.Notice( this, "MethodEnter: Clone");
			StringData data = new StringData(this.referenceID, this.parentControl);
            // A null value is not passed on, since SetValue would reject it, so the clone stays
            // null too.
            if (boxedValue != null)
				data.SetValue(this.boxedValue);
			
			return data;		
		}

		/// <summary>
		/// compares 2 references 
		/// </summary>
		/// <param name="container"></param>
		/// <returns></returns>
        public override IDataReference	Compare(object container)
        {
            Log.Notice(this, "MethodEnter: Compare");
            IDataReference refData = this;

			if	(container != null)
			{
                DbC.Require(this, container is StringData,
					"can only compare same DataTypes!");

                StringData data = container as StringData;
				
				// String equality compares content, ordinal and case-sensitive, and two null
				// values count as equal.
				if	(boxedValue == data.boxedValue)
					refData = null;
			}

            return refData;
        }

        #region IDisposable Members
        protected override void Dispose(bool disposing)
        {
            LogTrace.Method.Disposing(this);

            base.Dispose(disposing);
        }
        #endregion

        public override bool Equals(Object obj)
        {
            Log.Notice(this, "MethodEnter: Equals");
            // Only another StringData may be passed, so Equals(null) fails this contract.
            DbC.Require(this, obj is StringData, "Wrong Type to Equals");

            var returnValue = false;

            StringData temp = obj as StringData;
            
            // If either side holds text, plain string equality decides, so text against null is
            // false. The else branch is reached only when both are null, and it gives true.
            if(boxedValue != null || temp.boxedValue != null)
            {
                String left = temp.boxedValue;
                String right = boxedValue;
                returnValue = left == right ? true : false;
            }
            else if(boxedValue == null || temp.boxedValue == null)
            {
                returnValue = true;
            }

            return returnValue;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        #endregion Functions
    }
}
