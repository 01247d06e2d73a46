using System;
using System.Globalization;
using CoDIA.BasicDataTypes;
using DorsaLix.Calculation.Common;

namespace DorsaLix.BO
{
	/// <summary>
	/// Converts a distance given in a unit code ("mm", "m", "ft", ...) to meters; an empty unit
	/// means the value already is in meters, an unknown unit throws.
	/// </summary>
	public static class StaticHelper
	{
		public static double GetMeterValue(string unitCode, double value)
		{
			if (unitCode == null || unitCode.Trim().Length == 0)
			{
				return value;
			}
			return value * CalculationHelper.GetDistanceToMeterConversion(unitCode.Trim());
		}
	}

	/// <summary>
	/// Conversions of parameter values shown in the user interface.
	/// </summary>
	public static class DataTypeConverter
	{
		/// <summary>
		/// Reads a floating-point number from a UI value: a number, a CoDIA value boxing a number, or
		/// a text with '.' or ',' as decimal separator. False when it holds none.
		/// </summary>
		public static bool ConvertFloating(object uiValue, out double value)
		{
			value = 0;
			if (uiValue == null)
			{
				return false;
			}
			CoDIAValue codiaValue = uiValue as CoDIAValue;
			if (codiaValue != null)
			{
				uiValue = codiaValue.BoxedValue;
				if (uiValue == null)
				{
					return false;
				}
			}
			string text = uiValue as string;
			if (text != null)
			{
				return Double.TryParse(text.Trim().Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out value);
			}
			if (uiValue is IConvertible && !(uiValue is bool) && !(uiValue is char) && !(uiValue is DateTime))
			{
				try
				{
					value = Convert.ToDouble(uiValue, CultureInfo.InvariantCulture);
					return true;
				}
				catch (FormatException)
				{
					return false;
				}
				catch (InvalidCastException)
				{
					return false;
				}
			}
			return false;
		}

		public static double GetMeterValue(string unitCode, double value)
		{
			return StaticHelper.GetMeterValue(unitCode, value);
		}
	}
}
