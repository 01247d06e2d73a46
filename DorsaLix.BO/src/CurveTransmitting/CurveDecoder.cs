/*
 * Turns a raw CaCurve or CaCurveXY into a business curve: it copies the raw curve's corrected X
 * range and quality, then runs the calculation looked up by the curve's id to turn the raw samples
 * into points. Both Execute overloads follow the same path. A curve of failed quality gets an
 * error and no points. Otherwise BuildEnvironment supplies the units, the raw curve is wrapped
 * under the key "rawCurve", and the calculation's result table goes to AddCurvePoints.
 * AddCurvePoints accepts either a single "curvePoints" result or a "curvePoints1"/"curvePoints2"
 * pair, and turns each list into PointF lists.
 */
using System;
using System.Drawing;
using System.Collections;

using CoDIA.Infrastructure.Logging;

using PrireLin.DataTypes.EC;
using PrireLin.DataTypes.EC.Enumerations;
using PrireLin.DataTypes.EC.Implementations;

using DorsaLix.Calculation.Common;
using DorsaLix.BO.Calculation;
using DorsaLix.BO.DescriptionServices;

namespace DorsaLix.BO.CurveTransmitting
{
	public class CurveDecoder : DorsaLix.BO.Calculation.CalculatorBase
	{
		protected Hashtable _CodecArguments;

		public CurveDecoder(
			DorsaLix.BO.DescriptionServices.DescriptionModel descModel,
			DorsaLix.BO.Calculation.CalculationManager calcManager,
			Hashtable codecArguments)
			: base(descModel, calcManager)
		{
			_CodecArguments = codecArguments;
		}

		/// <summary>
		/// Handles a sampled curve, whose step Delta is also copied to XDelta.
		/// </summary>
		public virtual void Execute(BoCurve curve, CaCurve caCurve, Hashtable parameters)
		{
			Log.Notice(this, "MethodEnter: Execute");
			try
			{
				curve.XMin = caCurve.CorrXMin;
				curve.XMax = caCurve.CorrXMax;
				curve.XDelta = caCurve.Delta;

				curve.Quality = caCurve.Quality;

				// Set an Exception object on a curve object with quality failure, so that no
				// points are generated in invalid situations
				if(curve.Quality == CaCurveQuality.Failure)
				{
					// The curve keeps its range and quality, but Points1 and Points2 are not
					// touched, so callers must check curve.Error to recognise this case.
					curve.Error = new CoDIA.Infrastructure.Exceptions.CoDIAException("Bad curve quality.");

					Log.Debug(this, string.Format("Built bad quality curve object (id={0})", curve.UniqueId));

					LogTrace.Method.TerminateNormally(this, "Execute");
					return;
				}

				CalculationEnvironment calcEnvironment = BuildEnvironment();

				// Build an arguments collection containing the raw curve
				Hashtable calcArguments = new Hashtable();
				// The calculation receives the raw curve only through this argument table.
				calcArguments.Add("rawCurve", new RawCurveArgumentValue(caCurve));

				Hashtable calcOperationResults;

				// A missing calculation is a fault in the description, not a bad curve, so this
				// throws instead of setting curve.Error.
				CalculationBase calculation = _CalculationManager.GetCurveCalculation(curve.UniqueId);
				if(calculation == null)
				{
					PrireLin.Trace.Error(this, string.Format("Curve calculation not specified in EC description (id={0})", curve.UniqueId));
					throw new CoDIA.Infrastructure.Exceptions.CoDIAException(string.Format("No calculation specified for curve {0} in EC description.", curve.UniqueId));
				}

				// The second table is passed empty, and the results come back as a Hashtable keyed
				// by result name.
				calcOperationResults = calculation.Execute(parameters, new Hashtable(), calcArguments, calcEnvironment);

				AddCurvePoints(curve, calcOperationResults);
				
				LogTrace.Method.TerminateNormally(this, "Execute");
			}
			catch (Exception e)
			{
				PrireLin.Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "Execute", e.Message, null);
				throw;
			}
		}

		/// <summary>
		/// Same flow for an XY curve, except that XDelta is not set, since CaCurveXY supplies
		/// explicit points.
		/// </summary>
		public virtual void Execute(BoCurve curve, CaCurveXY caCurve, Hashtable parameters)
		{
			Log.Notice(this, "MethodEnter: Execute");
			try
			{
				curve.XMin = caCurve.CorrXMin;
				curve.XMax = caCurve.CorrXMax;
				
				curve.Quality = caCurve.Quality;

				// Set an Exception object on a curve object with quality failure, so that no
				// points are generated in invalid situations
				if(curve.Quality == CaCurveQuality.Failure)
				{
					curve.Error = new CoDIA.Infrastructure.Exceptions.CoDIAException("Bad curve quality.");

					Log.Debug(this, string.Format("Built bad quality curve object (id={0})", curve.UniqueId));

					LogTrace.Method.TerminateNormally(this, "Execute");
					return;
				}
				
				CalculationEnvironment calcEnvironment = BuildEnvironment();

				// Build an arguments collection containing the raw curve
				Hashtable calcArguments = new Hashtable();
				calcArguments.Add("rawCurve", new RawCurveArgumentValue(caCurve));

				Hashtable calcOperationResults;

				CalculationBase calculation = _CalculationManager.GetCurveCalculation(curve.UniqueId);
				if(calculation == null)
				{
					PrireLin.Trace.Error(this, string.Format("Curve calculation not specified in EC description (id={0})", curve.UniqueId));
					throw new CoDIA.Infrastructure.Exceptions.CoDIAException(string.Format("No calculation specified for curve {0} in EC description.", curve.UniqueId));
				}
				calcOperationResults = calculation.Execute(parameters, new Hashtable(), calcArguments, calcEnvironment);
				AddCurvePoints(curve, calcOperationResults);
				
				LogTrace.Method.TerminateNormally(this, "Execute");
			}
			catch (Exception e)
			{
				PrireLin.Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "Execute", e.Message, null);
				throw;
			}
		}

		/// <summary>
		/// If "curvePoints" is present, any "curvePoints1"/"curvePoints2" pair is ignored. If only
		/// one of the pair is present, neither is read and the calcCurvePoints1 assertion below is
		/// violated.
		/// </summary>
		protected virtual void AddCurvePoints(BoCurve curve, Hashtable results)
		{
			object curvePoints1Obj = null;
			DorsaLix.Calculation.Common.CalculationCurvePoint[] calcCurvePoints1 = null;

			object curvePoints2Obj = null;
			DorsaLix.Calculation.Common.CalculationCurvePoint[] calcCurvePoints2 = null;

			if (results.ContainsKey("curvePoints"))
			{
				curvePoints1Obj = results["curvePoints"];

				CoDIA.Infrastructure.DesignByContract.DbC.Assert(this, curvePoints1Obj != null, "Missing mandatory result curvePoints");
				// The "as" cast yields null for a value of another type, and the type assertion
				// below then reports the actual type name.
				calcCurvePoints1 = curvePoints1Obj as DorsaLix.Calculation.Common.CalculationCurvePoint[];
			}
			else if (results.ContainsKey("curvePoints1") && results.ContainsKey("curvePoints2"))
			{
				curvePoints1Obj = results["curvePoints1"];

				CoDIA.Infrastructure.DesignByContract.DbC.Assert(this, curvePoints1Obj != null, "Missing mandatory result curvePoints1");
				calcCurvePoints1 = curvePoints1Obj as DorsaLix.Calculation.Common.CalculationCurvePoint[];

				curvePoints2Obj = results["curvePoints2"];
				CoDIA.Infrastructure.DesignByContract.DbC.Assert(this, curvePoints2Obj != null, "Missing mandatory result curvePoints2");
				calcCurvePoints2 = curvePoints2Obj as DorsaLix.Calculation.Common.CalculationCurvePoint[];
			}

			// The curve description decides whether the second point list is mandatory.
			CurveDesc curveDesc = _DescriptionModel.Root.CurveSet.LookupCurve(curve.UniqueId);

			CoDIA.Infrastructure.DesignByContract.DbC.Assert(this,
				calcCurvePoints1 != null,
				string.Format("Invalid curvePoints1 result type {0}", curvePoints1Obj == null ? "null" : curvePoints1Obj.GetType().Name));

			// A band curve requires both lists; for other curves a second list, if returned, is
			// still stored.
			if (curveDesc.Band)
			{
				CoDIA.Infrastructure.DesignByContract.DbC.Assert(this,
					calcCurvePoints2 != null,
					string.Format("Invalid curvePoints2 result type {0}", curvePoints2Obj == null ? "null" : curvePoints2Obj.GetType().Name));				
			}

			// Points1 is replaced on every call, but Points2 is assigned only when a second list
			// came back, so otherwise any earlier Points2 remains.
			curve.Points1 = BuildModelPoints(calcCurvePoints1);
			if(calcCurvePoints2 != null)
			{
				curve.Points2 = BuildModelPoints(calcCurvePoints2);
			}
		}

		/// <summary>
		/// Copies each calculation point into a PointF in the same order. An empty array gives an
		/// empty list; a null array throws on Length.
		/// </summary>
		protected ArrayList BuildModelPoints(CalculationCurvePoint[] calcPoints)
		{
			ArrayList modelPoints = new ArrayList();
			for (int i = 0; i < calcPoints.Length; i++)
			{
				modelPoints.Add( 
					new PointF(calcPoints[i].X, calcPoints[i].Y ) );
			}

			return modelPoints;
		}
	}
}
