using System;
using DorsaLix.Calculation.Common;
using System.Collections;
using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.DesignByContract;

namespace DorsaLix.BO.Calculation
{
	/// <summary>
	/// Calculator for read ranges.
	/// </summary>
	public class ReadRangeCalculator : CalculatorBase
	{
		/// <summary>
		/// Initializes a new instance of the <b>ReadRangeCalculator</b> class.
		/// </summary>
		/// <param name="descModel">Description model.</param>
		/// <param name="calcManager">Calculation manager.</param>
		public ReadRangeCalculator(DorsaLix.BO.DescriptionServices.DescriptionModel descModel, CalculationManager calcManager)
			: base(descModel, calcManager)
		{
			Log.Notice(this, "MethodEnter: ReadRangeCalculator.ctor");
		}

		/// <summary>
		/// Calculates the read range.
		/// </summary>
		/// <param name="rangeLower">Output lower.</param>
		/// <param name="rangeUpper">Output upper.</param>
		/// <param name="parameters">Calculation paramters, describing the reference environment.</param>
		public void Execute(ref float rangeLower, ref float rangeUpper, Hashtable parameters)
		{
			Log.Notice(this, "MethodEnter: Execute");
			try
			{
				CalculationEnvironment env = BuildEnvironment();

				CalculationBase rraCalc = _CalculationManager.GetReadRangeCalculation();
				// A result key that is missing or null leaves the matching ref argument as the
				// caller passed it, so callers should preset defaults; for example, the
				// empty-value-based calculation never changes rangeLower.
				Hashtable res = rraCalc.Execute(parameters, null, null, env);
				object lowerVal = res["lower"];
				if (lowerVal != null)
				{
					// A non-null result must be a boxed float. Any other numeric type fails the
					// assertion instead of being converted.
					DbC.Assert(this, lowerVal is float, string.Format("Invalid lower result type {0}", lowerVal.GetType().Name));
					rangeLower = (float)lowerVal;
				}
				object upperVal = res["upper"];
				if (upperVal != null)
				{
					DbC.Assert(this, upperVal is float, string.Format("Invalid upper result type {0}", upperVal.GetType().Name));
					rangeUpper = (float)upperVal;
				}

				LogTrace.Method.TerminateNormally(this, "Execute");
			}
			catch (Exception ex)
			{
				PrireLin.Trace.CatchedException(this, ex);
				LogTrace.Method.TerminateAbnormal(this, "Execute", ex.Message, null);
				throw;
			}
		}
	}
}
