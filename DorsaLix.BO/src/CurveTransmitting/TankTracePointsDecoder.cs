/*
 * Turns the raw points of a tank trace into the points stored on its business object by running
 * the tank trace points calculation from the calculation manager. Execute wraps the raw set under
 * the argument name "rawPoints" and runs the calculation with the parameters and a new
 * environment. It then hands the result table to AddTankTracePoints, which validates the "points"
 * entry and replaces the trace's point list with PointF values. Exceptions are logged and
 * rethrown, including the ones raised for a missing calculation or a bad result.
 */
#region Using directives

using System;
using System.Collections;
using System.Drawing;
using CoDIA.Infrastructure;
using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.Exceptions;
using PrireLin;
using PrireLin.DataTypes;
using CoDIA.Frameworks;
using CoDIA.Frameworks.BasicDataObjects;
using PrireLin.DataTypes.Implementations;
using PrireLin.DataTypes.EC;
using PrireLin.DataTypes.EC.Implementations;

using DorsaLix.BO.Calculation;
using DorsaLix.BO.DescriptionServices;
using DorsaLix.Calculation.Common;

#endregion

namespace DorsaLix.BO.CurveTransmitting
{
	/// <summary>
	/// Class for BO decoding purpose
	/// </summary>
	public class TankTracePointsDecoder : DorsaLix.BO.Calculation.CalculatorBase
	{			
		#region Public Methods
		public TankTracePointsDecoder(DescriptionModel descModel, CalculationManager calcManager, System.Collections.Hashtable codecArguments) 
			: base(descModel, calcManager) 
		{
			Log.Notice (this, "MethodEnter: TankTracePointsDecoder");
			try 
			{
				_CodecArguments = codecArguments;
				LogTrace.Method.TerminateNormally (this, "TankTracePointsDecoder");
			}
			catch( System.Exception exc )
			{
				Trace.CatchedException (this, exc);
				LogTrace.Method.TerminateAbnormal (this, "TankTracePointsDecoder", exc.Message, null);
				throw;
			}
		}	

		~TankTracePointsDecoder()
		{
			Log.Notice (this, "MethodEnter: ~TankTracePointsDecoder");
			try 
			{
				LogTrace.Method.TerminateNormally (this, "~TankTracePointsDecoder");
				return ;
			}
			catch( System.Exception exc )
			{
				Trace.CatchedException (this, exc);
				LogTrace.Method.TerminateAbnormal (this, "~TankTracePointsDecoder", exc.Message, null);
				throw;
			}
		}
	
		public virtual void Execute(BoTankTrace tankTrace, CaTankTracePointSet caTankTracePointSet,  
				System.Collections.Hashtable parameters)
		{
			Log.Notice (this, "MethodEnter: Execute");
			try 
			{
				CalculationEnvironment calcEnv = BuildEnvironment();

				CalculationBase tankTracePointsCalc = _CalculationManager.GetTankTracePointsCalculation();	
				// Without a configured calculation there is no way to derive points, so the error
				// is traced with the target id and a CoDIAException stops the decode.
				if (tankTracePointsCalc == null)
				{
					Trace.Error(this, String.Format("Target calculation not specified in EC description (id={0})", tankTrace.TargetId));
					throw new CoDIAException(String.Format("No calculation specified for target {0} in EC description.", tankTrace.TargetId));
				}	

				// The calculation receives the raw points under the key "rawPoints"; it reads them
				// through the argument's Points array.
				System.Collections.Hashtable calcArguments = new System.Collections.Hashtable();
				calcArguments.Add("rawPoints", 
					new RawTankTracePointSetArgumentValue(tankTrace.TargetId, caTankTracePointSet));

				// The second table passed is a new empty Hashtable created for this call alone.
				System.Collections.Hashtable calcResult = 
					tankTracePointsCalc.Execute(parameters, new System.Collections.Hashtable(), calcArguments, calcEnv);
			
				// Add the calculated points to the tank trace
				AddTankTracePoints(tankTrace, calcResult);

				LogTrace.Method.TerminateNormally (this, "Execute");
			}
			catch( System.Exception exc )
			{
				Trace.CatchedException (this, exc);
				LogTrace.Method.TerminateAbnormal (this, "Execute", exc.Message, null);
				throw;
			}
		}
		#endregion
		#region Protected Methods
		protected virtual void AddTankTracePoints(BoTankTrace tankTrace, System.Collections.Hashtable results)
		{	
			
			// When the result has no "points" entry, the trace keeps whatever points it already
			// had. A present but null entry, or one that is not a CalculationCurvePoint array,
			// raises CoDIAException instead.
			if (! results.ContainsKey("points"))
				return;

			object cp = results["points"];
			if (cp == null)
			{
				throw new CoDIAException("Null points result.");
			}

			// The "as" cast yields null for any other type, for example an ArrayList of points,
			// which leads to the type-naming exception below.
			CalculationCurvePoint[] calcPoints = cp as CalculationCurvePoint[];
			if (calcPoints == null)
			{
				throw new CoDIAException(String.Format("Invalid tank trace points calculation result type {0}.", cp.GetType()));
			}

			// Add points to tank trace:

			tankTrace.Points = BuildModelPoints(calcPoints);

		}


		/// <summary>
		/// Returns a new list with one PointF per calculation point, in the same order, with X and
		/// Y cast to float. An empty input array yields an empty list, so the trace ends up with no
		/// points.
		/// </summary>
		protected System.Collections.ArrayList BuildModelPoints(CalculationCurvePoint[] calcPoints)
		{
			System.Collections.ArrayList retval = new System.Collections.ArrayList();

			for (int i = 0; i < calcPoints.Length; i++ ) 
			{
				retval.Add(new System.Drawing.PointF((float)calcPoints[i].X, (float)calcPoints[i].Y));
			}
			return retval;

		}


		#endregion
		#region Data Members
		protected System.Collections.Hashtable _CodecArguments;
		#endregion
	}
}
