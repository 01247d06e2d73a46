/*
 * Supplies a tank trace points calculation library with one registered algorithm, Identity, which
 * passes the raw point set through unchanged. The handler requires its rawPoints argument to
 * implement ICalculationRawTankTracePointSetDataAccess and returns that object's Points under the
 * key points. A missing or wrongly typed argument raises CoDIAException, which is traced and
 * rethrown.
 */
using System;
using DorsaLix.Calculation.Common;
using System.Collections;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.Exceptions;

namespace DorsaLix.BO.Calculation
{
	/// <summary>
	/// Tank trace points calculation library.
	/// </summary>
	public class TankTracePointsCalculationLibrary : CalculationLibraryBase
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="TankTracePointsCalculationLibrary"/> class.
		/// </summary>
		public TankTracePointsCalculationLibrary()
			: base()
		{
			RegisterCalculation("Identity", new CalculationHandler(ExecuteIdentity));
		}

		/// <summary>
		/// Simple implementation for calculating the "identity" <see cref="PrireLin.DataTypes.EC.Implementations.BoTankTracePointsSetParameter"/>.
		/// </summary>
		protected Hashtable ExecuteIdentity(Hashtable arguments, CalculationEnvironment env)
		{
			Log.Notice(this, "MethodEnter: ExecuteIdentity");
			try
			{
				Hashtable results = new Hashtable();

				// Read argument
				object argRawPoints = arguments["rawPoints"];
				if (argRawPoints == null)
				{
					PrireLin.Trace.Error(this, "No [rawPoints] argument given.");
					throw new CoDIAException("No [rawPoints] argument given in [Identity] tank trace points calculation.");
				}
				// Checking the interface first gives an exception that names the actual type;
				// without it, the as cast below would just yield null.
				if (!(argRawPoints is ICalculationRawTankTracePointSetDataAccess))
				{
					PrireLin.Trace.Error(this, string.Format("Invalid [rawPoints] argument type {0}", argRawPoints.GetType()));
					throw new CoDIAException(string.Format("Invalid type {0} of [rawPoints] argument given in [Identity] tank trace points calculation.", argRawPoints.GetType()));
				}
				ICalculationRawTankTracePointSetDataAccess rawPoints = argRawPoints as ICalculationRawTankTracePointSetDataAccess;

				// Calculate result
				results.Add("points", rawPoints.Points);

				LogTrace.Method.TerminateNormally(this, "ExecuteIdentity");
				return results;
			}
			catch (Exception ex)
			{
				// The argument errors thrown above also land here; they are logged as an abnormal
				// termination and rethrown unchanged.
				PrireLin.Trace.CatchedException(this, ex);
				LogTrace.Method.TerminateAbnormal(this, "ExecuteIdentity", ex.Message, null);
				throw;
			}
		}
	}
}
