/*
 * Maps the numeric unit codes 1010 to 1021 to short distance unit strings and converts float
 * distances to and from meters through one factor table. Both conversion methods get their factor
 * from GetDistanceToMeterConversion, so a string it rejects makes either of them throw
 * ArgumentException. UnitCodeFromEnumValue returns only strings that this table accepts.
 */
using System;

namespace DorsaLix.Calculation.Common
{
	public class CalculationHelper
	{
		private const UInt16 MeterUnitCode = 1010;
		private const UInt16 KilometerUnitCode = 1011;
		private const UInt16 CentimeterUnitCode = 1012;
		private const UInt16 MillimeterUnitCode = 1013;
		private const UInt16 MicrometerUnitCode = 1014;
		private const UInt16 NanometerUnitCode = 1015;
		private const UInt16 PicometerUnitCode = 1016;
		private const UInt16 AngstromUnitCode = 1017;
		private const UInt16 FootUnitCode = 1018;
		private const UInt16 InchUnitCode = 1019;
		private const UInt16 YardUnitCode = 1020;
		private const UInt16 MileUnitCode = 1021;

		/// <summary>
		/// Any value outside the twelve codes, including 0, matches no case and throws
		/// ArgumentException naming the parameter.
		/// </summary>
		public static String UnitCodeFromEnumValue(UInt16 enumValue)
		{
			switch (enumValue)
			{
				case MeterUnitCode:
					return "m";
				case KilometerUnitCode:
					return "km";
				case CentimeterUnitCode:
					return "cm";
				case MillimeterUnitCode:
					return "mm";
				case MicrometerUnitCode:
					return "um";
				case NanometerUnitCode:
					return "nm";
				case PicometerUnitCode:
					return "pm";
				case AngstromUnitCode:
					return "A";
				case FootUnitCode:
					return "ft";
				case InchUnitCode:
					return "in";
				case YardUnitCode:
					return "yd";
				case MileUnitCode:
					return "mile";
			}
			throw new System.ArgumentException("Unrecognized unit enum value " + enumValue.ToString(), "enumValue");
		}

		public static float ConvertDistanceToMeter(float distance, String unitCode)
		{
			float conversion = GetDistanceToMeterConversion(unitCode);
			return distance * conversion;
		}

		/// <summary>
		/// Divides by the meters-per-unit factor, the inverse of ConvertDistanceToMeter: 1 m with
		/// "ft" gives 1 / 0.3048 ≈ 3.28 ft.
		/// </summary>
		public static float ConvertDistanceFromMeter(float distance, String unitCode)
		{
			float conversion = GetDistanceToMeterConversion(unitCode);
			return distance / conversion;
		}

		/// <summary>
		/// Returns how many meters one unit is. Matching is exact and case-sensitive, so "M" or
		/// "Km" throws, and a null unitCode matches no case and also reaches the throw.
		/// </summary>
		public static float GetDistanceToMeterConversion(String unitCode)
		{
			//if exception is thrown there unit string not known
			switch (unitCode)
			{
				case "m":
					return 1.0f;
				case "km":
					return 1000.0f;
				case "cm":
					return 0.01f;
				case "mm":
					return 0.001f;
				case "um":
					return 0.000001f;
				case "nm":
					return 0.000000001f;
				case "pm":
					return 0.000000000001f;
				case "A":
					return 0.0000000001f;
				case "ft":
					return 0.3048f;
				case "in":
					return 0.0254f;
				case "yd":
					return 0.9144f;
				case "mile":
					return 1609.344f;
			}
			throw new System.ArgumentException("Unsupported distance unit code " + unitCode, "unitCode");
		}
	}
}
