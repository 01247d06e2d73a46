using System;
using System.Collections;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Logging;
using PrireLin.DataTypes.EC.Implementations;
using DorsaLix.Calculation.Common;

namespace DorsaLix.BO.Calculation
{
	/// <summary>
	/// Base class of calculations.
	/// </summary>
	public abstract class CalculationBase
	{
		/// <summary>
		/// Arguments of calcuation.
		/// </summary>
		protected Hashtable _Arguments;

		/// <summary>
		/// Performs the calculation itself.
		/// </summary>
		/// <param name="argumentValues">Values for each argument of the calculation.</param>
		/// <returns>Result of calculation.</returns>
		protected abstract Hashtable Calculate(Hashtable argumentValues, CalculationEnvironment env);


		public CalculationBase(Hashtable arguments)
		{
			_Arguments = arguments;
		}

		/// <summary>
		/// Executes the calculation defined in this object using a parameter record.
		/// </summary>
		/// <param name="record">Parameter record for which to perform the calculation.</param>
		/// <param name="implicitArguments">Argument values not to be taken from same record, e.g. height of bottom hole location.</param>
		/// <returns>Calculation results.</returns>
		public virtual Hashtable Execute(
			BoRecord record, 
			Hashtable implicitArguments,
			CalculationEnvironment env
			)
		{
			DbC.RequireParameterNotNull(this, record);

			// Both the parameters and the curves come from the same record, so a calculation sees
			// one consistent device state; values from elsewhere must come in through
			// implicitArguments.
			return Execute(record.Parameters, record.Curves, implicitArguments, env);
		}

		/// <summary>
		/// Executes the calculation defined in this object using parameters and curves.
		/// </summary>
		/// <param name="parameters">Parameters for which to perform the calculation.</param>
		/// <param name="curves">Curves for which to perform the calculation.</param>
		/// <param name="implicitArguments">Argument values not to be taken from same record, e.g. height of bottom hole location.</param>
		/// <returns>Calculation results.</returns>
		public virtual Hashtable Execute(
			Hashtable parameters, 
			Hashtable curves, 
			Hashtable implicitArguments,
			CalculationEnvironment env
			)
		{
            Log.Notice(this, "MethodEnter: Execute");
            try
            {
                // Built values come first, so an implicit argument whose key matches an argument
                // name makes Hashtable.Add throw ArgumentException instead of overriding it.
                Hashtable argumentValues = BuildArgumentValues(parameters, curves);
                // A null implicitArguments is allowed and simply adds nothing.
                if (implicitArguments != null)
                {
                    foreach (DictionaryEntry arg in implicitArguments)
                    {
                        argumentValues.Add(arg.Key, arg.Value);
                    }
                }

                // The combined table is keyed by argument name; Calculate must look values up by
                // those same names.
                Hashtable values = Calculate(argumentValues, env);

                // A calculation must return a table, even an empty one; null breaks this contract.
                DbC.Ensure(
                    this,
                    values != null,
                    "Null results"
                    );

                LogTrace.Method.TerminateNormally(this, "Execute");
                return values;
            }
            catch (Exception e)
            {
                PrireLin.Trace.CatchedException(this, e);

                LogTrace.Method.TerminateAbnormal(this, "Execute", e.Message, null);
                // The exception is logged and then rethrown unchanged, so callers still see the
                // original type and stack.
                throw;
            }
        }

		/// <summary>
		/// Takes specifications of calculation arguments and builds actual argument values.
		/// </summary>
		/// <param name="parameters">Used to specify argument values referring to parameters of a hydraulic component.</param>
		/// <param name="curves">Used to specify argument values referring to curves of a hydraulic component.</param>
		/// <returns></returns>
		public Hashtable BuildArgumentValues(Hashtable parameters, Hashtable curves)
		{
            Log.Notice(this, "MethodEnter: BuildArgumentValues");
            try
            {
                Hashtable argValues = new Hashtable();

                // Arguments are checked when the values are built, not in the constructor, so a
                // null table only fails here.
                DbC.RequireMemberNotNull(this, _Arguments);

                // Hashtable order is not defined, so no argument may depend on another having been
                // built first.
                foreach (CalculationArgumentBase argSpec in _Arguments.Values)
                {
                    DbC.Assert(this, argSpec != null, "Null argument");

                    object argValue = argSpec.BuildValue(parameters, curves);
                    // Every argument must produce a value; null is treated as a contract
                    // violation, never as "missing".
                    DbC.Assert(this, argValue != null, string.Format("Null argument value built in argument {0}", argSpec.Name));

                    // Two arguments with the same Name make Add throw, so names must be unique
                    // within one calculation.
                    argValues.Add(argSpec.Name, argValue);
                }

                LogTrace.Method.TerminateNormally(this, "BuildArgumentValues");
                return argValues;
            }
            catch (Exception e)
            {
                PrireLin.Trace.CatchedException(this, e);

                LogTrace.Method.TerminateAbnormal(this, "BuildArgumentValues", e.Message, null);
                throw;
            }
        }
	}
}
