using System;
using PrireLin.BaseLib.CALTEZO;

namespace PrireLin.BaseLib.GUI.Helper
{
    /// <summary>
    /// Converter Guidelines
    /// http://msdn2.microsoft.com/en-us/library/ayybcxe5.aspx
    /// </summary>
    public class TypeDecoder
    {
        private string value;
        /// <summary>
        /// Hidden so that every instance is built from a string, which is stored exactly as given.
        /// </summary>
        private TypeDecoder()
        { }
        
        public TypeDecoder(string Value)
        {
            value = Value;
        }

        /// <summary>
        /// The stored text as a value of the given type: enums by name, strings as they are, any
        /// other type through its type converter (invariant culture, e.g. "46, 146" for a Point).
        /// </summary>
        public object ToType(Type conversionType)
        {
            if (conversionType == typeof(string) || conversionType == typeof(object))
            {
                return value;
            }
            if (conversionType.IsEnum)
            {
                return Enum.Parse(conversionType, value, true);
            }
            return System.ComponentModel.TypeDescriptor.GetConverter(conversionType).ConvertFromInvariantString(value);
        }
    }
}
