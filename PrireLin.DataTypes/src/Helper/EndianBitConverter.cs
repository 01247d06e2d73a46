using System;

namespace PrireLin.DataTypes.Helper
{
	/// <summary>
	/// Converts values to and from bytes in a fixed byte order (big endian for device data),
	/// independent of the byte order of the machine.
	/// </summary>
	[Serializable]
	public class EndianBitConverter
	{
		private readonly bool _BigEndian;

		protected EndianBitConverter(bool bigEndian)
		{
			_BigEndian = bigEndian;
		}

		public static EndianBitConverter CreateForBigEndian()
		{
			return new EndianBitConverter(true);
		}

		public static EndianBitConverter CreateForLittleEndian()
		{
			return new EndianBitConverter(false);
		}

		public bool IsBigEndian
		{
			get { return _BigEndian; }
		}

		/// <summary>
		/// Bytes of the value in this converter's byte order.
		/// </summary>
		public byte[] GetBytes(float value)
		{
			return Order(BitConverter.GetBytes(value));
		}

		public byte[] GetBytes(ushort value)
		{
			return Order(BitConverter.GetBytes(value));
		}

		public byte[] GetBytes(uint value)
		{
			return Order(BitConverter.GetBytes(value));
		}

		public byte[] GetBytes(short value)
		{
			return Order(BitConverter.GetBytes(value));
		}

		public byte[] GetBytes(int value)
		{
			return Order(BitConverter.GetBytes(value));
		}

		public float ToSingle(byte[] value, int startIndex)
		{
			return BitConverter.ToSingle(Take(value, startIndex, 4), 0);
		}

		public ushort ToUInt16(byte[] value, int startIndex)
		{
			return BitConverter.ToUInt16(Take(value, startIndex, 2), 0);
		}

		public uint ToUInt32(byte[] value, int startIndex)
		{
			return BitConverter.ToUInt32(Take(value, startIndex, 4), 0);
		}

		public short ToInt16(byte[] value, int startIndex)
		{
			return BitConverter.ToInt16(Take(value, startIndex, 2), 0);
		}

		public int ToInt32(byte[] value, int startIndex)
		{
			return BitConverter.ToInt32(Take(value, startIndex, 4), 0);
		}

		/// <summary>
		/// Turns bytes in machine order into this converter's order (and back).
		/// </summary>
		private byte[] Order(byte[] bytes)
		{
			if (BitConverter.IsLittleEndian == _BigEndian)
			{
				Array.Reverse(bytes);
			}
			return bytes;
		}

		/// <summary>
		/// Copies count bytes starting at startIndex, in machine order.
		/// </summary>
		private byte[] Take(byte[] value, int startIndex, int count)
		{
			if (value == null)
			{
				throw new ArgumentNullException("value");
			}
			if (startIndex < 0 || startIndex + count > value.Length)
			{
				throw new ArgumentOutOfRangeException("startIndex");
			}
			byte[] bytes = new byte[count];
			Array.Copy(value, startIndex, bytes, 0, count);
			return Order(bytes);
		}
	}
}
