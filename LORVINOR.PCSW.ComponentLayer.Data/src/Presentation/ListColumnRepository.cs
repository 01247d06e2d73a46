/*
 * Describes one list column by a unique id, a caption, a data field name, a width, a minimum width
 * and a position among the visible columns. Three constructors chain, each setting its own fields
 * on top of the shorter one, and fields left out keep C# defaults: a null field name, zero widths
 * and a visible index of 0. IsVisible is derived from the visible index rather than stored.
 * Conversion methods return fixed defaults, and AutomationID is the only member that can be set
 * after construction.
 */
using System; // Serializable

using LORVINOR.PCSW.Interface.Data.Presentation;
using LORVINOR.PCSW.Interface.WinFormBase;


/// <summary> 
/// ListColumnRepository. Provides operations to access 
///   a class of the ComponentLayer.
/// </summary>
namespace LORVINOR.PCSW.ComponentLayer.Data.Presentation
{
    /// <summary>
    /// Provides a basic handling for a class of the ComponentLayer.
    /// </summary>
    [Serializable]
    public class ListColumnRepository : IListColumnRepository, ITestAutomation
    {
        private int uniqueId;
        private string caption;
        /// <summary>
        /// Zero or above means shown at that position; any negative value means hidden, as read by
        /// IsVisible.
        /// </summary>
        private int visibleIndex;
        private string fieldName;
        private int minWidth;
        private int width;
        private string automationId;

        /// <summary>
        /// Ctor.
        /// </summary>
        public ListColumnRepository( int id, string caption )
        {
            // Runs first for every constructor, since the longer ones chain down to this one.
            this.uniqueId = id;
            this.caption = caption;
        }

        /// <summary>
        /// Ctor.
        /// </summary>
        public ListColumnRepository( int id, string caption, string fieldName, int width, int minWidth )
            : this( id, caption )
        {
            // Runs after the two-argument constructor has set id and caption; width and minWidth
            // are stored without checking that width is at least minWidth.
            this.fieldName = fieldName;
            this.width = width;
            this.minWidth = minWidth;
        }

        /// <summary>
        /// Ctor.
        /// </summary>
        public ListColumnRepository( int id, string caption, string fieldName, int width, int minWidth, int visibleIndex )
            : this( id, caption, fieldName, width, minWidth )
        {
            // Pass -1 here to create a hidden column; the shorter constructors leave 0, which
            // counts as visible at the first position.
            this.visibleIndex = visibleIndex;
        }

        public int UniqueId
        {
            get { return this.uniqueId; }
        }

        public string Caption
        {
            get { return this.caption; }
        }

        public string FieldName
        {
            get { return this.fieldName; }
        }

        public int Width
        {
            get { return this.width; }
        }

        public int MinWidth
        {
            get { return this.minWidth; }
        }

        public int VisibleIndex
        {
            get { return this.visibleIndex; }
        }

        public bool IsVisible
        {
            // Example: visibleIndex 2 gives true, 0 gives true, -1 or any lower value gives false.
            get { return this.visibleIndex > -1; }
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

        #region Interface ITestAutomation.

        /// <summary>
        /// ITestAutomation.
        /// </summary>
        public string AutomationID
        {
            get
            {
                // Null until a setter call assigns it; none of the constructors set it.
                return this.automationId;
            }

            set
            {
                this.automationId = value;
            }
        }

        #endregion
    }
}
