using System;
using System.Collections;
using PrireLin.DataTypes.EC.Implementations;
using DorsaLix.Calculation.Common;

namespace DorsaLix.BO.Calculation
{
	/// <summary>
	/// Contains value of a calculation that refers to a curve.
	/// </summary>
	public class CalculationCurveArgumentValue : ICalculationCurveDataAccess
	{
		/// <summary>
		/// Value of calculation as a curve.
		/// </summary>
		protected BoCurve _Curve;


		/// <summary>
		/// Constructs a calculation argument value that refers to a curve.
		/// </summary>
		/// <param name="curve"></param>
		public CalculationCurveArgumentValue(BoCurve curve)
		{
			// The curve is held by reference, so later edits to it show up in Points1 and Points2.
			_Curve = curve;
		}

		/// <summary>
		/// Value of calculation as a curve.
		/// </summary>
		public BoCurve Curve
		{
			get
			{
				return _Curve;
			}
		}

		/// <summary>
		/// Gets first polyline constituting the curve as a list of points.
		/// </summary>
		public CalculationCurvePoint[] Points1
		{
			get
			{
				// Each read builds a new array; callers that use it repeatedly should keep their
				// own copy.
				return BuildPoints(_Curve.Points1);
			}
		}

		/// <summary>
		/// Gets second polyline constituting the curve as a list of points.
		/// </summary>
		public CalculationCurvePoint[] Points2
		{
			get
			{
				return BuildPoints(_Curve.Points2);
			}
		}

		/// <summary>
		/// Takes points from model and builds an array of points to be passed to calcuation algorithms.
		/// </summary>
		/// <param name="modelPoints">List of points in a polyline of a curve.</param>
		/// <returns>Array of points to passed to calcuation algorithms.</returns>
		protected CalculationCurvePoint[] BuildPoints(ArrayList modelPoints)
		{
			int index;

			CalculationCurvePoint[] retVal = 
				new CalculationCurvePoint[modelPoints.Count];

			index = 0;

			// Every element must be a PointF, or the foreach cast throws InvalidCastException.
			foreach (System.Drawing.PointF modelPoint in modelPoints)
			{
				CalculationCurvePoint newPoint = new CalculationCurvePoint();
				newPoint.X = modelPoint.X;
				newPoint.Y = modelPoint.Y;

				// Points keep their polyline order, and an empty list gives an empty array.
				retVal[index++] = newPoint;
			}

			return retVal;
		}
	}
}
