// Stand-in for the CoDIA library (CoDIA.Extension.Frameworks.DataObjects), written from this project's callers.
using System;
using System.Globalization;
using System.Text;
using CoDIA.BasicDataTypes;
using CoDIA.Extension.Frameworks.DataObjects.Framework;

namespace CoDIA.Extension.Frameworks.DataObjects
{
    /// <summary>
    /// A data object with a typed value. Setting <see cref="Value"/> stores it and raises
    /// ValueChanged when it differs; <see cref="DataObjectBase.SetValue"/> checks the constraints first.
    /// </summary>
    public abstract class ValueDataObject<T> : DataObjectBase
    {
        private T _Value;

        protected ValueDataObject() { }

        protected ValueDataObject(AttributesProvider myAttributes) : base(myAttributes) { }

        public T Value
        {
            get { return _Value; }
            set
            {
                bool changed = !Equals(_Value, value);
                _Value = value;
                if (changed)
                {
                    OnValueChanged();
                }
            }
        }

        public override object ValueObject
        {
            get { return _Value; }
            set { Value = (T)ConvertToValueType(value); }
        }

        protected override object ConvertToValueType(object plain)
        {
            if (plain == null)
            {
                return default(T);
            }
            if (plain is T)
            {
                return plain;
            }
            return Convert.ChangeType(plain, typeof(T), CultureInfo.InvariantCulture);
        }

        public override byte[] ToBytes()
        {
            return Encode(_Value);
        }

        public override void FromBytes(byte[] data)
        {
            Value = Decode(data ?? new byte[0]);
        }

        /// <summary>HART encoding of <paramref name="value"/> (big-endian).</summary>
        protected abstract byte[] Encode(T value);

        /// <summary>Value of a HART encoding.</summary>
        protected abstract T Decode(byte[] data);

        /// <summary>Big-endian bytes of the low <paramref name="width"/> bytes of <paramref name="value"/>.</summary>
        protected static byte[] BigEndian(ulong value, int width)
        {
            byte[] bytes = new byte[width];
            for (int i = width - 1; i >= 0; i--)
            {
                bytes[i] = (byte)(value & 0xff);
                value >>= 8;
            }
            return bytes;
        }

        /// <summary>Unsigned value of up to the first <paramref name="width"/> big-endian bytes.</summary>
        protected static ulong FromBigEndian(byte[] data, int width)
        {
            ulong value = 0;
            for (int i = 0; i < width && i < data.Length; i++)
            {
                value = (value << 8) | data[i];
            }
            return value;
        }
    }

    /// <summary>An unsigned 8-bit value.</summary>
    public class U8DataObject : ValueDataObject<byte>
    {
        public U8DataObject() { }

        public U8DataObject(AttributesProvider myAttributes) : base(myAttributes) { }

        public override CoDIAValue GetValue() { return new U8Value(Value); }
        protected override byte[] Encode(byte value) { return BigEndian(value, 1); }
        protected override byte Decode(byte[] data) { return (byte)FromBigEndian(data, 1); }
    }

    /// <summary>An unsigned 16-bit value.</summary>
    public class U16DataObject : ValueDataObject<ushort>
    {
        public U16DataObject() { }

        public U16DataObject(AttributesProvider myAttributes) : base(myAttributes) { }

        public override CoDIAValue GetValue() { return new U16Value(Value); }
        protected override byte[] Encode(ushort value) { return BigEndian(value, 2); }
        protected override ushort Decode(byte[] data) { return (ushort)FromBigEndian(data, 2); }
    }

    /// <summary>An unsigned 32-bit value.</summary>
    public class U32DataObject : ValueDataObject<uint>
    {
        public U32DataObject() { }

        public U32DataObject(AttributesProvider myAttributes) : base(myAttributes) { }

        public override CoDIAValue GetValue() { return new U32Value(Value); }
        protected override byte[] Encode(uint value) { return BigEndian(value, 4); }
        protected override uint Decode(byte[] data) { return (uint)FromBigEndian(data, 4); }
    }

    /// <summary>A signed 32-bit value.</summary>
    public class I32DataObject : ValueDataObject<int>
    {
        public I32DataObject() { }

        public I32DataObject(AttributesProvider myAttributes) : base(myAttributes) { }

        public override CoDIAValue GetValue() { return new I32Value(Value); }
        protected override byte[] Encode(int value) { return BigEndian(unchecked((uint)value), 4); }
        protected override int Decode(byte[] data) { return unchecked((int)(uint)FromBigEndian(data, 4)); }
    }

    /// <summary>A single precision floating point value (IEEE-754, 4 bytes big-endian on HART).</summary>
    public class FloatDataObject : ValueDataObject<float>
    {
        public FloatDataObject() { }

        public FloatDataObject(AttributesProvider myAttributes) : base(myAttributes) { }

        public override CoDIAValue GetValue() { return new FloatValue(Value); }

        protected override byte[] Encode(float value)
        {
            byte[] bytes = BitConverter.GetBytes(value);
            if (BitConverter.IsLittleEndian)
            {
                Array.Reverse(bytes);
            }
            return bytes;
        }

        protected override float Decode(byte[] data)
        {
            byte[] bytes = new byte[4];
            Array.Copy(data, bytes, Math.Min(4, data.Length));
            if (BitConverter.IsLittleEndian)
            {
                Array.Reverse(bytes);
            }
            return BitConverter.ToSingle(bytes, 0);
        }
    }
}
