/*
 * Converts raw curve data into arrays of curve points with X in metres, stored under the result
 * key "curvePoints", which CurveCalculator.DecodeResult reads. The constructor registers three
 * handlers by name. Two of them take evenly spaced Y samples, compute each X as XMin + i * XDelta,
 * convert it to metres and rescale Y as (sample - offset) / factor. The threshold echo variant
 * then keeps only points past a cut-off chosen from the block distance, block distance mode and
 * inactive length arguments. The map vector handler takes ready-made XY samples and converts only
 * X.
 */
using System.Collections;
using CoDIA.Infrastructure.DesignByContract;
using DorsaLix.Calculation.Common;

namespace DorsaLix.BO.Calculation
{
	/// <summary>
	/// Provides curve calculation functions.
	/// </summary>
	public class CurveCalculationLibrary : CalculationLibraryBase
	{
		/// <summary>
		/// Binds each calculation name to its handler through the base class, so changing a string
		/// here changes the name under which that handler is registered.
		/// </summary>
		public CurveCalculationLibrary () : base()
		{
			RegisterCalculation("SensorModuleScaled",new CalculationLibraryBase.CalculationHandler(ExecuteSensorModuleScaled));
			RegisterCalculation("MapVectorIdentity",new CalculationLibraryBase.CalculationHandler(ExecuteMapVectorIdentity));

            RegisterCalculation("ThresholdEchoIdentity", new CalculationLibraryBase.CalculationHandler(ExecuteThresholdEchoIdentity));
        }

        /// <summary>
        /// Scales a threshold echo curve based on given factor and offset. The points with x equal 0
        /// or when blockdistance specifications and high block distance are available, origin and curve
        /// points which are less than the scaled distance are discarded (not useful).
        /// </summary>
        /// <param name="arguments">Passed in arguments to calculation.</param>
        /// <param name="env">Calculation environment</param>
        /// <returns>Calculation result.</returns>
        protected Hashtable ExecuteThresholdEchoIdentity(Hashtable arguments, CalculationEnvironment env)
        {
            // Each argument is read by key and asserted present and of the expected access type
            // before it is cast, so the as-casts below never yield null once the assertions pass.
            DbC.RequireParameterNotNull(this, arguments);
            Hashtable results = new Hashtable();

            /* Curve argument */
            object rawCurveArg = arguments["rawCurve"];
            DbC.Assert(this, rawCurveArg != null, "No argument rawCurve given");
            DbC.Assert(this, rawCurveArg is ICalculationRawCurveDataAccess, 
                string.Format("Invalid type {0} of argument rawCurve",rawCurveArg.GetType().Name)
                );

            var rawCurve = rawCurveArg as ICalculationRawCurveDataAccess;

            /* Engineering XUnit argument */
            object xUnitValue = arguments["XUnit"];
            DbC.Assert(this, xUnitValue != null, "No argument xUnitValue given");
            DbC.Assert(this, xUnitValue is ICalculationValueAccess,
                string.Format("Invalid type {0} of argument xUnitValue", xUnitValue.GetType().Name)
                );
            // The XUnit argument arrives as a UInt16 enum value and is turned into a unit code;
            // that code converts the inactive length and high block distance to metres, while
            // curve X values use rawCurve.XUnit instead.
            string engineeringXUnit = CalculationHelper.UnitCodeFromEnumValue((xUnitValue as ICalculationValueAccess).AsUInt16);

            /* factor argument */
            object factorArg = arguments["factor"];
            DbC.Assert(this, factorArg != null, "No argument factor given");
            DbC.Assert(this, factorArg is ICalculationValueAccess, 
                string.Format("Invalid type {0} of argument factor",factorArg.GetType().Name)
                );
            float factor = (factorArg as ICalculationValueAccess).AsSingle;

            /* offset argument */
            object offsetArg = arguments["offset"];
            DbC.Assert(this, offsetArg != null, "No argument offset given");
            DbC.Assert(this, offsetArg is ICalculationValueAccess, 
                string.Format("Invalid type {0} of argument offset",offsetArg.GetType().Name)
                );
            float offset = (offsetArg as ICalculationValueAccess).AsSingle;

            /* Indicates the inactiveLength*/
            object inactiveLengthArg = arguments["inactiveLength"];
            DbC.Assert(this, inactiveLengthArg != null, "No argument inactiveLength given");
            DbC.Assert(this, inactiveLengthArg is ICalculationValueAccess,
                string.Format("Invalid type {0} of argument inactiveLengthValueArg", inactiveLengthArg.GetType().Name)
                );

            float inactiveLengthValueArg = (inactiveLengthArg as ICalculationValueAccess).AsSingle;
            // The converted inactive length serves only as the cut-off in the
            // negative-inactive-length branch; the sign test itself uses the unconverted value.
            float originallengthMeter = CalculationHelper.ConvertDistanceToMeter(inactiveLengthValueArg, engineeringXUnit);

            /* Block distance measurment mode */
            object blockDistanceMeasModeArg = arguments["blockDistanceMeasMode"];
            DbC.Assert(this, blockDistanceMeasModeArg != null, "No argument blockDistanceMeasMode given");
            DbC.Assert(this, blockDistanceMeasModeArg is ICalculationValueAccess,
                string.Format("Invalid type {0} of argument blockDistanceMeasModeValueArg", blockDistanceMeasModeArg.GetType().Name)
                );

            // Read as Int32 but held as float; the equality test below compares it to an integer
            // constant, which a float of this magnitude represents exactly.
            float blockDistanceMeasModeValueArg = (blockDistanceMeasModeArg as ICalculationValueAccess).AsInt32;

            /* High Block distance */
            object highBlockDistanceArg = arguments["highBlockDistance"];
            DbC.Assert(this, highBlockDistanceArg != null, "No argument highBlockDistance given");
            DbC.Assert(this, highBlockDistanceArg is ICalculationValueAccess,
                string.Format("Invalid type {0} of argument highBlockDistanceValueArg", highBlockDistanceArg.GetType().Name)
                );
            float highBlockDistanceValueArg = (highBlockDistanceArg as ICalculationValueAccess).AsSingle;
            // The converted high block distance is the cut-off in the block-distance branch, but
            // whether that branch runs depends on the unconverted value being greater than zero.
            float highBlockInMeter = CalculationHelper.ConvertDistanceToMeter(highBlockDistanceValueArg, engineeringXUnit);

            /* return values */
            float[] samples = rawCurve.YCurveSamples;

            // The first pass maps every sample to one point, so points has the same length as
            // YCurveSamples; an empty sample array gives an empty result.
            CalculationCurvePoint[] points = new CalculationCurvePoint[samples.Length];
            for (int i = 0; i < samples.Length; i++)
            {
                /* get the distance from the 'rawCurve' */
                float x = rawCurve.XMin + i * rawCurve.XDelta;
                // Example: XMin 0, XDelta 0.5 and i = 4 give x = 2 in rawCurve.XUnit, which is
                // then converted to metres.
                float distance = CalculationHelper.ConvertDistanceToMeter(x, rawCurve.XUnit);
                // Example: sample 12, offset 2, factor 5 gives 2. A zero factor gives infinite or
                // NaN values, because float division does not throw.
                float value = (samples[i] - offset) / factor;
                points[i] = new CalculationCurvePoint(distance, value);
            }
            /* filter unwanted origin and curve points */
            ArrayList curvePoints = new ArrayList(samples.Length);

            // The second pass keeps a point only if its X is strictly greater than a cut-off. With
            // a positive high block distance, the cut-off is 0 in the special mode and
            // highBlockInMeter otherwise. Without one, it is the converted inactive length when
            // that length is negative, and 0 otherwise. Example: a cut-off of 0.3 with points at
            // 0.2, 0.3 and 0.4 keeps only 0.4.
            for (int i = 0; i < points.Length; i++)
            {
                //if block distance is used, consider user settings
                if (highBlockDistanceValueArg > 0)
                {
                    //start negative to high block mode: show the curve from zero to the right.
                    if (blockDistanceMeasModeValueArg == 32967)
                    {
                        // The comparison is strict, so a point at exactly X = 0 is dropped here
                        // and in the non-negative inactive length branch.
                        if (points[i].X > 0)
                            curvePoints.Add(points[i]);
                    }
                    else
                    {
                        //otherwise show the curve from the high block distance to the end.
                        if (points[i].X > highBlockInMeter)
                            curvePoints.Add(points[i]);
                    }
                }
                else
                {
                    //if no block distance selected, check on the inactive length user settings
                    //a negative inactive length shows the curve from the inactive length to the right.
                    if (inactiveLengthValueArg < 0)
                    {
                        // Example: points at -0.1, 0.05 and 0.2 with a converted inactive length
                        // of 0.05 keep only 0.2; the point exactly at the cut-off is dropped.
                        if (points[i].X > originallengthMeter)
                            curvePoints.Add(points[i]);
                    }
                    else//if orinal length is positive, show the curve from actual zero to the right.
                    {
                        if (points[i].X > 0)
                            curvePoints.Add(points[i]);
                    }
                }
            }

            // The typed ToArray overload yields a CalculationCurvePoint[]; DecodeResult's as-cast
            // would reject the object[] that the parameterless overload returns and throw an
            // invalid-type exception.
            CalculationCurvePoint[] filteredPoints = (CalculationCurvePoint[])curvePoints.ToArray(typeof(CalculationCurvePoint));

            results.Add("curvePoints", filteredPoints);
            return results;
        }

        /// <summary>
        /// Maps samples to points with the same X and Y formulas as the threshold echo handler but
        /// filters nothing, so every sample, including any at X &lt;= 0, appears in the result.
        /// </summary>
        protected Hashtable ExecuteSensorModuleScaled(Hashtable arguments, CalculationEnvironment env)
		{
			DbC.RequireParameterNotNull(this, arguments);
			Hashtable results = new Hashtable();
			/* Curve argument */
			object rawCurveArg = arguments["rawCurve"];
            DbC.Assert(this, rawCurveArg != null, "No argument factor given");
            DbC.Assert(this, rawCurveArg is ICalculationRawCurveDataAccess, 
                string.Format("Invalid type {0} of argument rawCurve",rawCurveArg.GetType().Name)
                );

            var rawCurve = rawCurveArg as ICalculationRawCurveDataAccess;


			/* factor argument */
			object factorArg = arguments["factor"];
            DbC.Assert(this, factorArg != null, "No argument factor given");
            DbC.Assert(this, factorArg is ICalculationValueAccess, 
                string.Format("Invalid type {0} of argument factor",factorArg.GetType().Name)
                );
			float factor = (factorArg as ICalculationValueAccess).AsSingle;


			/* offset argument */
			object offsetArg = arguments["offset"];
			DbC.Assert(this, offsetArg != null, "No argument offset given");
			DbC.Assert(this, offsetArg is ICalculationValueAccess, 
				string.Format("Invalid type {0} of argument offset",offsetArg.GetType().Name)
				);
			float offset = (offsetArg as ICalculationValueAccess).AsSingle;


			/* return values */
            float[] samples = rawCurve.YCurveSamples;
            CalculationCurvePoint[] points = new CalculationCurvePoint[samples.Length];
            for (int i = 0; i < samples.Length; i++)
            {
                /* get the distance from the 'rawCurve' */
                float x = rawCurve.XMin + i * rawCurve.XDelta;
                float distance = CalculationHelper.ConvertDistanceToMeter(x, rawCurve.XUnit);
                float value = (samples[i] - offset) / factor;
                points[i] = new CalculationCurvePoint(distance, value);
            }
			// The unfiltered array is stored under the same key the threshold echo handler uses,
			// so DecodeResult treats both alike.
			results.Add("curvePoints",points);
			return results;
        }

        /// <summary>
        /// Takes XY samples instead of evenly spaced Y samples and converts only X to metres; Y
        /// passes through unchanged, with no factor or offset applied.
        /// </summary>
        protected Hashtable ExecuteMapVectorIdentity(Hashtable arguments, CalculationEnvironment env)
        {
            DbC.RequireParameterNotNull(this, arguments);
            Hashtable results = new Hashtable();
            /* Curve argument */
            object rawCurveArg = arguments["rawCurve"];
            DbC.Assert(this, rawCurveArg != null, "No argument factor given");
            DbC.Assert(this, rawCurveArg is ICalculationRawCurveDataAccess,
                string.Format("Invalid type {0} of argument rawCurve", rawCurveArg.GetType().Name)
                );

            var rawCurve = rawCurveArg as ICalculationRawCurveDataAccess;

            CalculationCurvePoint[] curvePoints = rawCurve.XYCurveSamples;

            for (int i = 0; i < curvePoints.Length; i++)
            {
                // The converted X is written back into the array returned by XYCurveSamples, and
                // that same array is placed in the results.
                curvePoints[i].X = this.ConvertDistanceToMeter(curvePoints[i].X, rawCurve.XUnit);
            }

            results.Add("curvePoints", curvePoints);
            return results;
        }
    }
}
