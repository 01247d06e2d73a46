using System;
using System.Globalization;
using System.Text;
using CoDIA.Infrastructure.Exceptions;
using DorsaLix.Calculation.Common;
using PrireLin.DataTypes.EC.Implementations;

namespace DorsaLix.BO.Common
{
	/// <summary>
	/// Unit conversions of distances, printf-style formatting and the mapping of persistence
	/// server failures to CoDIA results.
	/// </summary>
	public class Helper
	{
		/// <summary>
		/// The unit code of a distance unit enumeration value, e.g. 1013 gives "mm"; any other value
		/// throws.
		/// </summary>
		public static string UnitCodeFromEnumValue(uint enumValue)
		{
			return CalculationHelper.UnitCodeFromEnumValue(checked((UInt16)enumValue));
		}

		public static float ConvertDistanceToMeter(float distance, string unitCode)
		{
			return CalculationHelper.ConvertDistanceToMeter(distance, unitCode);
		}

		public static float ConvertDistanceFromMeter(float distance, string unitCode)
		{
			return CalculationHelper.ConvertDistanceFromMeter(distance, unitCode);
		}

		/// <summary>
		/// True for the unit codes the distance conversions know ("m", "mm", "ft", ...).
		/// </summary>
		public static bool IsDistanceUnit(string unitCode)
		{
			try
			{
				CalculationHelper.GetDistanceToMeterConversion(unitCode);
				return true;
			}
			catch (ArgumentException)
			{
				return false;
			}
		}

		/// <summary>
		/// The CoDIA result a client gets for a failed persistence operation: a
		/// BoPersistenceException carrying the operation and the server's error text.
		/// </summary>
		public static CoDIAException CodiaExceptionFromPersistenceServerException(string message, PersistenceServerException exception)
		{
			return new BoPersistenceException(message + " " + exception.Message,
				new BoPersistenceError(exception.Operation, exception.Message));
		}

		/// <summary>
		/// Formats one value as C's printf does for a single conversion: "%[flags][width][.precision]type"
		/// with type d, i, u, x, X, o, f, F, e, E, g, G or s, e.g. "%.2f" of 3.14159 gives "3.14".
		/// Text around the conversion is kept; "%%" gives "%". Numbers use the invariant culture.
		/// </summary>
		public static string Sprintf(string format, object value)
		{
			StringBuilder result = new StringBuilder();
			int i = 0;
			bool valueUsed = false;
			while (i < format.Length)
			{
				char c = format[i];
				if (c != '%')
				{
					result.Append(c);
					i++;
					continue;
				}
				if (i + 1 < format.Length && format[i + 1] == '%')
				{
					result.Append('%');
					i += 2;
					continue;
				}
				i++;
				bool leftAlign = false, plus = false, space = false, zeroPad = false, alternate = false;
				for (; i < format.Length; i++)
				{
					char f = format[i];
					if (f == '-') leftAlign = true;
					else if (f == '+') plus = true;
					else if (f == ' ') space = true;
					else if (f == '0') zeroPad = true;
					else if (f == '#') alternate = true;
					else break;
				}
				int width = 0;
				while (i < format.Length && Char.IsDigit(format[i]))
				{
					width = width * 10 + (format[i] - '0');
					i++;
				}
				int precision = -1;
				if (i < format.Length && format[i] == '.')
				{
					i++;
					precision = 0;
					while (i < format.Length && Char.IsDigit(format[i]))
					{
						precision = precision * 10 + (format[i] - '0');
						i++;
					}
				}
				// length modifiers (h, l, L) do not matter here
				while (i < format.Length && (format[i] == 'h' || format[i] == 'l' || format[i] == 'L'))
				{
					i++;
				}
				if (i >= format.Length)
				{
					break;
				}
				char type = format[i];
				i++;
				object arg = valueUsed ? null : value;
				valueUsed = true;
				string text = FormatOne(type, precision, alternate, arg);
				if (plus || space)
				{
					if ("dieEfFgG".IndexOf(type) >= 0 && !text.StartsWith("-"))
					{
						text = (plus ? "+" : " ") + text;
					}
				}
				if (text.Length < width)
				{
					if (leftAlign)
					{
						text = text.PadRight(width);
					}
					else if (zeroPad && type != 's')
					{
						int signLength = (text.StartsWith("-") || text.StartsWith("+") || text.StartsWith(" ")) ? 1 : 0;
						text = text.Substring(0, signLength) + text.Substring(signLength).PadLeft(width - signLength, '0');
					}
					else
					{
						text = text.PadLeft(width);
					}
				}
				result.Append(text);
			}
			return result.ToString();
		}

		protected static string FormatOne(char type, int precision, bool alternate, object arg)
		{
			CultureInfo inv = CultureInfo.InvariantCulture;
			switch (type)
			{
				case 'd':
				case 'i':
					return Convert.ToInt64(arg, inv).ToString(inv);
				case 'u':
					return Convert.ToUInt64(arg, inv).ToString(inv);
				case 'x':
					return Convert.ToInt64(arg, inv).ToString("x", inv);
				case 'X':
					return Convert.ToInt64(arg, inv).ToString("X", inv);
				case 'o':
					return Convert.ToString(Convert.ToInt64(arg, inv), 8);
				case 'f':
				case 'F':
					return Convert.ToDouble(arg, inv).ToString("F" + (precision < 0 ? 6 : precision).ToString(inv), inv);
				case 'e':
				case 'E':
				{
					string mantissa = Convert.ToDouble(arg, inv).ToString((type == 'e' ? "e" : "E") + (precision < 0 ? 6 : precision).ToString(inv), inv);
					// C prints at least two exponent digits: 1.5e+000 becomes 1.5e+00
					int ePos = mantissa.IndexOfAny(new char[] { 'e', 'E' });
					if (ePos >= 0 && mantissa.Length - ePos > 4)
					{
						string exp = mantissa.Substring(ePos + 2).TrimStart('0');
						mantissa = mantissa.Substring(0, ePos + 2) + exp.PadLeft(2, '0');
					}
					return mantissa;
				}
				case 'g':
				case 'G':
				{
					int digits = precision < 0 ? 6 : (precision == 0 ? 1 : precision);
					return Convert.ToDouble(arg, inv).ToString((type == 'g' ? "g" : "G") + digits.ToString(inv), inv);
				}
				case 's':
				{
					string text = arg == null ? "" : Convert.ToString(arg, inv);
					if (precision >= 0 && text.Length > precision)
					{
						text = text.Substring(0, precision);
					}
					return text;
				}
				case 'c':
					return arg == null ? "" : Convert.ToChar(arg, inv).ToString();
			}
			throw new FormatException("Unsupported conversion %" + type);
		}
	}
}
