/*
 * Pairs a name with a label text, both fixed at construction and returned unchanged by get-only
 * properties. The conversion methods return fixed default values whatever the provider,
 * GetTypeCode reports TypeCode.Empty and ToType returns the instance itself.
 */
using System; // Serializable

using LORVINOR.PCSW.Interface.Data.Presentation;

/// <summary> 
/// Component LabelRepository. Provides operations to access 
///   a class of the ComponentLayer.
/// </summary>
namespace LORVINOR.PCSW.ComponentLayer.Data.Presentation
{
    /// <summary>
    /// Provides a basic handling for a class of the ComponentLayer.
    /// </summary>
    [Serializable]
    public class LabelRepository : ILabelRepository
    {
        /// <summary>
        /// Ctor.
        /// </summary>
        public LabelRepository( string name, string label )
        {
            // No null checks: a null name or label is stored and later returned as null.
            this.name = name;
            this.label = label;
        }

        /// <summary>
        /// Declared after the constructor, but C# field order does not affect it; the constructor's
        /// assignments are the only writes.
        /// </summary>
        private string name;
        private string label;
        

        public string Name
        {
            get { return name; }
        }

        public string Label
        {
            get { return label; }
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

        /// <summary>
        /// Returns null, not the label; this overload is separate from the parameterless object
        /// ToString.
        /// </summary>
        public string ToString( System.IFormatProvider provider )
        {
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
            // Returns this same instance whatever conversionType is requested, so the object is
            // never turned into another type.
            return this;
        }

        public uint ToUInt32( System.IFormatProvider provider )
        {
            return 0;
        }

        #endregion
    }
}
