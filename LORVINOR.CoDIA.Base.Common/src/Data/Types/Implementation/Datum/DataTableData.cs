/*
 * Holds a DataTable, copies it and compares it cell by cell along with column captions; it is not
 * written to or read from XML, both of which only log an error. The table starts null, is set by
 * SetValue, and is cleared and disposed when the holder is disposed with disposing true.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;
using LORVINOR.CoDIA.Interface.Data.Types.Implementation;


namespace LORVINOR.CoDIA.Base.Common.Data.Types.Implementation.Datum
{
	/// <summary>
	/// Summary description for DataTableData.
	/// </summary>
    [Serializable]
    public class DataTableData : BaseData
	{
        /// <summary>
        /// Because SetValue does not copy, disposing this holder also empties and disposes the
        /// table the caller passed in.
        /// </summary>
        [XmlIgnore()]
        private DataTable boxedValue;


        [XmlElement()]
        public override object BoxedValue
		{
			get
			{
				return this.boxedValue;
			}
		}
		/// <summary>
		/// Unlike ArrayListData, the value stays null until SetValue, so two fresh holders compare
		/// equal.
		/// </summary>
		public DataTableData(String refID, IBaseContainerInterface parent):base(refID,parent)
		{
            Log.Notice(this, "MethodEnter: DataTableData");
		}

        public DataTableData()
        {
            Log.Notice(this, "MethodEnter: DataTableData");
        }

        protected override void Dispose(bool disposing)
        {
            Log.Notice(this, String.Format("MethodEnter : Dispose({0})", disposing));
            base.Dispose(disposing);
            if (disposing)
            {
                this.DisposeBoxedValue();
            }
        }

        private void DisposeBoxedValue()
        {
            if (this.boxedValue != null)
            {
                // Clear removes the rows before Dispose; the field is nulled so later Compare or
                // Clone treat the holder as empty.
                this.boxedValue.Clear();
                this.boxedValue.Dispose();
                this.boxedValue = null;
            }

        }

        /// <summary>
        /// Reads nothing and does not advance the reader; it only logs an error.
        /// </summary>
        public override void ReadXml(System.Xml.XmlReader reader)
        {
            Log.Notice(this, "MethodEnter: ReadXml");
            Log.Error(this, "Method ReadXml not implemented!");
        }

        /// <summary>
        /// Writes nothing, so the table is lost when the holder is written as XML.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter writer)
        {
            Log.Notice(this, "MethodEnter: WriteXml");
            Log.Error(this, "Method WriteXml not implemented!");
        }

		/// <summary>
		/// The table held before is left as it is, as a caller may still hold it.
		/// </summary>
		public override void SetValue(object newValue)
		{
            Log.Notice(this, "MethodEnter: SetValue");
			DbC.Require(this,(newValue is DataTable),"Wrong Type");
			this.boxedValue = newValue as DataTable;
		}

		public override object Clone()
		{
            Log.Notice(this, "MethodEnter: Clone");
            DataTableData dtd = new DataTableData(this.referenceID, parentControl);
			if (this.boxedValue!= null)
			{
				// DataTable.Copy duplicates structure and rows, so the clone's table is
				// independent of this one.
				dtd.SetValue(this.boxedValue.Copy());
			}
            return dtd;
		}

		public override IDataReference Compare(object container)
		{
            Log.Notice(this, "MethodEnter: Compare");
            // Stays this when container is not a DataTableData, or when this table is set and the
            // other is null.
            IDataReference diff = this;
			DataTableData newSTData = container as DataTableData;
			if (newSTData != null)
			{
				if (newSTData.boxedValue != null)
				{
					bool isEqual=false;
					// With this table null and the other set, the else branch returns the other
					// holder instead of this.
					if (this.boxedValue != null && this.boxedValue.Columns != null && this.boxedValue.Rows!=null)
					{
                        // Tables of different shape skip the loops; 2x3 against 2x4 keeps isEqual
                        // false and diff as this.
                        if (newSTData.boxedValue.Columns.Count == this.boxedValue.Columns.Count && newSTData.boxedValue.Rows.Count == this.boxedValue.Rows.Count)
                        {
                            isEqual = true;
                            for (int i = 0; i < this.boxedValue.Rows.Count; i++)
                            {
                                for (int j = 0; j < this.boxedValue.Columns.Count; j++)
                                {
                                    // Cells are compared with object.Equals, so DBNull cells match
                                    // each other but a boxed int 1 does not match a boxed long 1;
                                    // captions are checked only inside the row loop, so tables
                                    // with zero rows never compare captions.
                                    if ((!Equals(this.boxedValue.Rows[i][j], newSTData.boxedValue.Rows[i][j])) || (this.boxedValue.Columns[j].Caption != newSTData.boxedValue.Columns[j].Caption))
                                    {
                                        isEqual = false;
                                        // Leaves only the column loop; isEqual stays false, so
                                        // later rows cannot make the tables equal.
                                        break;
                                    }
                                }
                            }
                        }
						if (isEqual==true)
						{
							diff = null;
						}
					}
					else
					{
						diff = newSTData;
					}
				}

				else if (newSTData.boxedValue == null && this.boxedValue == null)
				{
					diff = null;
				}
			}			
			return diff;
		}
	}
}
