using	System;
using	System.Xml;
using	System.Xml.Serialization;

using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.DesignByContract;
using LORVINOR.CoDIA.Interface.Data.Types.Implementation;
using LORVINOR.PCSW.ComponentLayer;

namespace LORVINOR.CoDIA.Base.Common.Data.Types.Implementation.Datum
{
	/// <summary>
	/// represents an integer data value
    /// </summary>
    [Serializable]
    public class IntegerData : BaseData
	{
		/// <summary>
		/// Value of Type Int
		/// </summary>
        [XmlIgnore]
        private int boxedValue;
        /// <summary>
        /// Gets the boxed value.
        /// </summary>
        /// <value>The boxed value.</value>
        [XmlElement]
        public override object BoxedValue { get => boxedValue; }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="T:IntegerData"/> class.  
		/// </summary>
		/// <param name="refID">The reference ID.</param>
		/// <param name="parent">The parent.</param>
		public IntegerData(string refID, IBaseContainerInterface parent) : base(refID, parent)
		{
          Log.Notice(this, "MethodEnter: IntegerData");
		}

        /// <summary>
        /// Default constructor of  <see cref="T:IntegerData"/> class.  
        /// </summary>
        public IntegerData()
        {
            Log.Notice(this, "MethodEnter: IntegerData");
        }

		/// <summary>
		/// Deserializes data from an XML string.
		/// </summary>
		/// <param name="reader">The reader</param>
		public override void ReadXml(XmlReader reader)
		{
            Log.Notice(this, "MethodEnter: ReadXml");
			// Only the value travels through XML. The reference ID is neither written nor read
			// here, so it keeps what the constructor set.
			string tagData = reader.GetAttribute(val);			

			// Text that does not decode as Int32 leaves the previous value in place.
			if(	 new TypeDecoder(tagData.ToString()).ToType(typeof(Int32))!= null)
				boxedValue = Convert.ToInt32(tagData);

			// WriteXml emits an empty IntegerData element, so a single Read moves past it.
			reader.Read();
		}

		/// <summary>
		/// Serializes data to an XML string
		/// </summary>
		/// <param name="writer">writer the XmlWriter to write to.</param>
		public override void WriteXml(XmlWriter writer)
		{
            Log.Notice(this, "MethodEnter: WriteXml");
			writer.WriteStartElement("IntegerData");
			writer.WriteAttributeString(val, boxedValue.ToString());
			writer.WriteEndElement();
		}

		/// <summary>
		/// Set the value of the cell
		/// </summary>
		/// <param name="newValue">the new value to set to.</param>
		public override void SetValue(Object newValue)
		{
            Log.Notice(this, "MethodEnter: SetValue");
			// Convert.ToInt32 gives 0 for null and rounds doubles to the nearest even integer (2.5
			// gives 2, 3.5 gives 4). It throws for non-numeric strings or values outside the Int32
			// range.
			boxedValue = Convert.ToInt32(newValue);
		}

		/// <summary>
		/// Clones this instance.
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
            Log.Notice(this, "MethodEnter: Clone");
			// The copy constructor takes over the reference ID, parent and value; there is no
			// other state to copy.
			return new IntegerData(this);
		}

        /// <summary>
        /// Default copy constructor
        /// </summary>
        /// <param name="clone">the reference to a dataref containing the Data int</param>
        public IntegerData(IntegerData clone)
            : base(clone.referenceID, clone.parentControl)
        {
            Log.Notice(this, "MethodEnter: IntegerData");
            this.boxedValue = clone.boxedValue;
        }
		
		/// <summary>
		/// compares 2 references 
		/// </summary>
		/// <param name="container"></param>
		/// <returns></returns>
        public override IDataReference Compare(object container)
        {
            Log.Notice(this, "MethodEnter: Compare");
		// Null means unchanged. This is returned when the values differ or when there is nothing
		// to compare with.
		IDataReference returnValue=this;
			if(container!=null)
			{
				DbC.Require(this, container is IntegerData, 
					"can only compare same DataTypes!");
                IntegerData compareObj = container as IntegerData;
                if (compareObj.boxedValue == this.boxedValue)
					returnValue=null;                
			}
			return returnValue;
		}

		#region IDisposable Members
        /// <summary>
        /// Releases unused resources
        /// </summary>
        /// <param name="disposing">
        /// If disposing equals true, the method has been called directly
        /// or indirectly by a user's code. Managed and unmanaged resources
        /// can be disposed.
        /// If disposing equals false, the method has been called by the 
        /// runtime from inside the finalizer and you should not reference 
        /// other objects. Only unmanaged resources can be disposed.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            Log.Notice(this, "MethodEnter : Dispose");
        }
        #endregion
    }
}
