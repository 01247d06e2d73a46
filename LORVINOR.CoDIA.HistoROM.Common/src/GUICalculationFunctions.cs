/*
 * Float add and subtract helpers that pass each result through CheckNumber, which replaces
 * infinities and NaN with finite values.
 */
using System;

namespace LORVINOR.CoDIA.HistoROM.Common
{
    public class GUICalculationFunctions
    {
        public static float Add(float a, float b)
        {
            float result = a + b;

            result = GUICalculationFunctions.CheckNumber(result);

            return result;
        }

        public static float Sub(float a, float b)
        {
            float result = a - b;

            result = GUICalculationFunctions.CheckNumber(result);

            return result;
        }

        /// <summary>
        /// Positive infinity becomes 1.7014117e+38, negative infinity becomes its negation, NaN
        /// becomes 0, and finite values return unchanged. Example: Sub(float.PositiveInfinity,
        /// float.PositiveInfinity) gives NaN, returned as 0.
        /// </summary>
        public static float CheckNumber(float result)
        {
            if (Single.IsPositiveInfinity(result) == true)
            {
                result = 1.7014117e+38F;
            }
            if (Single.IsNegativeInfinity(result) == true)
            {
                result = -1.7014117e+38F;
            }
            if (Single.IsNaN(result) == true)
            {
                result = 0.0F;
            }
            return result;
        }
    }
}
