/*
 * Supplies one named calculation, "ValueCompare", which reports under the key "available" whether
 * the "value" argument equals the "eq" argument, both read as unsigned 32-bit integers. A missing
 * or wrongly typed argument is logged and raised as a CoDIAException. The catch block traces every
 * failure and rethrows it. DynamicAlgorithmsFeaturesCalculator reads the "available" entry and
 * requires it to be a bool.
 */
using System;
using System.Collections;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Logging;
using DorsaLix.Calculation.Common;

namespace DorsaLix.BO.Calculation
{
	/// <summary>
	/// Provides calculation library to be used for determition of availability of dyanmic algorithms features.
	/// </summary>
	public class DynamicAlgorithmsFeaturesCalculationLibrary : CalculationLibraryBase
	{
		public DynamicAlgorithmsFeaturesCalculationLibrary() : base()
		{
			RegisterCalculation("ValueCompare",new CalculationLibraryBase.CalculationHandler(ExecuteValueCompare));
		}

		/// <summary>
		/// Compares given value with equal.
		/// Supported result keys: available.
		/// Supported argument keys: value, eq.
		/// </summary>
		/// <param name="arguments">Passed in arguments to calculation.</param>
		/// <param name="env">Calculation environment</param>
		/// <returns>Calculation result.</returns>
		protected Hashtable ExecuteValueCompare(Hashtable arguments, CalculationEnvironment env)
		{
			Log.Notice(this, "MethodEnter: ExecuteValueCompare");
			try 
			{
				Hashtable results = new Hashtable();
		
				/* value argument */
				object valueArg = arguments["value"];
				if (valueArg == null)
				{
					Log.Error(this, "No [value] argument given.");
					throw new CoDIAException("No [value] argument given in [ValueCompare] dynamic algorithms features calculation description.");
				}
				if (valueArg is ICalculationValueAccess == false)
				{
					Log.Error(this, string.Format("Invalid [value] argument type {0}",valueArg.GetType()));
					throw new CoDIAException(string.Format("Invalid type {0} of [value] argument given in [ValueCompare] dynamic algorithms features calculation description.",valueArg.GetType()));
				}
				// Both sides are compared after conversion by AsUInt32, so the comparison is made
				// on whatever values that accessor returns, not on the stored representation.
				uint value = (valueArg as ICalculationValueAccess).AsUInt32;

				/* eq argument */
				object eqArg = arguments["eq"];
				if (eqArg == null)
				{
					Log.Error(this, "No [eq] argument given.");
					throw new CoDIAException("No [eq] argument given in [ValueCompare] dynamic algorithms features calculation description.");
				}
				if (eqArg is ICalculationValueAccess == false)
				{
					Log.Error(this, string.Format("Invalid [eq] argument type {0}",eqArg.GetType()));
					throw new CoDIAException(string.Format("Invalid type {0} of [eq] argument given in [ValueCompare] dynamic algorithms features calculation description.",eqArg.GetType()));
				}
				uint eq = (eqArg as ICalculationValueAccess).AsUInt32;

				/* return values */
				results.Add("available",(value == eq));
				LogTrace.Method.TerminateNormally(this, "ExecuteValueCompare");
				return results;
			}
			catch (Exception ex) 
			{
				PrireLin.Trace.CatchedException(this, ex);
				LogTrace.Method.TerminateAbnormal(this, "ExecuteValueCompare", ex.Message, null);
				// A bare throw keeps the original exception and stack trace after tracing.
				throw;
			}
		}
	}
}
