/*
 * Runs the curve calculation configured for a curve ID and turns its hashtable result into a
 * BoCurve holding up to two lists of PointF. Execute looks up the curve description, gets the
 * calculation from the CalculationManager, runs it with an environment from BuildEnvironment and
 * hands the results to DecodeResult. DecodeResult accepts either "curvePoints", as one array or an
 * array of arrays, or "curvePoints1" with an optional "curvePoints2". BuildModelPoints then
 * converts each array. Any exception in Execute is traced and rethrown.
 */
using System;
using System.Collections;
using System.Drawing;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Logging;
using PrireLin.DataTypes.EC.Implementations;
using DorsaLix.Calculation.Common;
using DorsaLix.BO.DescriptionServices;

namespace DorsaLix.BO.Calculation
{
	/// <summary>
	/// Provides curve calculations.
	/// </summary>
	public class CurveCalculator: CalculatorBase
	{
		public CurveCalculator (DescriptionModel descModel, CalculationManager calcManager) : base(descModel, calcManager)
		{
			Log.Notice(this, "MethodEnter: CurveCalculator");
		}

		/// <summary>
		/// Executes the curve calculation specified by the given curveId.
		/// </summary>
		/// <param name="curveId">Identifies the description object Curve defining the curve calculation.</param>
		/// <param name="record">Record to be given as argument to the curve calculation.</param>
		/// <returns>Resulting curve</returns>
		public BoCurve Execute(string curveId, BoRecord record)
		{
			Log.Notice(this, "MethodEnter: Execute, curveId:" + curveId);
			try 
			{
				// The description lookup comes first, so an unknown ID fails before any
				// calculation is fetched or run.
				CurveDesc curve = _DescriptionModel.Root.CurveSet.LookupCurve(curveId);
				if (curve == null) 
				{
					Log.Error(this, string.Format("Invalid curve ID (id={0})", curveId));
					throw new CoDIAException(string.Format("Invalid curve ID {0}.", curveId));
				}

				CalculationBase curveCalculation = _CalculationManager.GetCurveCalculation(curveId);
				if (curveCalculation == null) {
					throw new CoDIAException("No curve calculation specified for curveId: "+curveId );
				}

				CalculationEnvironment environment = BuildEnvironment();
				Hashtable results = curveCalculation.Execute(record, null, environment);

				// An empty table throws here, while a non-empty table with none of the expected
				// keys makes DecodeResult return false and throws below.
				if (results.Count == 0)
				{
					throw new CoDIAException("No result available for curveId: "+curveId); 
				}

				CalculationCurvePoint[] points1;
				CalculationCurvePoint[] points2;
				bool resultDecoded = DecodeResult(results,out points1,out points2);
				if (!resultDecoded) 
				{
					throw new CoDIAException("Curve calculation did not provide a result, curveId: "+curveId);
				}


				// The BoCurve is identified by the description's UniqueId, not by the curveId
				// string passed in.
				BoCurve boCurve = new BoCurve(curve.UniqueId);
				// Either array may be null, for instance points2 for a single-curve result, and
				// then that point list stays unset.
				if (points1 != null) 
				{
					boCurve.Points1 = BuildModelPoints(points1);
				}
				if (points2 != null) 
				{
					boCurve.Points2 = BuildModelPoints(points2);
				}

				LogTrace.Method.TerminateNormally(this, "Execute");
				return boCurve;
			}
			catch (Exception ex)
			{
				PrireLin.Trace.CatchedException(this, ex);
				LogTrace.Method.TerminateAbnormal(this, "Execute", ex.Message, null);
				// A bare throw rethrows the original exception with its stack trace after logging.
				throw;
			}
		}

		/// <summary>
		/// Decodes curve results.
		/// </summary>
		/// <param name="results">Hashtable of calculation results.</param>
		/// <param name="points1">First curve points..</param>
		/// <param name="points2">Second curve points.</param>
		/// <returns>True = result available.</returns>
		protected virtual bool DecodeResult(Hashtable results,out CalculationCurvePoint[] points1,out CalculationCurvePoint[] points2)
		{
			// Both outputs start null, so any array the result does not supply stays null for
			// Execute to skip.
			points1 = null; 
			points2 = null;
			/* support command CurveMultiple */
			if (results.ContainsKey("curvePoints"))
			{
				object curvePoints = results["curvePoints"];
				if (curvePoints == null) 
				{
					Log.Error(this, "curvePoints result is null");
					throw new CoDIAException("Null curve calculation result.");
				}

				/* one point array */
				points1 = curvePoints as CalculationCurvePoint[];
				// A plain point array is tried first; only if that cast fails is an array of
				// arrays accepted.
				if (points1 == null) 
				{
					/* two point arrays */
                    var pointSets = curvePoints as CalculationCurvePoint[][];
					if (pointSets == null)
					{
						Log.Error(this, string.Format("Invalid curvePoints result type (type={0})", curvePoints.GetType()));
						throw new CoDIAException(string.Format("Invalid curve calculation result type {0}.", curvePoints.GetType()));
					}
					// An empty array of arrays leaves both outputs null yet returns true; with
					// three or more arrays, only the first two are used.
					if (pointSets.Length >= 1) 
					{
						points1 = pointSets[0];
						if (points1 == null) 
						{
							Log.Error(this, "First curvePoints result element is null");
							throw new CoDIAException("First curve in curve calculation result is null.");
						}
						if (pointSets.Length >= 2) 
						{
							points2 = pointSets[1];
							if (points2 == null) 
							{
								Log.Error(this, "Second curvePoints result element is null");
								throw new CoDIAException("Second curve in curve calculation result is null.");
							}
						}
					}
				}
				// "curvePoints" takes precedence, so if it is present, "curvePoints1" and
				// "curvePoints2" are never read.
				return true;
			}

			/* support command CurvesFromToFactor2 */
			if (results.ContainsKey("curvePoints1")) 
			{
				object curvePoints1 = results["curvePoints1"];
				if (curvePoints1 == null) 
				{
					Log.Error(this, "curvePoints1 result is null");
					throw new CoDIAException("Null curve calculation result.");
				}
				points1 = curvePoints1 as CalculationCurvePoint[];
				if (points1 == null) 
				{
					Log.Error(this, string.Format("Invalid curvePoints1 result type (type={0})", curvePoints1.GetType()));
					throw new CoDIAException(string.Format("Invalid curve calculation result type {0}.", curvePoints1.GetType()));
				}

				// A second curve is optional here; when the key is present, though, a null or
				// wrongly typed value throws.
				if (results.ContainsKey("curvePoints2")) 
				{
					object curvePoints2 = results["curvePoints2"];
					if (curvePoints2 == null) 
					{
						Log.Error(this, "curvePoints2 result is null");
						throw new CoDIAException("Null curve calculation result.");
					}
					points2 = curvePoints2 as CalculationCurvePoint[];
					if (points2 == null) 
					{
						Log.Error(this, string.Format("Invalid curvePoints2 result type (type={0})", curvePoints2.GetType()));
						throw new CoDIAException(string.Format("Invalid curve calculation result type {0}.", curvePoints2.GetType()));
					}
				}
				return true;
			}

			// False means none of the supported keys was present, which Execute reports as a
			// missing result.
			return false;
		}

		/// <summary>
		/// Converts calculation points into model points.
		/// </summary>
		/// <param name="points">Array of calculation points to be converted.</param>
		/// <returns>Array of model points.</returns>
		protected ArrayList BuildModelPoints(CalculationCurvePoint[] points) 
		{
			ArrayList list = new ArrayList();
			for (int i = 0; i < points.Length; i++)
			{
				// Each point's X and Y are cast to float to build a System.Drawing.PointF.
				list.Add(new PointF((float)points[i].X, (float)points[i].Y));
			}
			return list;
		}
	}
}
