/*
 * Describes one radio group item by an index, a caption and an optional value object, all fixed at
 * construction. The constructor takes its value through a params array and keeps only the first
 * element. The conversion methods return fixed defaults whatever the provider, and AutomationID is
 * the only member that can be set later.
 */
using System; // Serializable

using LORVINOR.PCSW.Interface.Data.Presentation;
using LORVINOR.PCSW.Interface.WinFormBase;

/// <summary>
/// Component RadioGroupRepository. 
/// Provides operations to access a class of the ComponentLayer.
/// </summary>
namespace LORVINOR.PCSW.ComponentLayer.Data.Presentation
{
    /// <summary>
    /// Provides a basic handling for a class of the ComponentLayer.
    /// </summary>
    [Serializable]
    public class RadioGroupRepository : IRadioGroupRepository, ITestAutomation
    {
        /// <summary>
        /// Ctor.
        /// </summary>
        public RadioGroupRepository( int index, string caption, params object[] values )
        {
            this.index = index;
            this.caption = caption;

            // Example: (0, "A", x, y) keeps x and drops y; (0, "A") passes an empty array and a
            // lone null argument arrives as a null array, both leaving Value null. A single
            // object[] argument is taken as the argument array itself, so its first element is
            // kept rather than the array.
            if ( values != null && values.Length > 0 )
            {
                this.valObject = values[0];
            }
        }

        private int index;
        private string caption;
        /// <summary>
        /// Typed as object, so any value or null can be stored; nothing here checks its type.
        /// </summary>
        private object valObject;
        private string automationId;

        public int Index
        {
            get { return index; }
        }

        public string Caption
        {
            get { return caption; }
        }

        public object Value
        {
            get { return valObject; }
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
                // Null until a setter call assigns it; the constructor does not set it.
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
