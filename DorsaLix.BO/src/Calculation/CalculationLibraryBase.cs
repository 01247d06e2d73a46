using System;
using System.Collections;
using DorsaLix.BO.Common;
using DorsaLix.Calculation.Common;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Exceptions;

namespace DorsaLix.BO.Calculation
{
	/// <summary>
	/// <p>Is the collection of all pre-defined calculations that are available in this calculation tool suite.</p>
	/// <p>Is the default base-class to be used to define such a collection.</p>
	/// </summary>
	public class CalculationLibraryBase : ICalculationLibrary
	{
		/// <summary>
		/// Handlers of all registered calculations.
		/// </summary>
		protected Hashtable _RegisteredCalculations = new Hashtable();


		public CalculationLibraryBase()
		{
		}

		/// <summary>
		/// Used for application programmers to register calcuation handler methods.
		/// </summary>
		/// <param name="algorithmId">ID of algorithm to be registered.</param>
		/// <param name="handler">Handler used to execute algorithm.</param>
		protected void RegisterCalculation(
			string algorithmId,
			CalculationHandler handler)
		{
			DbC.RequireParameterNotNull(this, algorithmId);
			DbC.Require(this, algorithmId.Length != 0, "Empty algorithm ID");
			DbC.RequireParameterNotNull(this, handler);

			// Registering an ID twice makes Hashtable.Add throw, so each algorithm ID maps to
			// exactly one handler.
			_RegisteredCalculations.Add(algorithmId, handler);
		}

		/// <summary>
		/// <p>Executes a calculation.</p>
		/// <p>Internally maps algorithm ID to a registered handler, then invokes it.</p>
		/// </summary>
		/// <param name="algorithmId">ID of the calculation to be executed.</param>
		/// <param name="arguments">Arguments used for execution of calculation.</param>
		public Hashtable Execute(
			string algorithmId,
			Hashtable arguments,
			CalculationEnvironment env
			)
		{
			CalculationHandler calcHandler;

			// An unknown ID gives null, which fails this type test, so unknown IDs end in the
			// exception below instead of a null call.
			if (_RegisteredCalculations[algorithmId] is CalculationHandler)
			{
				calcHandler = (CalculationHandler) _RegisteredCalculations[algorithmId];
			}
			else
			{
				throw new CoDIAException(String.Format("Invalid algorithm ID {0}", algorithmId));
			}

			return calcHandler(arguments, env);
		}

		/// <summary>
		/// Method invoked to execute a registered calculation.
		/// </summary>
		/// <param name="arguments">Arguments to be passed to the calculation.</param>
		/// <returns>Results of the calculation.</returns>
		protected delegate Hashtable CalculationHandler(
			Hashtable arguments,
			CalculationEnvironment env
			);

		/// <summary>
		/// Takes value and converts it to a unit code.
		/// </summary>
		/// <param name="value">Computation value, i.e. expected to contain a unit code as a string.</param>
		/// <param name="argName">Name of argument.</param>
		/// <returns>unit code</returns>
		protected string ConvertValueToUnitCode(ICalculationValueAccess value, string argName)
		{
			DbC.RequireParameterNotNull(this, value);

			// Only a value that is already a string is accepted; numbers are not turned into unit
			// codes.
			if (value.Value is string)
			{
				return value.AsString;
			}
			else
			{
				throw new CoDIAException(
					String.Format("Invalid value type {0} for unit parameter argument {1}",
					value.GetType().Name,
					argName)
					);
			}
		}

		/// <summary>
		/// Converts a distance from a unit code defined distance to meter.
		/// </summary>
		/// <param name="distance"></param>
		/// <param name="unitCode"></param>
		/// <returns></returns>
		protected float ConvertDistanceToMeter(float distance, string unitCode)
		{
			// Unit handling lives in Helper so registered calculations can use the same
			// conversions.
			return Helper.ConvertDistanceToMeter(distance, unitCode);
		}

		/// <summary>
		/// Converts a distance from meter to a unit code defined distance.
		/// </summary>
		/// <param name="distance"></param>
		/// <param name="unitCode"></param>
		/// <returns></returns>
		protected float ConvertDistanceFromMeter(float distance, string unitCode)
		{
			return Helper.ConvertDistanceFromMeter(distance, unitCode);
		}
	}
}
