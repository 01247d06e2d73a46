#region REGION IMPORT NAMESPACE
using System;
#endregion

namespace LORVINOR.PCSW.ComponentLayer
{
    /// <summary>
    /// Converts a formatted string value into a value of a given type.
    /// </summary>
    public class TypeDecoder
    {
        /// <summary>
        /// Set only by the public constructor shown here.
        /// </summary>
        protected string value;
        /// <summary>
        /// Hidden so that a decoder always has a string to convert.
        /// </summary>
        private TypeDecoder() { }
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="Value">The formatted string value to convert.</param>
        public TypeDecoder(string Value) { this.value = Value; }
        /// <summary>
        /// Converts the formatted string value to the given type if it is supported.
        /// </summary>
        /// <param name="conversionType">The type to convert the string value to.</param>
        /// <returns>An object of type "conversionType", or null if the type is not supported or the conversion fails.</returns>
        public virtual object ToType(Type conversionType)
        {
            // Any failure is caught and turned into a null result: null text, a bad format, an
            // overflow or a missing element.
            try
            {
                //split string in case point, size or other types need to be created from string
                char[] splitter = { ':', ',', ';', '|' };
                // Any of the four separators works, so "10,20", "10:20" and "10|20" all give the
                // elements 10 and 20. Extra elements are ignored.
                string[] elements = value.Split(splitter);

                //create new point or size from string
                if (conversionType == typeof(System.Drawing.Point))
                    return new System.Drawing.Point(Convert.ToInt32(elements[0]), Convert.ToInt32(elements[1]));
                // Uses the same layout as a point. For example, "640;480" gives width 640 and
                // height 480.
                if (conversionType == typeof(System.Drawing.Size))
                    return new System.Drawing.Size(Convert.ToInt32(elements[0]), Convert.ToInt32(elements[1]));
                // Names must match exactly, including case. Any other text yields Default rather
                // than null.
                if (conversionType == typeof(DevExpress.Utils.HorzAlignment))
					if (DevExpress.Utils.HorzAlignment.Default.ToString() == value)
						return DevExpress.Utils.HorzAlignment.Default;
					else if (DevExpress.Utils.HorzAlignment.Center.ToString() == value)
						return DevExpress.Utils.HorzAlignment.Center;
					else if (DevExpress.Utils.HorzAlignment.Near.ToString() == value)
						return DevExpress.Utils.HorzAlignment.Near;
					else if (DevExpress.Utils.HorzAlignment.Far.ToString() == value)
						return DevExpress.Utils.HorzAlignment.Far;
					else                        
                        return DevExpress.Utils.HorzAlignment.Default;
                

                // supported conversions of convertible types
                if (conversionType == typeof(bool) || conversionType == typeof(System.Boolean))
                    return Convert.ToBoolean(this.value);
                // Out-of-range text such as "300" overflows and yields null.
                if (conversionType == typeof(byte) || conversionType == typeof(System.Byte))
                    return Convert.ToByte(this.value);
                // The text must be exactly one character long.
                if (conversionType == typeof(char) || conversionType == typeof(System.Char))
                    return Convert.ToChar(this.value);
                // Dates and the numeric types below are parsed with the current culture, so "1.5"
                // and "1,5" depend on it.
                if (conversionType == typeof(DateTime))
                    return Convert.ToDateTime(this.value);
                if (conversionType == typeof(decimal) || conversionType == typeof(System.Decimal))
                    return Convert.ToDecimal(this.value);
                if (conversionType == typeof(double) || conversionType == typeof(Double))
                    return Convert.ToDouble(this.value);
                if (conversionType == typeof(float) || conversionType == typeof(System.Single))
                    return Convert.ToSingle(this.value);
                if (conversionType == typeof(short) || conversionType == typeof(System.Int16))
                    return Convert.ToInt16(this.value);
                if (conversionType == typeof(int) || conversionType == typeof(System.Int32))
                    return Convert.ToInt32(this.value);
                if (conversionType == typeof(long) || conversionType == typeof(System.Int64))
                    return Convert.ToInt64(this.value);
                if (conversionType == typeof(ushort) || conversionType == typeof(System.UInt16))
                    return Convert.ToUInt16(this.value);
                if (conversionType == typeof(uint) || conversionType == typeof(System.UInt32))
                    return Convert.ToUInt32(this.value);
                if (conversionType == typeof(ulong) || conversionType == typeof(System.UInt64))
                    return Convert.ToUInt64(this.value);
                if (conversionType == typeof(string) || conversionType == typeof(String))
                    return this.value;
                // The raw string is returned unconverted. Types not listed, including nullable
                // ones, fall through to null.
                if (conversionType == typeof(object) || conversionType == typeof(Object))
                    return this.value;
                
                //no available type could have been found.
                return null;
            }
            catch (Exception) 
            { 
                return null; 
            }
        }
    }
}
