using System;
using CoDIA.BasicDataTypes;
using CoDIA.Infrastructure.Exceptions;
using PrireLin.DataTypes.EC;
using PrireLin.DataTypes.EC.Implementations;
using DorsaLix.BO.Calculation;
using DorsaLix.Calculation.Common;

namespace DorsaLix.BO.Calculation
{
	/// <summary>
	/// Contains value of a calculation that refers to a unit with a literal value.
	/// </summary>
	public class CalculationLiteralArgumentValue : ICalculationValueAccess
	{
		/// <summary>
		/// Value of calculation.
		/// </summary>
		protected CoDIAValue _Value;

		/// <summary>
		/// Optional unit code of literal value.
		/// </summary>
		protected string _UnitCode;

		/// <summary>
		/// Flag whether value can be converted to an int.
		/// </summary>
		protected bool _CanConvertToInteger;

		/// <summary>
		/// Flag whether value can be converted to a float
		/// </summary>
		protected bool _CanConvertToFloat;


		/// <summary>
		/// Constructs a calculation argument value that refers to a value.
		/// </summary>
		/// <param name="value">Value.</param>
		/// <param name="unitCode">Optional unit code of value.</param>
		public CalculationLiteralArgumentValue(CoDIAValue value, string unitCode)
		{
			_Value = value;
			_UnitCode = unitCode;
		}

		/// <summary>
		/// Value as a boxed object.
		/// </summary>
		public object Value
		{
			get
			{
				// This throws NullReferenceException when the argument was built with a null
				// value.
				return _Value.BoxedValue;
			}
		}

		/// <summary>
		/// Value as a byte.
		/// </summary>
		public byte AsByte
		{
			get
			{
				return (byte)ConvertTo(TypeCode.Byte);
			}
		}

		/// <summary>
		/// Value as a singed byte.
		/// </summary>
		public sbyte AsSByte
		{
			get
			{
				return (sbyte)ConvertTo(TypeCode.SByte);
			}
		}

		/// <summary>
		/// Value as a short.
		/// </summary>
		public short AsInt16
		{
			get
			{
				return (short)ConvertTo(TypeCode.Int16);
			}
		}

		/// <summary>
		/// Value as ushort.
		/// </summary>
		public ushort AsUInt16
		{
			get
			{
				return (ushort)ConvertTo(TypeCode.UInt16);
			}
		}

		/// <summary>
		/// Value as an int.
		/// </summary>
		public int AsInt32
		{
			get
			{
				return (int)ConvertTo(TypeCode.Int32);
			}
		}

		/// <summary>
		/// Value as a uint.
		/// </summary>
		public uint AsUInt32
		{
			get
			{
				return (uint)ConvertTo(TypeCode.UInt32);
			}
		}

		/// <summary>
		/// Value as a float.
		/// </summary>
		public float AsSingle
		{
			get
			{
				// Integers widen to float here, but an int above 2^24 loses precision, for example
				// 16777217 becomes 16777216.
				return (float)ConvertTo(TypeCode.Single);
			}
		}

		/// <summary>
		/// Value as double.
		/// </summary>
		public double AsDouble
		{
			get
			{
				return (double)ConvertTo(TypeCode.Double);
			}
		}
    
		/// <summary>
		/// Value as a string.
		/// </summary>
		public string AsString
		{
			get
			{
				return (string)ConvertTo(TypeCode.String);
			}
		}

		/// <summary>
		/// Tries to convert value of this object to value with specified type code.
		/// </summary>
		/// <param name="targetType">Desired target type.</param>
		/// <returns>Value converted to target type.</returns>
		protected object ConvertTo(TypeCode targetType)
		{
			object retVal = null;

			// Each As property reads the boxed value again, so conversions always reflect the
			// current value.
			object rawValue = Value;

			switch (targetType)
			{
				case TypeCode.SByte:
				case TypeCode.Byte:
				case TypeCode.Int16:
				case TypeCode.UInt16:
				case TypeCode.Int32:
				case TypeCode.UInt32:
					// Only integer source types are allowed for integer targets, so floats are
					// never truncated silently; a narrowing conversion still throws
					// OverflowException on range, for example 300 to Byte.
					if (!(
						rawValue is SByte ||
						rawValue is Int16 ||
						rawValue is Int32 ||
						rawValue is Byte ||
						rawValue is UInt16 ||
						rawValue is UInt32
						))
					{
						throw new InvalidCastException(String.Format("Cannot convert from {0} to {1}", rawValue.GetType().Name, targetType.ToString()));
					}

					// The invariant culture keeps number formatting independent of the user's
					// regional settings.
					retVal = Convert.ChangeType(rawValue, targetType, System.Globalization.NumberFormatInfo.InvariantInfo);
					break;

				case TypeCode.Single:
				case TypeCode.Double:
					if (!(
						rawValue is SByte ||
						rawValue is Int16 ||
						rawValue is Int32 ||
						rawValue is Byte ||
						rawValue is UInt16 ||
						rawValue is UInt32 ||
						rawValue is Single ||
						rawValue is Double
						))
					{
						throw new InvalidCastException(String.Format("Cannot convert from {0} to {1}", rawValue.GetType().Name, targetType.ToString()));
					}
					retVal = Convert.ChangeType(rawValue, targetType, System.Globalization.NumberFormatInfo.InvariantInfo);
					break;

				default:
					throw new InvalidCastException(String.Format("Cannot convert from {0} to {1}", rawValue.GetType().Name, targetType.ToString()));
	
				// Any boxed type converts to string, for example 1.5 gives "1.5" in the invariant
				// culture.
				case TypeCode.String:
					retVal = Convert.ChangeType(rawValue, targetType, System.Globalization.NumberFormatInfo.InvariantInfo);
					break;
			}

			return retVal;
		}

		/// <summary>
		/// Optional unit code of value.
		/// </summary>
		public string Unit
		{
			get
			{
				return _UnitCode;
			}
		}
	}
}
