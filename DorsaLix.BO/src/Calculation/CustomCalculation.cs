using System;
using System.Collections;
using System.Reflection;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;
using DorsaLix.Calculation.Common;

namespace DorsaLix.BO.Calculation
{
	/// <summary>
	/// Provides an execution of a user-defined calculation.
	/// </summary>
	public class CustomCalculation: CalculationBase
	{
		protected Assembly _Assembly;
		protected Type _Class;
		protected MethodInfo _Method;

		/// <summary>
		/// The class is instantiated through its parameterless constructor on every call, so any
		/// instance state is never kept between calculations.
		/// </summary>
		public CustomCalculation (Assembly assembly,Type xclass,MethodInfo method,Hashtable arguments) : base(arguments)
		{
			Log.Notice(this, "MethodEnter: CustomCalculation");
			_Assembly = assembly;
			_Class = xclass;
			_Method = method;
		}

		/// <summary>
		/// Calculates function-specific argument values.
		/// </summary>
		/// <param name="argumentValues">Values of arguments to bew given to calculation.</param>
		/// <param name="env">Calculation environment.</param>
		/// <returns>Calculation results.</returns>
		protected override Hashtable Calculate (Hashtable argumentValues,CalculationEnvironment env)
		{
			Log.Notice(this, "MethodEnter: Calculate");
			try 
			{
				DbC.RequireMemberNotNull(this, _Class);
				DbC.RequireMemberNotNull(this, _Method);
				
				object[] parms = new object[2];
				parms[0] = argumentValues;
				parms[1] = env;
				object obj = System.Activator.CreateInstance(_Class);
				// The method must accept (Hashtable, CalculationEnvironment) and return a
				// Hashtable; anything else fails the asserts below.
				object result = _Method.Invoke(obj,parms);
				DbC.Assert(this, result != null, "Null invoke result");
				Hashtable results = result as Hashtable;
				DbC.Assert(this, results != null, string.Format("Invalid result type {0}",result.GetType().ToString()));
				LogTrace.Method.TerminateNormally(this, "Calculate");
				return results;
			}
			catch (Exception ex)
			{
				PrireLin.Trace.CatchedException(this, ex);
				LogTrace.Method.TerminateAbnormal(this, "Calculate", ex.Message, null);
				/* if invoke finally throwed ant exception then 
				 * the invoker exception is thrown and the original one
				 * is carried as inner exception.
				 * We provide the message that the original exception is thrown. */
				if (ex.InnerException != null)
				{
					Exception nex = new Exception(_Method.Name + ": " + ex.InnerException.Message,ex.InnerException);
					throw nex;                
				}
				throw;
			}
		}
	}
}
