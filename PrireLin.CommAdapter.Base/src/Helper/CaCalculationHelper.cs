/*
 * Maps a numeric unit enum value to a distance unit code and converts distances between that unit
 * and meters. Both conversion methods share one factor table, multiplying to reach meters and
 * dividing to leave them. Unknown codes and enum values throw ArgumentException.
 */
namespace PrireLin.CommAdapter.Base.Helper
{
	using System;

	public class CaCalculationHelper
	{
		public static string UnitCodeFromEnumValue(ushort enumValue)
		{
			switch (enumValue)
			{
				case 1010: return "m";
				case 1011: return "km";
				case 1012: return "cm";
				case 1013: return "mm";
				case 1014: return "um";
				case 1015: return "nm";
				case 1016: return "pm";
				case 1017: return "A";
				case 1018: return "ft";
				case 1019: return "in";
				case 1020: return "yd";
				case 1021: return "mile";
				default: throw new ArgumentException("Unrecognized unit enum value " + enumValue, "enumValue");
			}
		}

		/// <summary>
		/// Multiplies by the factor, so 2.5 with "km" gives 2.5 × 1000 = 2500 m.
		/// </summary>
		public static float ConvertDistanceToMeter(float distance, string unitCode)
		{
			float conversion = GetDistanceToMeterConversion(unitCode);
			return distance * conversion;
		}

		/// <summary>
		/// Divides by the same factor, so 1 m with "ft" gives 1 / 0.3048 ≈ 3.2808 ft.
		/// </summary>
		public static float ConvertDistanceFromMeter(float distance, string unitCode)
		{
			float conversion = GetDistanceToMeterConversion(unitCode);
			return distance / conversion;
		}

		public static float GetDistanceToMeterConversion(string unitCode)
		{
			switch (unitCode)
			{
				case "m": return 1f;
				case "km": return 1000f;
				case "cm": return 0.01f;
				case "mm": return 0.001f;
				case "um": return 0.000001f;
				case "nm": return 0.000000001f;
				case "pm": return 0.000000000001f;
				case "A": return 0.0000000001f;
				case "ft": return 0.3048f;
				case "in": return 0.0254f;
				case "yd": return 0.9144f;
				case "mile": return 1609.344f;
				default: throw new ArgumentException("Unsupported distance unit code " + unitCode, "unitCode");
			}
		}
	}
}
