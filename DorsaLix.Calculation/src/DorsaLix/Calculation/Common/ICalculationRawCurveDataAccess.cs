/*
 * Declares read access to raw curve samples, as Y values only or as X/Y pairs, plus an X range,
 * step and unit.
 */
using System;

namespace DorsaLix.Calculation.Common
{
	public interface ICalculationRawCurveDataAccess
	{
		float[] YCurveSamples
		{
			get;
		}

		CalculationCurvePoint[] XYCurveSamples
		{
			get;
		}

		float XMin
		{
			get;
		}

		float XMax
		{
			get;
		}

		float XDelta
		{
			get;
		}

		String XUnit
		{
			get;
		}
	}
}
