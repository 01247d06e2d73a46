namespace LORVINOR.CoDIA.HistoROM.BO.Data.Processors
{
    using global::CoDIA.Infrastructure.Localization;
    using LORVINOR.CoDIA.HistoROM.Common.Data.Types.Transport;
    using LORVINOR.CoDIA.HistoROM.Common.Enumerations;
    using LORVINOR.PCSW.ComponentLayer;
    using System;

    /// <summary>
    /// This class provides the unit conversion from device to display unit.
    /// </summary>
    public class UnitConversion
    {
        /// <summary>
        /// Converts all channel curves into the displayed unit.
        /// </summary>
        /// <param name="allCurves">All channel curves</param>
        /// <param name="offsetFactor">Array of conversion faqtors and offsets</param>
        public static void ConvertCurves(BoHistoROMCurveData[] allCurves, float[] offsetFactor)
        {
            // Applied only for exactly four curves with a factor and offset pair each; any other
            // shape leaves the data unchanged.
            if ((allCurves != null) && (offsetFactor != null) && (allCurves.Length == 4) && (offsetFactor.Length == 8))
            {
                for (int i = 0; i < allCurves.Length; i++)
                {
                    // Index of this channel's offset; the factor follows at convertFactor + 1.
                    int convertFactor = i * 2;

                    if (allCurves[i].CurvePoints != null)
                    {
                        for (int j = 0; j < allCurves[i].CurvePoints.Length; j++)
                        {
                            // The conversion is done in place, so running it twice on the same
                            // curves converts twice.
                            float rawCurveValue = (allCurves[i].CurvePoints[j].Y * offsetFactor[1 + convertFactor]) - (offsetFactor[convertFactor]);
                            allCurves[i].CurvePoints[j].Y = rawCurveValue;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Converts all channel min and max values view into the displayed unit.
        /// </summary>
        /// <param name="allMinMax">Array of mix and max values</param>
        /// <param name="offsetFactor">Array of conversion faqtors and offsets</param>
        public static void ConvertMinMaxView(float[] allMinMax, float[] offsetFactor)
        {
            // Eight values mean a minimum and a maximum for each of the four channels, in channel
            // order.
            if ((allMinMax != null) && (offsetFactor != null) && (allMinMax.Length == 8) && (offsetFactor.Length == 8))
            {
                // Function is called for all 4 channels
                for (int count = 0; count < 4; count++)
                {
                    // Get the Index for array of offset and factor for current channel
                    int convertIndex = count * 2;

                    // Get the physical position in the min max array for current channel
                    int endIndex = 1 + convertIndex;
                    // Both the minimum and the maximum of a channel use that channel's factor and
                    // offset.
                    int startIndex = convertIndex;

                    // Loop over specific channel
                    for (int i = startIndex; i <= endIndex; i++)
                    {
                        // Calculation formula
                        // New value = (old value * factor ) - offset
                        // So e.g:
                        // Old value = 24 Dimensionless, new value = 24 * (1/256) - (256/256) = -0.90625 Dimensionless
                        allMinMax[i] = (allMinMax[i] * offsetFactor[1 + convertIndex]) - offsetFactor[convertIndex];
                    }
                }
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UnitConversion"/> class
        /// </summary>
        public UnitConversion()
        {
        }
    }
}
