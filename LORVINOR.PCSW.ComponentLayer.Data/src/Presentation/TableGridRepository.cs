/*
 * Holds a DataTable and hands out a fresh copy on every read of the DataTable property, made by
 * the virtual SafeCopy method. Changes a reader makes to the returned table therefore do not reach
 * the stored table, while subclasses can reach the stored table through the protected field and
 * override SafeCopy to copy differently. The conversion methods return fixed defaults, and
 * AutomationID is the only member settable after construction.
 */
using System; // Serializable
using System.Data;

using LORVINOR.PCSW.Interface.Data.Presentation;
using LORVINOR.PCSW.Interface.WinFormBase;

/// <summary>
/// Component TableGridRepository. Provides operations to access a class of the ComponentLayer.
/// </summary>
namespace LORVINOR.PCSW.ComponentLayer.Data.Presentation
{
    /// <summary>
    /// Provides a basic handling for a class of the ComponentLayer.
    /// </summary>
    [Serializable]
    public class TableGridRepository : ITableGridRepository, ITestAutomation
    {

        /// <summary>
        /// Holds the caller's table itself, so changes the caller makes after construction still
        /// appear in later copies.
        /// </summary>
        protected DataTable dataTable;

        /// <summary>
        /// Ctor.
        /// </summary>
        public TableGridRepository( DataTable dataTable )
        {
            // No null check; a null table is accepted here and only fails later, when the property
            // is read.
            this.dataTable = dataTable;
        }

        /// <summary>
        /// Returns a copy of the table data.
        /// </summary>
        public DataTable DataTable
        {
            get
            {
                // Each read makes a new copy, so two reads give two distinct tables and reading
                // the property inside a loop copies every time.
                return this.SafeCopy( dataTable );
            }
        }

        #region IConvertible Members

        /// <summary>
        /// This and the other numeric conversions below return zero whatever provider is passed.
        /// </summary>
        public ulong ToUInt64( System.IFormatProvider provider )
        {
            return 0;
        }

        public sbyte ToSByte( System.IFormatProvider provider )
        {
            return 0;
        }

        public double ToDouble( System.IFormatProvider provider )
        {
            return 0;
        }

        public System.DateTime ToDateTime( System.IFormatProvider provider )
        {
            return new System.DateTime();
        }

        public float ToSingle( System.IFormatProvider provider )
        {
            return 0;
        }

        public bool ToBoolean( System.IFormatProvider provider )
        {
            return false;
        }

        public int ToInt32( System.IFormatProvider provider )
        {
            return 0;
        }

        public ushort ToUInt16( System.IFormatProvider provider )
        {
            return 0;
        }

        public short ToInt16( System.IFormatProvider provider )
        {
            return 0;
        }

        public string ToString( System.IFormatProvider provider )
        {
            // Returns null; this overload is separate from the parameterless object ToString.
            return null;
        }

        public byte ToByte( System.IFormatProvider provider )
        {
            return 0;
        }

        public char ToChar( System.IFormatProvider provider )
        {
            return '\0';
        }

        public long ToInt64( System.IFormatProvider provider )
        {
            return 0;
        }

        public System.TypeCode GetTypeCode()
        {
            // new TypeCode() is the enum's zero value, TypeCode.Empty.
            return new System.TypeCode();
        }

        public decimal ToDecimal( System.IFormatProvider provider )
        {
            return 0;
        }

        public object ToType( System.Type conversionType, System.IFormatProvider provider )
        {
            // Returns this same instance whatever conversionType is requested.
            return this;
        }

        public uint ToUInt32( System.IFormatProvider provider )
        {
            return 0;
        }

        #endregion


        private string automationId;

        #region Interface ITestAutomation.

        /// <summary>
        /// ITestAutomation.
        /// </summary>
        public string AutomationID
        {
            get
            {
                return this.automationId;
            }

            set
            {
                this.automationId = value;
            }
        }

        #endregion

        #region Protected Methods.

        /// <summary>
        /// Provide the data in the table view as
        ///   a copy. Subclasses can override it
        ///   to provide a different copy if desired.
        /// </summary>
        protected virtual DataTable SafeCopy( DataTable origTable )
        {
            // DataTable.Copy duplicates both the schema and the rows; a null origTable throws
            // NullReferenceException here.
            return origTable.Copy();
        }

        #endregion
    }
}
