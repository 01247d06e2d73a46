/*
 * Declares read access to a point array tied to a string target identifier.
 */
using System;

namespace DorsaLix.Calculation.Common
{
	public interface ICalculationRawTankTracePointSetDataAccess
	{
		String TargetId
		{
			get;
		}

		CalculationCurvePoint[] Points
		{
			get;
		}
	}
}
