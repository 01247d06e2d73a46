/*
 * Declares read access to two arrays of curve points, named Points1 and Points2.
 */
namespace DorsaLix.Calculation.Common
{
	public interface ICalculationCurveDataAccess
	{
		CalculationCurvePoint[] Points1
		{
			get;
		}

		CalculationCurvePoint[] Points2
		{
			get;
		}
	}
}
