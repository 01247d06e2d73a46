/*
 * Base for calculators: it holds a description model and a calculation manager, and builds a
 * calculation environment from the X and Y units of the description's curve-set measurement.
 * Subclasses call BuildEnvironment before they run a calculation. Any exception on the way is
 * traced and then rethrown.
 */
using System;

using DorsaLix.Calculation.Common;

namespace DorsaLix.BO.Calculation
{
	public class CalculatorBase
	{
		protected CalculationManager _CalculationManager;
		protected DorsaLix.BO.DescriptionServices.DescriptionModel _DescriptionModel;

		public CalculatorBase(
			DorsaLix.BO.DescriptionServices.DescriptionModel descModel,
			CalculationManager calcManager)
		{
			_DescriptionModel = descModel;
			_CalculationManager = calcManager;
		}

		protected DorsaLix.Calculation.Common.CalculationEnvironment BuildEnvironment()
		{
			CoDIA.Infrastructure.Logging.Log.Notice(this, "MethodEnter: BuildEnvironment");
			try
			{
				// Both units come from the same Measurement node. A null anywhere along the
				// Root.CurveSet.Measurement chain throws here, is traced and is rethrown.
				string ecXUnit = _DescriptionModel.Root.CurveSet.Measurement.XUnit;
				string ecYUnit = _DescriptionModel.Root.CurveSet.Measurement.YUnit;

				DorsaLix.Calculation.Common.CalculationEnvironment calcEnvironment =
					new DorsaLix.Calculation.Common.CalculationEnvironment(ecXUnit, ecYUnit);

				CoDIA.Infrastructure.Logging.LogTrace.Method.TerminateNormally(this, "BuildEnvironment");
				return calcEnvironment;
			}
			catch (Exception e)
			{
				PrireLin.Trace.CatchedException(this, e);
				CoDIA.Infrastructure.Logging.LogTrace.Method.TerminateAbnormal(this, "BuildEnvironment", e.Message, null);
				throw;
			}
		}
	}
}
