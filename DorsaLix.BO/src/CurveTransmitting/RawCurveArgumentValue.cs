/*
 * Wraps either a sampled CaCurve or an XY CaCurveXY so that a calculation can read the raw
 * samples, X range, step and X unit through ICalculationRawCurveDataAccess. The constructor used
 * decides which of the two fields is set. XMin, XMax and XUnit use whichever curve is present,
 * while YCurveSamples and XDelta need the sampled form and XYCurveSamples needs the XY form.
 */
using PrireLin.DataTypes.EC.Implementations;

using DorsaLix.Calculation.Common;

namespace DorsaLix.BO.CurveTransmitting
{
	public class RawCurveArgumentValue : DorsaLix.Calculation.Common.ICalculationRawCurveDataAccess
	{
		protected CaCurve _YCurve;
		protected CaCurveXY _XYCurve;

		public RawCurveArgumentValue(CaCurve curve)
		{
			_YCurve = curve;
		}
		public RawCurveArgumentValue(CaCurveXY curve)
		{
			_XYCurve = curve;
		}

		public PrireLin.DataTypes.EC.Implementations.CaCurve YCurve
		{
			get { return _YCurve; }
		}
		public PrireLin.DataTypes.EC.Implementations.CaCurveXY XYCurve
		{
			get { return _XYCurve; }
		}

		#region ICalculationRawCurveDataAccess Members

		public float[] YCurveSamples
		{
			get	{ return _YCurve.Data; }
		}

		public DorsaLix.Calculation.Common.CalculationCurvePoint[] XYCurveSamples
		{
			get
			{
				// Builds a new array on every read and narrows each double coordinate to float. A
				// curve with a Count of 0 gives an empty array.
				int n = _XYCurve.Count;

				DorsaLix.Calculation.Common.CalculationCurvePoint[] points = 
					new DorsaLix.Calculation.Common.CalculationCurvePoint[n];

				for(int i = 0; i < n; i++)
				{
					double x, y;
					_XYCurve.GetPoint(i, out x, out y);

					points[i] = new CalculationCurvePoint((float) x, (float) y);
				}

				return points;
			}
		}

		public float XMin
		{
			get 
			{
				float xMin;

				if (_YCurve != null)
				{
					xMin = (float) _YCurve.CorrXMin;
				}
				else
				{
					xMin = (float) _XYCurve.CorrXMin;
				}
				
				return xMin;
			}
		}

		public float XMax
		{
			get 
			{
				float xMax;

				if (_YCurve != null)
				{
					xMax = (float) _YCurve.CorrXMax;
				}
				else
				{
					xMax = (float) _XYCurve.CorrXMax;
				}

				return xMax;
			}
		}

		public float XDelta
		{
			get { return (float) _YCurve.Delta; }
		}

		// unit code as string!
		public string XUnit
		{
			get 
			{
				ushort valBoUnit;
				
				if (_YCurve != null)
				{
					valBoUnit = _YCurve.XUnit;
				}
				else
				{
					valBoUnit = _XYCurve.XUnit;
				}
				
				// The numeric unit value is turned into its unit code string.
				return CalculationHelper.UnitCodeFromEnumValue(valBoUnit);
			}
		}
		#endregion
	}
}
