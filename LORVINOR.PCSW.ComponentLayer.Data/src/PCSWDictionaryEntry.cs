/*
 * Mutable key/value pair with value equality: two entries are equal when both are this exact type
 * and their keys and values match under Object.Equals. The hash combines both parts. Its
 * IConvertible members perform no conversion: each returns a fixed default, GetTypeCode reports
 * Empty and ToType returns the entry itself.
 */
using System;
using LORVINOR.PCSW.Interface.Data.Arguments;
using LORVINOR.PCSW.Interface.Data.Presentation;

namespace LORVINOR.PCSW.ComponentLayer.Data
{
    [Serializable]
    public sealed class PCSWDictionaryEntry : IDictionaryEntry, IConvertible
    {
        private object key;
        private object value;

        public PCSWDictionaryEntry()
        {
            key = null;
            value = null;
        }

        public PCSWDictionaryEntry(object key, object value)
        {
            this.key = key;
            this.value = value;
        }

        public PCSWDictionaryEntry(PCSWDictionaryEntry rhs)
        {
            // Shallow copy: key and value references are shared with rhs, and a null rhs throws
            // NullReferenceException.
            key = rhs.key;
            value = rhs.value;
        }

        public override bool Equals(object obj) 
        {
            if (obj == null || GetType() != obj.GetType()) 
                return false;
    
            bool retValue = obj is PCSWDictionaryEntry;

            if (retValue) 
            {
                PCSWDictionaryEntry entry = obj as PCSWDictionaryEntry;

                // Object.Equals treats two nulls as equal, so an entry with null key and value
                // equals another such entry.
                retValue = retValue && Object.Equals(entry.key, key);
                retValue = retValue && Object.Equals(entry.value, value);
            }

            return retValue;
        }

        public override int GetHashCode()
        {
            // Null parts count as 0 and XOR ignores order, so int pairs (1, 2) and (2, 1) both
            // hash to 3. Because Key and Value are settable, changing them after insertion into a
            // hashed collection can make the entry impossible to find there.
            return (key != null ? key.GetHashCode() : 0) ^ (value != null ? value.GetHashCode() : 0);
        }

        public object Key
        { 
            get 
            {
                return key;
            }
            set 
            {
                // Here value is the setter's implicit parameter, not the field.
                key = value;
            }
        }

        public object Value
        {
            get
            {
                return value;
            }
            set
            {
                // The this. prefix is required because the setter's implicit parameter value hides
                // the field of the same name.
                this.value = value;
            }
        }

        #region IDictionaryEntry Members


        public ulong ToUInt64(IFormatProvider provider)
        {
            return 0;
        }

        public sbyte ToSByte(IFormatProvider provider)
        {
            return 0;
        }

        public double ToDouble(IFormatProvider provider)
        {
            return 0;
        }

        public DateTime ToDateTime(IFormatProvider provider)
        {
            return new DateTime();
        }

        public float ToSingle(IFormatProvider provider)
        {
            return 0;
        }

        public bool ToBoolean(IFormatProvider provider)
        {
            return false;
        }

        public int ToInt32(IFormatProvider provider)
        {
            return 0;
        }

        public ushort ToUInt16(IFormatProvider provider)
        {
            return 0;
        }

        public short ToInt16(IFormatProvider provider)
        {
            return 0;
        }

        public string ToString(IFormatProvider provider)
        {
            return null;
        }

        public byte ToByte(IFormatProvider provider)
        {
            return 0;
        }

        public char ToChar(IFormatProvider provider)
        {
            return '\0';
        }

        public long ToInt64(IFormatProvider provider)
        {
            return 0;
        }

        public TypeCode GetTypeCode()
        {
            return TypeCode.Empty;
        }

        public decimal ToDecimal(IFormatProvider provider)
        {
            return new decimal();
        }

        public object ToType(Type conversionType, IFormatProvider provider)
        {
            // The requested type is ignored, so a caller asking for any type through ToType gets
            // this entry back.
            return this;
        }

        public uint ToUInt32(IFormatProvider provider)
        {
            return 0;
        }
        #endregion
    }
}
