// Stand-in for the CoDIA library (CoDIA.Extension.Frameworks.DataObjects.DataObjects.BasicTypes), written from this project's callers.
using System;
using System.Globalization;
using System.Text;
using CoDIA.BasicDataTypes;
using CoDIA.Extension.Frameworks.DataObjects.Framework;

namespace CoDIA.Extension.Frameworks.DataObjects.DataObjects.BasicTypes
{
    /// <summary>A text value (ASCII on HART, padded with spaces to its size).</summary>
    public class StringDataObject : global::CoDIA.Extension.Frameworks.DataObjects.ValueDataObject<string>
    {
        public StringDataObject()
        {
            Value = string.Empty;
        }

        public StringDataObject(AttributesProvider myAttributes) : base(myAttributes)
        {
            if (Value == null)
            {
                Value = string.Empty;
            }
        }

        public override CoDIAValue GetValue() { return new StringValue(Value ?? string.Empty); }


        protected override object ConvertToValueType(object plain)
        {
            return plain == null ? string.Empty : Convert.ToString(plain, CultureInfo.InvariantCulture);
        }

        protected override byte[] Encode(string value)
        {
            string text = value ?? string.Empty;
            int length = Size > 0 ? Size : text.Length;
            if (text.Length > length)
            {
                text = text.Substring(0, length);
            }
            return Encoding.ASCII.GetBytes(text.PadRight(length, ' '));
        }

        protected override string Decode(byte[] data)
        {
            return Encoding.ASCII.GetString(data).TrimEnd(' ', '\0');
        }
    }

    /// <summary>An unsigned 32-bit value under its long name.</summary>
    public class UInt32DataObject : global::CoDIA.Extension.Frameworks.DataObjects.U32DataObject
    {
    }

    /// <summary>An enumerated 32-bit value without an entry list of its own.</summary>
    public class EnumerationDataObject : global::CoDIA.Extension.Frameworks.DataObjects.U32DataObject
    {
    }

    /// <summary>A byte array (octet string); sent as is on HART.</summary>
    public class OctetStringArrayDataObject : global::CoDIA.Extension.Frameworks.DataObjects.ValueDataObject<byte[]>
    {
        public OctetStringArrayDataObject()
        {
            Value = new byte[0];
        }


        protected override byte[] Encode(byte[] value)
        {
            byte[] bytes = new byte[Size > 0 ? Size : (value ?? new byte[0]).Length];
            if (value != null)
            {
                Array.Copy(value, bytes, Math.Min(value.Length, bytes.Length));
            }
            return bytes;
        }

        protected override byte[] Decode(byte[] data)
        {
            return (byte[])data.Clone();
        }
    }
}
