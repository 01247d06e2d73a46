/*
 * Holds one mutable X/Y pair of single-precision floats; the parameterless constructor starts both
 * coordinates at zero.
 */
namespace DorsaLix.Calculation.Common
{
	public class CalculationCurvePoint
	{
		protected float _X;
		protected float _Y;

		public CalculationCurvePoint()
		{
			_X = 0;
			_Y = 0;
		}

		public CalculationCurvePoint(float x, float y)
		{
			_X = x;
			_Y = y;
		}

		public float X 
		{ 
			get { return _X; } 
			set { _X = value; }
		}

		public float Y
		{
			get { return _Y; } 
			set { _Y = value; }
		}

	}
}
