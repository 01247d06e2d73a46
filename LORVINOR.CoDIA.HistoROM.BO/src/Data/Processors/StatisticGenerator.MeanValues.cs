namespace LORVINOR.CoDIA.HistoROM.BO.Data.Processors
{
    using LORVINOR.CoDIA.HistoROM.Common.Data.Types.Transport;
    using LORVINOR.PCSW.ComponentLayer;
    using System.Collections;
    using System.Drawing;

    /// <summary>
    /// All calculations of statistic: the mean values.
    /// </summary>
    public partial class StatisticGenerator
    {
        /// <summary>
        /// Calculate the mean value for all channels. Each mean is kept in allMeanValues (by curve
        /// index) for the standard deviation.
        /// </summary>
        /// <param name="iAllCurves">All multiple curves</param>
        /// <returns>Array of buffered strings, one per curve (empty when the curve has no points)</returns>
        private ArrayList CalculateMeanValues(BoHistoROMCurveData[] iAllCurves)
        {
            ArrayList returnMeanValues = new ArrayList();

            if (iAllCurves != null)
            {
                for (int i = 0; i < iAllCurves.Length; i++)
                {
                    BoHistoROMCurveData currentCurve = iAllCurves[i];
                    string formattedMeanValue = string.Empty;
                    float mean = 0;

                    if ((currentCurve != null) && (currentCurve.CurvePoints != null) && (currentCurve.CurvePoints.Length > 0))
                    {
                        PointF[] curvePoints = currentCurve.CurvePoints;
                        float sum = 0;

                        foreach (PointF point in curvePoints)
                        {
                            sum += point.Y;
                        }

                        mean = sum / curvePoints.Length;

                        // The channel's own unit format string is used, as for the standard deviation.
                        formattedMeanValue = DataHelper.Sprintf("%" + currentCurve.FormatStringUnit, mean).Trim();
                    }

                    if (i < this.allMeanValues.Length)
                    {
                        this.allMeanValues[i] = mean;
                    }

                    returnMeanValues.Add(formattedMeanValue);
                }
            }

            return returnMeanValues;
        }
    }
}
