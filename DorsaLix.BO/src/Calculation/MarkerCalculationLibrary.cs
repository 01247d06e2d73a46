using System.Collections;
using CoDIA.Infrastructure.DesignByContract;
using DorsaLix.Calculation.Common;

namespace DorsaLix.BO.Calculation
{
	/// <summary>
	/// Provides marker calculation functions.
	/// </summary>
	public class MarkerCalculationLibrary : CalculationLibraryBase
	{
		/// <summary>
		/// These handler names are the keys that marker descriptions use to select a calculation.
		/// </summary>
		public MarkerCalculationLibrary() : base()
		{
			RegisterCalculation("XIdentity",new CalculationLibraryBase.CalculationHandler(ExecuteXIdentity));
			RegisterCalculation("YIdentity",new CalculationLibraryBase.CalculationHandler(ExecuteYIdentity));
			RegisterCalculation("XYIdentity",new CalculationLibraryBase.CalculationHandler(ExecuteXYIdentity));
		}

		/// <summary>
		/// Executes an idenity calculation for x position.
		/// </summary>
		/// <param name="arguments">Values of arguments to bew given to calculation.</param>
		/// <param name="env">Calculation environment.</param>
		/// <returns>Calculation results.</returns>
		protected Hashtable ExecuteXIdentity(Hashtable arguments, CalculationEnvironment env)
		{
			Hashtable results = new Hashtable();
			CalculateXIdentity(arguments,env,results);
			return results;
		}

		/// <summary>
		/// Calculates identity calculation for x position.
		/// </summary>
		/// <param name="arguments">Values of arguments to bew given to calculation.</param>
		/// <param name="env">Calculation environment.</param>
		/// <param name="results">Argument pass-through to results of this calculation.</param>
		protected void CalculateXIdentity(Hashtable arguments, CalculationEnvironment env, Hashtable results)
		{
			DbC.RequireParameterNotNull(this, arguments);
			DbC.RequireParameterNotNull(this, results);

			/* x argument */
			object xArg = arguments["x"];
			DbC.Assert(this, xArg != null, "No argument x given");
			DbC.Assert(this, xArg is ICalculationValueAccess, 
				string.Format("Invalid type {0} of argument x",xArg.GetType().Name)
				);
			float xValue = (xArg as ICalculationValueAccess).AsSingle;

			/* xUnit argument */
			object xUnitArg = arguments["xUnit"];
			// The unit is chosen in this order: an explicit xUnit argument, then the unit carried
			// by x, then the environment's engineering unit when that unit is null or empty.
			string xUnit;
			if (xUnitArg == null) 
			{
				xUnit = (xArg as ICalculationValueAccess).Unit;
				if ((xUnit == null) || (xUnit.Length == 0)) 
				{
					xUnit = env.EngineeringXUnit;
				}
			} 
			else 
			{
				DbC.Assert(this, xUnitArg is ICalculationValueAccess,
					string.Format("Invalid type {0} of argument xUnit",xUnitArg.ToString())
					);
				xUnit = ConvertValueToUnitCode((xUnitArg as ICalculationValueAccess), "xUnit");
			}

			/* return the distance converted to required result unit */
			xValue = ConvertDistanceToMeter(xValue, xUnit);
			// Hashtable.Add throws if the key "x" is already present, so the results table must
			// not already hold it.
			results.Add("x",xValue);
		}


		/// <summary>
		/// Executes an idenity calculation for y position.
		/// </summary>
		/// <param name="arguments">Values of arguments to bew given to calculation.</param>
		/// <param name="env">Calculation environment.</param>
		/// <returns>Calculation results.</returns>
		protected Hashtable ExecuteYIdentity(Hashtable arguments, CalculationEnvironment env)
		{
			Hashtable results = new Hashtable();
			CalculateYIdentity(arguments,env,results);
			return results;
		}

		/// <summary>
		/// Calculates identity calculation for y position.
		/// </summary>
		/// <param name="arguments">Values of arguments to bew given to calculation.</param>
		/// <param name="env">Calculation environment.</param>
		/// <param name="results">Argument pass-through to results of this calculation.</param>
		protected void CalculateYIdentity(Hashtable arguments, CalculationEnvironment env, Hashtable results)
		{
			DbC.RequireParameterNotNull(this, arguments);
			DbC.RequireParameterNotNull(this, results);

			/* y argument */
			object yArg = arguments["y"];
			DbC.Assert(this, yArg != null, "No argument y given");
			DbC.Assert(this, yArg is ICalculationValueAccess, 
				string.Format("Invalid type {0} of argument y",yArg.GetType().Name)
				);
			// Y is passed through with no unit conversion or scaling.
			float yValue = (yArg as ICalculationValueAccess).AsSingle;

			results.Add("y",yValue);
		}

		/// <summary>
		/// Calculates identity calculation for x and y position.
		/// </summary>
		/// <param name="arguments">Values of arguments to bew given to calculation.</param>
		/// <param name="env">Calculation environment.</param>
		/// <returns>Calculation results.</returns>
		protected Hashtable ExecuteXYIdentity(Hashtable arguments, CalculationEnvironment env)
		{
			Hashtable results = new Hashtable();
			// Both helpers write to the same table, under different keys ("x" and "y"), so they do
			// not collide.
			CalculateXIdentity(arguments,env,results);
			CalculateYIdentity(arguments,env,results);
			return results;
		}
	}
}
