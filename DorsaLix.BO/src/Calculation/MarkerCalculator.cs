/*
 * Turns a marker calculation's raw result table into a positioned marker object. Execute looks up
 * the marker's description and its calculation by ID, runs that calculation on the record with a
 * freshly built environment, and then picks one of three decoders by the marker's kind. The
 * decoders pull float values out of the returned Hashtable under the keys x, y, gateWidth and
 * gateHeight. A result without the needed keys means no marker and yields null, while present but
 * malformed values raise CoDIAException. The decoders are virtual, so a subclass can change how
 * results are read without touching Execute.
 */
using System;
using DorsaLix.Calculation.Common;
using System.Collections;
using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.Exceptions;

namespace DorsaLix.BO.Calculation
{
	/// <summary>
	/// Calculator for markers.
	/// </summary>
	public class MarkerCalculator : CalculatorBase
	{
		/// <summary>
		/// Initializes a new instance of the <b>MarkerCalculator</b> class.
		/// </summary>
		/// <param name="descModel">Description model.</param>
		/// <param name="calcManager">Calculation manager.</param>
		public MarkerCalculator(DorsaLix.BO.DescriptionServices.DescriptionModel descModel, CalculationManager calcManager)
			: base(descModel, calcManager)
		{
			Log.Notice(this, "MethodEnter: MarkerCalculator");
		}

		/// <summary>
		/// Evaluates a marker, using the record's parameter values, and possibly
		/// the markers environment properties, and the devices parameters.
		/// </summary>
		/// <param name="markerId">ID of the marker to be evaluated.</param>
		/// <param name="record">Actual record.</param>
		/// <returns>Evaluated marker.</returns>
		public PrireLin.DataTypes.EC.Implementations.BoMarker Execute(string markerId, PrireLin.DataTypes.EC.Implementations.BoRecord record)
		{
			Log.Notice(this, "MethodEnter: Execute, markId: " + markerId);
			try
			{
				// An unknown ID is an error rather than a null result; the exception raised here
				// passes through the catch below, which traces it and rethrows it unchanged.
				DorsaLix.BO.DescriptionServices.MarkerDesc markerDesc = _DescriptionModel.Root.CurveSet.LookupMarker(markerId);
				if (markerDesc == null)
				{
					Log.Error(this, string.Format("Invalid marker ID (id={0})", markerId));
					throw new CoDIAException(string.Format("Invalid marker ID {0}.", markerId));
				}

				// The description and the calculation are looked up separately by the same ID, so
				// a described marker can still fail here if the manager returns no calculation for
				// it.
				CalculationBase markCalc = _CalculationManager.GetMarkerCalculation(markerId);
				if (markCalc == null)
				{
					Log.Error(this, string.Format("No marker calculation specified (id={0})", markerId));
					throw new CoDIAException(string.Format("No marker calculation specified for marker ID {0}.", markerId));
				}

				CalculationEnvironment env = BuildEnvironment();
				// Only the record and the environment are supplied; the second argument is left
				// null, and the returned table is read solely by the decoders below.
				Hashtable res = markCalc.Execute(record, null, env);

				float xValue, yValue, gateWidth, gateHeight;
				// Each branch assigns all four outputs so they are definitely set at construction;
				// the values a kind does not use stay 0, e.g. an X marker with x=3.5 yields XValue
				// 3.5 and YValue, GateWidth and GateHeight 0.
				switch (markerDesc.Kind)
				{
					case PrireLin.DataTypes.EC.Enumerations.BoMarkerKindDesc.X:
						yValue = 0.0f;
						gateWidth = 0.0f;
						gateHeight = 0.0f;
						// A false return means the calculation produced no x key; this counts as a
						// normal outcome, so it is logged at debug level and null is returned
						// instead of throwing.
						if (!DecodeXResult(res, out xValue))
						{
							Log.Debug(this, "Marker calculation did not provide a result");
							LogTrace.Method.TerminateNormally(this, "Execute");
							return null;
						}
						break;
					case PrireLin.DataTypes.EC.Enumerations.BoMarkerKindDesc.Y:
						xValue = 0.0f;
						gateWidth = 0.0f;
						gateHeight = 0.0f;
						if (!DecodeYResult(res, out yValue))
						{
							Log.Debug(this, "Marker calculation did not provide a result");
							LogTrace.Method.TerminateNormally(this, "Execute");
							return null;
						}
						break;
					case PrireLin.DataTypes.EC.Enumerations.BoMarkerKindDesc.XY:
						if (!DecodeXYResult(res, out xValue, out yValue, out gateWidth, out gateHeight))
						{
							Log.Debug(this, "Marker calculation did not provide a result");
							LogTrace.Method.TerminateNormally(this, "Execute");
							return null;
						}
						break;
					// Any kind other than X, Y or XY is rejected with an exception.
					default:
						Log.Error(this, string.Format("Invalid marker kind (kind={0})", markerDesc.Kind));
						throw new CoDIAException(string.Format("Invalid marker kind {0}.", markerDesc.Kind));
				}

				// The marker is created with the description's UniqueId, not the markerId
				// argument.
				PrireLin.DataTypes.EC.Implementations.BoMarker rdoMark = new PrireLin.DataTypes.EC.Implementations.BoMarker(markerDesc.UniqueId);
				rdoMark.XValue = xValue;
				rdoMark.YValue = yValue;
				rdoMark.GateWidth = gateWidth;
				rdoMark.GateHeight = gateHeight;

				LogTrace.Method.TerminateNormally(this, "Execute");
				return rdoMark;
			}
			catch (Exception ex)
			{
				// Every exception, including the CoDIAExceptions raised above, is traced and then
				// rethrown by a bare throw, which keeps its original stack.
				PrireLin.Trace.CatchedException(this, ex);
				LogTrace.Method.TerminateAbnormal(this, "Execute", ex.Message, null);
				throw;
			}
		}

		/// <summary>
		/// Tries to decode X value out of given calculation results.
		/// </summary>
		protected virtual bool DecodeXResult(Hashtable results, out float xValue)
		{
			// The out value is set first so it is assigned on every return path. Only a boxed
			// float is accepted: a present key holding e.g. a boxed double 1.5 or an int 2 throws
			// instead of converting, while a missing key just returns false.
			xValue = 0.0f;
			if (!results.ContainsKey("x"))
			{
				Log.Debug(this, "Result does not contain X value");
				return false;
			}
			object xVal = results["x"];
			if (xVal == null)
			{
				Log.Error(this, "x result is null");
				throw new CoDIAException("Null marker calculation result x.");
			}
			if (xVal is float)
			{
				xValue = (float)xVal;
				return true;
			}
			else
			{
				Log.Error(this, string.Format("Invalid x result type (type={0})", xVal.GetType()));
				throw new CoDIAException(string.Format("Invalid marker calculation result x type {0}.", xVal.GetType()));
			}
		}

		/// <summary>
		/// Tries to decode Y value out of given calculation results.
		/// </summary>
		protected virtual bool DecodeYResult(Hashtable results, out float yValue)
		{
			// Same contract as DecodeXResult for the y key: a missing key returns false, and a
			// null or non-float value throws.
			yValue = 0.0f;
			if (!results.ContainsKey("y"))
			{
				Log.Debug(this, "Result does not contain Y value");
				return false;
			}
			object yVal = results["y"];
			if (yVal == null)
			{
				PrireLin.Trace.Error(this, "y result is null");
				throw new CoDIAException("Null marker calculation result y.");
			}
			if (yVal is float)
			{
				yValue = (float)yVal;
				return true;
			}
			else
			{
				PrireLin.Trace.Error(this, string.Format("Invalid y result type (type={0})", yVal.GetType()));
				throw new CoDIAException(string.Format("Invalid marker calculation result y type {0}.", yVal.GetType()));
			}
		}

		/// <summary>
		/// Tries to decode X/Y values and optional gate sizes out of given calculation results.
		/// </summary>
		protected virtual bool DecodeXYResult(Hashtable results, out float xValue, out float yValue, out float gateWidth, out float gateHeight)
		{
			xValue = 0.0f;
			yValue = 0.0f;
			gateWidth = 0.0f;
			gateHeight = 0.0f;

			// x and y are all-or-nothing: neither key means no result (false), exactly one key is
			// an error, and only when both are present do the type checks run.
			bool hasX = results.ContainsKey("x");
			bool hasY = results.ContainsKey("y");
			if (!hasX && !hasY)
			{
				Log.Debug(this, "Result does not contain X/Y values");
				return false;
			}
			else if (hasX && !hasY)
			{
				PrireLin.Trace.Error(this, "Result contains X value but not Y value");
				throw new CoDIAException("XY Marker calculation result is missing the Y value.");
			}
			else if (hasY && !hasX)
			{
				PrireLin.Trace.Error(this, "Result contains Y value but not X value");
				throw new CoDIAException("XY Marker calculation result is missing the X value.");
			}

			object xVal = results["x"];
			if (xVal == null)
			{
				PrireLin.Trace.Error(this, "x result is null");
				throw new CoDIAException("Null marker calculation result x.");
			}
			if (xVal is float)
			{
				xValue = (float)xVal;
			}
			else
			{
				PrireLin.Trace.Error(this, string.Format("Invalid x result type (type={0})", xVal.GetType()));
				throw new CoDIAException(string.Format("Invalid marker calculation result x type {0}.", xVal.GetType()));
			}

			object yVal = results["y"];
			if (yVal == null)
			{
				PrireLin.Trace.Error(this, "y result is null");
				throw new CoDIAException("Null marker calculation result y.");
			}
			if (yVal is float)
			{
				yValue = (float)yVal;
			}
			else
			{
				PrireLin.Trace.Error(this, string.Format("Invalid y result type (type={0})", yVal.GetType()));
				throw new CoDIAException(string.Format("Invalid marker calculation result y type {0}.", yVal.GetType()));
			}

			// Gate sizes are optional and read only when both keys exist; if just one of gateWidth
			// or gateHeight is present, both stay 0 and the method still returns true.
			if (results.ContainsKey("gateWidth") && results.ContainsKey("gateHeight"))
			{
				object widthVal = results["gateWidth"];
				if (widthVal == null)
				{
					PrireLin.Trace.Error(this, "gateWidth result is null");
					throw new CoDIAException("Null marker calculation result gateWidth.");
				}
				if (widthVal is float)
				{
					gateWidth = (float)widthVal;
				}
				else
				{
					PrireLin.Trace.Error(this, string.Format("Invalid gateWidth result type (type={0})", widthVal.GetType()));
					throw new CoDIAException(string.Format("Invalid marker calculation result gateWidth type {0}.", widthVal.GetType()));
				}
				object heightVal = results["gateHeight"];
				if (heightVal == null)
				{
					PrireLin.Trace.Error(this, "gateHeight result is null");
					throw new CoDIAException("Null marker calculation result gateHeight.");
				}
				if (heightVal is float)
				{
					gateHeight = (float)heightVal;
				}
				else
				{
					PrireLin.Trace.Error(this, string.Format("Invalid gateHeight result type (type={0})", heightVal.GetType()));
					throw new CoDIAException(string.Format("Invalid marker calculation result gateHeight type {0}.", heightVal.GetType()));
				}
			}

			// Reaching here means x and y were both valid floats, and the gate values were either
			// both decoded or both left at 0.
			return true;
		}
	}
}
