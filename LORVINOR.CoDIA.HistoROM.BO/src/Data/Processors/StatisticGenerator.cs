namespace LORVINOR.CoDIA.HistoROM.BO.Data.Processors
{
    using global::CoDIA.Infrastructure.DesignByContract;
    using global::CoDIA.Infrastructure.Logging;
    using LORVINOR.CoDIA.HistoROM.BO.Data.Types;
    using LORVINOR.CoDIA.HistoROM.Common.Data;
    using LORVINOR.CoDIA.HistoROM.Common.Data.Types.Transport;
    using LORVINOR.PCSW.ComponentLayer;
    using System;
    using System.Collections;
    using System.Drawing;

    /// <summary>
    /// All calculations of statistic
    /// </summary>
    public partial class StatisticGenerator : DeviceEventBase, IDisposable
    {
        private float[] allMeanValues;

        /// <summary>
        /// Constructor
        /// </summary>
        public StatisticGenerator()
        {
            // One slot per channel, indexed like HistoROMCurveData; CalculateStandardDeviation
            // reads this by curve index and fails beyond four curves.
            this.allMeanValues = new float[4];
        }

        #region Destructor, IDisposable

        /// <summary>
        /// Finalizes an instance of the <see cref="StatisticGenerator"/> class
        /// </summary>
        ~StatisticGenerator()
        {
            Log.Notice(this, "MethodEnter: " + "~DataManager");

            // No need to call Dispose again.
            Dispose(false);
        }

        /// <summary>
        /// Dispose own resources
        /// </summary>
        public void Dispose()
        {
            Log.Notice(this, "MethodEnter: " + "Dispose");

            // Do not change this code. Call the virtual Dispose method
            Dispose(true);

            // take this object off the finalization queue and prevent finalization code 
            // for this object from executing a second time
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Dispose (managed objects)
        /// </summary>
        /// <param name="disposing">If true, managed resources should be disposed; otherwise, 
        ///                          only unmanaged resources should be released</param>
        protected virtual void Dispose(bool disposing)
        {
            Log.Notice(this, "MethodEnter: " + "Dispose(" + disposing + ")");

            if (disposing)
            {
                this.allMeanValues = null;
            }
        }

        #endregion

        /// <summary>
        /// Do the statistic
        /// </summary>
        /// <param name="dataContainer">BoDataContainer</param>
        public void DoStatistic(HistoROMBODataContainer dataContainer)
        {
            Log.Notice(this, "MethodEnter: " + "DoStatistic");

            DbC.RequireParameterNotNull(this, dataContainer);

            // Without original curve data the existing statistic and its dirty flag are left
            // untouched.
            if (dataContainer.OriginalCurveData != null)
            {
                BoHistoROMStatistic myStatistic;
                if (dataContainer.HistoRomStatistic == null)
                {
                    myStatistic = new BoHistoROMStatistic();
                }
                else
                {
                    myStatistic = dataContainer.HistoRomStatistic;
                }

                // Time stamps are only meaningful when at least one of the four raw channels holds
                // a value; otherwise they are cleared, while the per-channel lists are still
                // rebuilt below.
                if (AreValuesAvailable(dataContainer))
                {
                    // For better performance set the bufferd operation hours value for conversion to string first
                    base.SetDeviceOperationHours(dataContainer.OriginalCurveData.OperationHourInSeconds);

                    // Determine the timespan of the first value and the last value of the trends
                    TimeSpan firstValueTime = this.DetermineTimeSpanFirstValue(dataContainer.HistoROMCurveData);
                    // Curve points run from newest to oldest, so the last value is read from index
                    // 0 and the first value from the end of the array.
                    TimeSpan lastValueTime = this.DetermineTimeSpanLastValue(dataContainer.HistoROMCurveData);

                    // Convert the timespan into a  device format string
                    myStatistic.LoggingInterval = dataContainer.OriginalCurveData.TrendIntervall.ToString();
                    myStatistic.TimeFirstValue = DeviceEventBase.GetWellFormedDeviceTimeStamp(firstValueTime);
                    myStatistic.TimeLastValue = DeviceEventBase.GetWellFormedDeviceTimeStamp(lastValueTime);
                }
                else
                {
                    myStatistic.LoggingInterval = string.Empty;
                    myStatistic.TimeFirstValue = string.Empty;
                    myStatistic.TimeLastValue = string.Empty;
                }

                myStatistic.NumberOfValues = this.GenerateNumberOfValuesPerChannel(dataContainer.HistoROMCurveData);
                myStatistic.MeanValues = this.CalculateMeanValues(dataContainer.HistoROMCurveData);
                myStatistic.StandardDeviations = this.CalculateStandardDeviation(dataContainer.HistoROMCurveData);
                myStatistic.Minimum = this.GenerateMinimumArrayList(dataContainer);
                myStatistic.Maximum = this.GenerateMaximumArrayList(dataContainer);
                myStatistic.Range = this.CalculateRanges(dataContainer);

                // Store the statistic instance in the data container object and set the dirty flag 
                // that the AppLayerModel knows that the statistic has changed.
                dataContainer.HistoRomStatistic = myStatistic;
                // The flag is set even when the statistic object was only updated in place, so
                // listeners always refresh after this call.
                dataContainer.HistoRomStatisticDirty = true;
            }
        }

        /// <summary>
        /// Check if there are some values avialable
        /// </summary>
        /// <param name="dataContainer">MegaContainer data</param>
        /// <returns>True if there are some values</returns>
        private bool AreValuesAvailable(HistoROMBODataContainer dataContainer)
        {
            // Short-circuit evaluation stops at the first channel that holds data.
            return this.AreValueAvailable(dataContainer.OriginalCurveData.Channel1Data) ||
                this.AreValueAvailable(dataContainer.OriginalCurveData.Channel2Data) ||
                this.AreValueAvailable(dataContainer.OriginalCurveData.Channel3Data) ||
                this.AreValueAvailable(dataContainer.OriginalCurveData.Channel4Data);
        }

        /// <summary>
        /// Check if there are some values
        /// </summary>
        /// <param name="data">channel data</param>
        /// <returns>True if values are available</returns>
        private bool AreValueAvailable(float[] data)
        {
            // Both null and an empty array count as no data.
            return (data != null) && (data.Length > 0);
        }

        /// <summary>
        /// Calculate standard deviation for all channels
        /// </summary>
        /// <param name="iAllCurves">All multiple curves</param>
        /// <returns>Array of buffered strings</returns>
        private ArrayList CalculateStandardDeviation(BoHistoROMCurveData[] iAllCurves)
        {
            ArrayList returnStandardDeviation = new ArrayList();

            if (iAllCurves != null)
            {
                for (int i = 0; i < iAllCurves.Length; i++)
                {
                    float sum = 0;

                    BoHistoROMCurveData currentCurve = iAllCurves[i];
                    string formattedStdDeviation;

                    if (currentCurve != null)
                    {
                        PointF[] curvePoints = currentCurve.CurvePoints;
                        if (curvePoints != null)
                        {
                            foreach (PointF point in curvePoints)
                            {
                                // Uses the stored channel mean, so mean values must be in
                                // allMeanValues before this runs; DoStatistic calls
                                // CalculateMeanValues first for that reason.
                                float sumCalc = (point.Y - this.allMeanValues[i]);
                                sumCalc *= sumCalc;

                                sum += sumCalc;
                            }

                            // Sample deviation with n - 1; for a single point this divides by
                            // zero, and an empty array divides by -1.
                            sum /= (curvePoints.Length - 1);
                            sum = (float)Math.Sqrt(sum);

                            // The channel's own unit format string is used, so deviation shows the
                            // same precision as its values.
                            formattedStdDeviation = DataHelper.Sprintf("%" + currentCurve.FormatStringUnit,
                                                        sum).Trim();
                        }
                        else
                        {
                            // If we can't determine the value out of the curve there is no value for device channel at all
                            formattedStdDeviation = string.Empty;
                        }
                    }
                    else
                    {
                        // If we can't determine the value out of the curve there is no value for device channel at all
                        formattedStdDeviation = string.Empty;
                    }

                    // Exactly one entry per curve, empty when the curve has no points, so list
                    // positions stay aligned with channel numbers.
                    returnStandardDeviation.Add(formattedStdDeviation);
                }
            }

            return returnStandardDeviation;
        }

        /// <summary>
        /// Calculate the ranges
        /// </summary>
        /// <param name="iMegaContainer">MegaContainer data</param>
        /// <returns>The DataObject with the calculated ranges</returns>
        private ArrayList CalculateRanges(BoHistoROMDataContainer iMegaContainer)
        {
            ArrayList returnRanges = new ArrayList();

            // Range, minimum and maximum come from the view's axis range, not from the curve
            // points themselves.
            BoHistoROMView currentView = iMegaContainer.HistoROMView;

            if (iMegaContainer.HistoROMCurveData != null)
            {
                float currentRange;

                // Channel 1
                if (iMegaContainer.HistoROMCurveData[0].CurvePoints != null)
                {
                    // Example: RangeMinY1 2.5 and RangeMaxY1 10.0 give a range of 7.5.
                    currentRange = (currentView.RangeMaxY1 - currentView.RangeMinY1);
                    returnRanges.Add(DataHelper.Sprintf("%" + iMegaContainer.HistoROMCurveData[0].FormatStringUnit,
                        currentRange).Trim());
                }
                else
                {
                    returnRanges.Add(string.Empty);
                }

                // Channel 2
                if (iMegaContainer.HistoROMCurveData[1].CurvePoints != null)
                {
                    currentRange = (currentView.RangeMaxY2 - currentView.RangeMinY2);
                    returnRanges.Add(DataHelper.Sprintf("%" + iMegaContainer.HistoROMCurveData[1].FormatStringUnit,
                       currentRange).Trim());
                }
                else
                {
                    returnRanges.Add(string.Empty);
                }

                // Channel 3
                if (iMegaContainer.HistoROMCurveData[2].CurvePoints != null)
                {
                    currentRange = (currentView.RangeMaxY3 - currentView.RangeMinY3);
                    returnRanges.Add(DataHelper.Sprintf("%" + iMegaContainer.HistoROMCurveData[2].FormatStringUnit,
                        currentRange).Trim());
                }
                else
                {
                    returnRanges.Add(string.Empty);
                }

                // Channel 4
                if (iMegaContainer.HistoROMCurveData[3].CurvePoints != null)
                {
                    currentRange = (currentView.RangeMaxY4 - currentView.RangeMinY4);
                    returnRanges.Add(DataHelper.Sprintf("%" + iMegaContainer.HistoROMCurveData[3].FormatStringUnit,
                        currentRange).Trim());
                }
                else
                {
                    returnRanges.Add(string.Empty);
                }
            }
            else
            {
                // Four empty entries keep the list the same length as when curves exist.
                for (int i = 0; i < 4; i++)
                {
                    returnRanges.Add(string.Empty);
                }
            }

            return returnRanges;
        }

        /// <summary>
        /// Generate the number of values per channel
        /// </summary>
        /// <param name="iAllCurves">All multiple curves</param>
        /// <returns>String with the number of values of the channels</returns>
        private string GenerateNumberOfValuesPerChannel(BoHistoROMCurveData[] iAllCurves)
        {
            string numberOfValues = string.Empty;

            // All channels share one sample count, so the first channel with points gives the
            // number; if none has points the result is empty.
            foreach (BoHistoROMCurveData boCurve in iAllCurves ?? new BoHistoROMCurveData[0])
            {
                if (boCurve.CurvePoints != null)
                {
                    numberOfValues = boCurve.CurvePoints.Length.ToString();
                    break;
                }
            }

            return numberOfValues;
        }

        /// <summary>
        /// Generate the array of minimum strings
        /// </summary>
        /// <param name="iMegaContainer">MegaContainer data</param>
        /// <returns>the minimum values as strings</returns>
        private ArrayList GenerateMinimumArrayList(BoHistoROMDataContainer iMegaContainer)
        {
            ArrayList retArray = new ArrayList();

            // Each element of HistoROMCurveData is dereferenced without a null check, so all four
            // curves must be present when the array is.
            BoHistoROMView currentView = iMegaContainer.HistoROMView;

            if (iMegaContainer.HistoROMCurveData != null)
            {
                // Channel 1
                if (iMegaContainer.HistoROMCurveData[0].CurvePoints != null)
                {
                    retArray.Add(DataHelper.Sprintf("%" + iMegaContainer.HistoROMCurveData[0].FormatStringUnit,
                        currentView.RangeMinY1).Trim());
                }
                else
                {
                    retArray.Add(string.Empty);
                }

                // Channel 2
                if (iMegaContainer.HistoROMCurveData[1].CurvePoints != null)
                {
                    retArray.Add(DataHelper.Sprintf("%" + iMegaContainer.HistoROMCurveData[1].FormatStringUnit,
                        currentView.RangeMinY2).Trim());
                }
                else
                {
                    retArray.Add(string.Empty);
                }

                // Channel 3
                if (iMegaContainer.HistoROMCurveData[2].CurvePoints != null)
                {
                    retArray.Add(DataHelper.Sprintf("%" + iMegaContainer.HistoROMCurveData[2].FormatStringUnit,
                        currentView.RangeMinY3).Trim());
                }
                else
                {
                    retArray.Add(string.Empty);
                }

                // Channel 4
                if (iMegaContainer.HistoROMCurveData[3].CurvePoints != null)
                {
                    retArray.Add(DataHelper.Sprintf("%" + iMegaContainer.HistoROMCurveData[3].FormatStringUnit,
                        currentView.RangeMinY4).Trim());
                }
                else
                {
                    retArray.Add(string.Empty);
                }
            }
            else
            {
                // Four empty entries keep the list aligned with the channels when there is no
                // curve data.
                for (int i = 0; i < 4; i++)
                {
                    retArray.Add(string.Empty);
                }
            }

            return retArray;
        }

        /// <summary>
        /// Generate the array of maximum strings
        /// </summary>
        /// <param name="iMegaContainer">MegaContainer data</param>
        /// <returns>The maximum values as strings</returns>
        private ArrayList GenerateMaximumArrayList(BoHistoROMDataContainer iMegaContainer)
        {
            ArrayList retArray = new ArrayList();

            BoHistoROMView currentView = iMegaContainer.HistoROMView;

            if (iMegaContainer.HistoROMCurveData != null)
            {
                // Channel 1
                if (iMegaContainer.HistoROMCurveData[0].CurvePoints != null)
                {
                    retArray.Add(DataHelper.Sprintf("%" + iMegaContainer.HistoROMCurveData[0].FormatStringUnit,
                        currentView.RangeMaxY1).Trim());
                }
                else
                {
                    retArray.Add(string.Empty);
                }

                // Channel 2
                if (iMegaContainer.HistoROMCurveData[1].CurvePoints != null)
                {
                    retArray.Add(DataHelper.Sprintf("%" + iMegaContainer.HistoROMCurveData[1].FormatStringUnit,
                        currentView.RangeMaxY2).Trim());
                }
                else
                {
                    retArray.Add(string.Empty);
                }

                // Channel 3
                if (iMegaContainer.HistoROMCurveData[2].CurvePoints != null)
                {
                    retArray.Add(DataHelper.Sprintf("%" + iMegaContainer.HistoROMCurveData[2].FormatStringUnit,
                        currentView.RangeMaxY3).Trim());
                }
                else
                {
                    retArray.Add(string.Empty);
                }

                // Channel 4
                if (iMegaContainer.HistoROMCurveData[3].CurvePoints != null)
                {
                    retArray.Add(DataHelper.Sprintf("%" + iMegaContainer.HistoROMCurveData[3].FormatStringUnit,
                        currentView.RangeMaxY4).Trim());
                }
                else
                {
                    retArray.Add(string.Empty);
                }
            }
            else
            {
                // Four empty entries keep the list aligned with the channels when there is no
                // curve data.
                for (int i = 0; i < 4; i++)
                {
                    retArray.Add(string.Empty);
                }
            }       

            return retArray;
        }

        /// <summary>
        /// Determine the TimeSpan of the first value of all trends
        /// </summary>
        /// <param name="allCurves">Array of curve data</param>
        /// <returns>TimeSpan of the first value of all trends</returns>
        private TimeSpan DetermineTimeSpanFirstValue(BoHistoROMCurveData[] allCurves)
        {
            TimeSpan val = new TimeSpan();
            foreach (BoHistoROMCurveData boCurve in allCurves ?? new BoHistoROMCurveData[0])
            {
                if (boCurve.CurvePoints != null)
                {
                    // The last array element is the oldest sample, so it gives the time of the
                    // first logged value.
                    val = this.GetTimeSpanFromValueTime(boCurve.CurvePoints[boCurve.CurvePoints.Length - 1].X);
                    break;
                }
            }

            return val;
        }

        /// <summary>
        /// Determine the TimeSpan of the last value of all trends
        /// </summary>
        /// <param name="allCurves">Array of curve data</param>
        /// <returns>TimeSpan of the last value of all trends</returns>
        private TimeSpan DetermineTimeSpanLastValue(BoHistoROMCurveData[] allCurves)
        {
            TimeSpan val = new TimeSpan();
            foreach (BoHistoROMCurveData boCurve in allCurves ?? new BoHistoROMCurveData[0])
            {
                if (boCurve.CurvePoints != null)
                {
                    val = this.GetTimeSpanFromValueTime(boCurve.CurvePoints[0].X);
                    break;
                }
            }

            return val;
        }
    }
}
