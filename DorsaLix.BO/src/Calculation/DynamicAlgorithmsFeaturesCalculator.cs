using System;
using System.Collections;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;
using DorsaLix.Calculation.Common;
using DorsaLix.BO.DescriptionServices;
using CoDIA.Infrastructure.Exceptions;

namespace DorsaLix.BO.Calculation
{
	/// <summary>
	/// Provides dynamic algorithms features calculation.
	/// </summary>
	public class DynamicAlgorithmsFeaturesCalculator: CalculatorBase
	{
		public DynamicAlgorithmsFeaturesCalculator (DescriptionModel descModel, CalculationManager calcManager) : base(descModel, calcManager)
		{
			Log.Notice(this, "MethodEnter: DynamicAlgorithmsFeaturesCalculator");
		}

		/// <summary>
		/// Executes the dynamic algorithms features calculation specified by the given dynAlgFeatures calculation description.
		/// </summary>
		/// <param name="parameters">Calculation parmaeters.</param>
		/// <returns>Wether calculation founds that requested dynamic algorithms features are supported by the loaded devices.</returns>
		public bool Execute(Hashtable parameters)
		{
			Log.Notice(this, "MethodEnter: Execute");
			try 
			{
				CalculationBase dynAlgFeaturesCalc = _CalculationManager.GetDynAlgFeaturesCalculation();
				// A missing feature calculation means available, not unsupported.
				if (dynAlgFeaturesCalc == null) 
				{
					// if no definition of feature availability in calculation section exists the feature is assumed to be available 
					return true;
				}

				CalculationEnvironment environment = BuildEnvironment();
				// A missing "available" key and a non-bool value are both treated as errors rather
				// than as false.
				Hashtable results = dynAlgFeaturesCalc.Execute(parameters,null,null,environment);

				object availableResult = results["available"];
				if (availableResult == null) 
				{
					Log.Error(this, "Calculation did not return [available] result");
					throw new CoDIAException("Dynamic algorithms features calculation did not return [available] result.");
				}
				if (availableResult is bool == false) 
				{
					Log.Error(this, string.Format("Invalid [available] result type {0}", availableResult.GetType()));
					throw new CoDIAException(string.Format("Invalid dynamic algorithms features calculation [available] result type {0}.",availableResult.GetType()));
				}
				bool available = (bool)availableResult;

				LogTrace.Method.TerminateNormally(this, "Execute");
				return available;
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
