/*
 * Holds one Image, set once through the constructor into a readonly field and returned by the
 * Image property. The reference passed in is kept as is, so the image object outside and the one
 * returned here are the same instance. The conversion methods ignore the provider and return fixed
 * default values, and ToType returns the instance itself.
 */
using System.Drawing;      //Image

using LORVINOR.PCSW.Interface.Data.Presentation;

/// <summary> 
/// Component ImageRepository. Provides operations to access 
///   a class of the ComponentLayer.
/// </summary>
namespace LORVINOR.PCSW.ComponentLayer.Data.Presentation
{
    /// <summary>
    /// Provides a basic handling for a class of the ComponentLayer.
    /// </summary>
    [System.Serializable]
    public class PCSWImageRepository : IPCSWImageRepository
    {
        /// <summary>
        /// Readonly, so the reference cannot change after construction, though the image object it
        /// points to can still be modified.
        /// </summary>
        private readonly Image image;

        /// <summary>
        /// Ctor.
        /// </summary>
        public PCSWImageRepository( Image image )
        {
            // No null check; a null image is stored and returned as null.
            this.image = image;
        }

        /// <summary>
        /// Returns the image.
        /// </summary>
        public Image Image
        {
            get { return image; }
        }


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
    }
}
