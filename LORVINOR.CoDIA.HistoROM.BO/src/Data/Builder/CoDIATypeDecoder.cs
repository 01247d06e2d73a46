using System;

using CoDIA.BasicDataTypes;

using LORVINOR.PCSW.ComponentLayer;

namespace LORVINOR.CoDIA.HistoROM.BO.Data.Builder
{
	/// <summary>
	/// Converts a formatted string value into a CoDIA value: the string is decoded into the plain
	/// type (or the plain type a CoDIA value type holds) and wrapped into the matching CoDIA value.
	/// Null when the type is not supported or the conversion fails.
	/// </summary>
	public class CoDIATypeDecoder : TypeDecoder
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="Value">The formatted string value to convert.</param>
		public CoDIATypeDecoder(string Value) : base(Value) { }

		/// <summary>
		/// Converts the formatted string value to a CoDIA value of (or holding) the given type.
		/// </summary>
		/// <param name="conversionType">A plain type (e.g. uint) or a CoDIA value type (e.g. U32Value).</param>
		/// <returns>The CoDIA value, or null.</returns>
		public override object ToType(Type conversionType)
		{
			if (conversionType == null)
			{
				return null;
			}

			Type plainType = conversionType;

			// A CoDIA value type holding a simple value: decode the value it holds.
			for (Type type = conversionType; type != null; type = type.BaseType)
			{
				if (type.IsGenericType && (type.GetGenericTypeDefinition() == typeof(SimpleValue<>)))
				{
					plainType = type.GetGenericArguments()[0];
					break;
				}
			}

			object decoded = (plainType == typeof(string)) ? this.value : base.ToType(plainType);

			if (decoded == null)
			{
				return null;
			}

			if (plainType != conversionType)
			{
				try
				{
					return Activator.CreateInstance(conversionType, decoded) as CoDIAValue;
				}
				catch (Exception)
				{
					return null;
				}
			}

			if (decoded is bool) return new BooleanValue((bool)decoded);
			if (decoded is sbyte) return new I8Value((sbyte)decoded);
			if (decoded is short) return new I16Value((short)decoded);
			if (decoded is int) return new I32Value((int)decoded);
			if (decoded is byte) return new U8Value((byte)decoded);
			if (decoded is ushort) return new U16Value((ushort)decoded);
			if (decoded is uint) return new U32Value((uint)decoded);
			if (decoded is float) return new FloatValue((float)decoded);
			if (decoded is double) return new DoubleValue((double)decoded);
			if (decoded is string) return new StringValue((string)decoded);

			return null;
		}
	}
}
