/*
 * Fills the label and tooltip dictionaries of a HistoROMBODataContainer with the texts shown
 * beside a curve view, based on one or two selected list elements. MakeCursorLabels stores the
 * container and the elements in fields, which every private method reads, and then picks one of
 * two modes by array length. In navigation mode a single element fills a date and time block and
 * four header and text pairs, from either channel values or an event description. In cursor mode,
 * elements 0 and 1 fill per-cursor time and channel values plus their differences. Each mode first
 * resets its own keys in both dictionaries and marks both as changed, so labels that are not
 * rewritten show a placeholder.
 */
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
	using System.Globalization;
	using System.Text.RegularExpressions;

    /// <summary>
    /// Cursor Label Setter
    /// </summary>
    public class CursorLabelsSetter : IDisposable
    {
        /// <summary>
        /// simple data container
        /// </summary>
        private HistoROMBODataContainer dataContainer;

        /// <summary>
        /// Current Findings
        /// </summary>
        private BoHistoROMEventValueListElement[] currentfindings;

        /// <summary>
        /// Initializes a new instance of the <see cref="CursorLabelsSetter"/> class.
        /// </summary>
        public CursorLabelsSetter()
        {
            // Both fields stay null until MakeCursorLabels sets them, and Dispose clears them
            // again, so the private helpers only work during that call.
            Log.Notice(this, "MethodEnter: CursorLabelsSetter");

            this.dataContainer = null;
            this.currentfindings = null;
        }

        #region IDisposable Members

        /// <summary>
        /// Destructor.
        /// </summary>
        ~CursorLabelsSetter()
        {
            Log.Notice(this, "MethodEnter: ~CursorLabelsCreator");

            // The finalizer path passes false, so it leaves the two managed references alone and
            // only logs.
            this.Dispose(false);
        }

        /// <summary>
        /// Implementation for IDisposable.
        /// </summary>
        public void Dispose()
        {
            Log.Notice(this, "MethodEnter: Dispose");

            // Clearing the references here drops this object's hold on the caller's container and
            // findings; suppressing finalization then skips the finalizer's second pass.
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Releases all resources used by this object.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected virtual void Dispose(bool disposing)
        {
            Log.Notice(this, "MethodEnter: Dispose(" + disposing + ")");

            // Only the explicit Dispose call reaches this branch; it releases references and
            // nothing else.
            if (disposing)
            {
                // Perform Managed Cleanup...
                this.dataContainer = null;
                this.currentfindings = null;
            }
        }

        #endregion

        /// <summary>
        /// Makes the cursor labels.
        /// </summary>
        /// <param name="boDataContainer">Data container.</param>
        /// <param name="findings">Event Values.</param>
        public void MakeCursorLabels(ref HistoROMBODataContainer boDataContainer, BoHistoROMEventValueListElement[] findings)
        {
            Log.Notice(this, "MethodEnter: MakeCursorLabels");

            // The container and its operation-hour data are checked up front, although the label
            // writers below rely mainly on LabelsAndCaptions, ToolTips and HistoROMCurveData,
            // which each mode checks again.
            DbC.RequireParameterNotNull(this, boDataContainer);
            DbC.RequireParameterNotNull(this, boDataContainer.OriginalCurveData);
            DbC.RequireParameterNotNull(this, boDataContainer.OriginalCurveData.OperationHourInSeconds);

            if (findings == null)
            {
                DbC.Fail(this, "Parameter findings, of function MakeCursorLabels, is null.");
            }

            // The container is changed in place through these fields; every label and tooltip
            // written below lands in the caller's dictionaries.
            this.dataContainer = boDataContainer;

            this.currentfindings = findings;
            // An array of exactly one element selects event navigation mode; any other length
            // takes the two-cursor path, which reads elements 0 and 1 and so relies on the array
            // holding at least two.
            if (this.currentfindings.Length == 1)
            {
                this.ManipulateNavigationCursorEntries();
            }
            else
            {
                this.ManipulateCursorEntries();
            }
        }

        /// <summary>
        /// Add or change a key/value pair in a dictionary.
        /// </summary>
        /// <param name="allLabels">all labels.</param>
        /// <param name="key">parameter key.</param>
        /// <param name="newValue">parameter value.</param>
        public void AddOrChangeLabel(IDictionary allLabels, string key, string newValue)
        {
            // Adds the key when missing and otherwise overwrites it, so callers can write the same
            // key repeatedly without a duplicate-key error from Add.
            if (!allLabels.Contains(key))
            {
                allLabels.Add(key, newValue);
            }
            else
            {
                allLabels[key] = newValue;
            }
        }

        /// <summary>
        /// Sets the single channel label.
        /// </summary>
        /// <param name="curveIndex">Index of the curve.</param>
        /// <param name="labelName">Name of the label.</param>
        /// <param name="channelLabelName">Name of the channel label.</param>
        private void SetSingleChannelLabel(int curveIndex, string labelName, string channelLabelName)
        {
            // The header text is the channel caption already stored under channelLabelName
            // followed by the curve unit in brackets, e.g. caption "Pressure" and unit "bar" give
            // "Pressure[bar]"; a non-string caption becomes null through as and string.Format
            // renders it empty, giving "[bar]".
            BoHistoROMCurveData curve = this.dataContainer.HistoROMCurveData[curveIndex];
            IDictionary allLabels = this.dataContainer.LabelsAndCaptions;

            // A curve without points leaves the label at whatever the preceding reset wrote;
            // unlike the cursor value helpers, visibility is not checked here.
            if (curve.CurvePoints != null)
            {
                string valueString = allLabels[channelLabelName] as string;
                valueString = string.Format("{0}[{1}]", valueString, curve.CurveUnit);

                SetLabelAndTooltip(labelName, valueString);
            }
        }

        /// <summary>
        /// Sets the label and keeps the tooltip in sync.
        /// </summary>
        /// <param name="labelName">Name of the label.</param>
        /// <param name="valueText">The value text.</param>
        private void SetLabelAndTooltip(string labelName, string valueText)
        {
            // Both dictionaries are written with the same key and text, so the tooltip always
            // repeats the visible label.
            this.AddOrChangeLabel(this.dataContainer.LabelsAndCaptions, labelName, valueText);
            this.AddOrChangeLabel(this.dataContainer.ToolTips, labelName, valueText);
        }

        /// <summary>
        /// Resets the cursor labels.
        /// </summary>
        /// <param name="allLabels">all labels.</param>
        private void ResetCursorLabels(IDictionary allLabels)
        {
            Log.Notice(this, "MethodEnter: ResetCursorLabels");

            // Writes "-" to all nineteen cursor-mode keys: four channel headers, two cursor times,
            // the time difference, and four channel values for each of cursor one, cursor two and
            // the difference.
            DbC.RequireParameterNotNull(this, allLabels);

            this.AddOrChangeLabel(allLabels, "LabelChanel1TextViewModel", "-");
            this.AddOrChangeLabel(allLabels, "LabelChanel2TextViewModel", "-");
            this.AddOrChangeLabel(allLabels, "LabelChanel3TextViewModel", "-");
            this.AddOrChangeLabel(allLabels, "LabelChanel4TextViewModel", "-");
            this.AddOrChangeLabel(allLabels, "LabelCursor1DateTimeTextViewModel", "-");
            this.AddOrChangeLabel(allLabels, "LabelCursor2DateTimeTextViewModel", "-");
            this.AddOrChangeLabel(allLabels, "LabelDiffDateTimeTextViewModel", "-");
            this.AddOrChangeLabel(allLabels, "LabelCursor1Chanel1TextViewModel", "-");
            this.AddOrChangeLabel(allLabels, "LabelCursor1Chanel2TextViewModel", "-");
            this.AddOrChangeLabel(allLabels, "LabelCursor1Chanel3TextViewModel", "-");
            this.AddOrChangeLabel(allLabels, "LabelCursor1Chanel4TextViewModel", "-");
            this.AddOrChangeLabel(allLabels, "LabelCursor2Chanel1TextViewModel", "-");
            this.AddOrChangeLabel(allLabels, "LabelCursor2Chanel2TextViewModel", "-");
            this.AddOrChangeLabel(allLabels, "LabelCursor2Chanel3TextViewModel", "-");
            this.AddOrChangeLabel(allLabels, "LabelCursor2Chanel4TextViewModel", "-");
            this.AddOrChangeLabel(allLabels, "LabelDiffChanel1TextViewModel", "-");
            this.AddOrChangeLabel(allLabels, "LabelDiffChanel2TextViewModel", "-");
            this.AddOrChangeLabel(allLabels, "LabelDiffChanel3TextViewModel", "-");
            this.AddOrChangeLabel(allLabels, "LabelDiffChanel4TextViewModel", "-");
        }

        /// <summary>
        /// Sets the Channel Labels.
        /// </summary>
        private void SetChannelLabels()
        {
            Log.Notice(this, "MethodEnter: SetChannelLabels");

            DbC.RequireMemberNotNull(this, this.dataContainer);
            DbC.RequireMemberNotNull(this, this.dataContainer.HistoROMCurveData);
            DbC.RequireMemberNotNull(this, this.dataContainer.LabelsAndCaptions);
            // Exactly four curves are required because the channel indexes 0 to 3 below map one to
            // one onto the curve array.
            DbC.Require(this, this.dataContainer.HistoROMCurveData.Length == 4, "Insufficient number of curves for footer label creation.");

            // Each curve index is paired with its caption key, so curve 0 always feeds channel
            // one, and so on.
            this.SetSingleChannelLabel(0, "LabelChanel1TextViewModel", "LabelChannelOne");
            this.SetSingleChannelLabel(1, "LabelChanel2TextViewModel", "LabelChannelTwo");
            this.SetSingleChannelLabel(2, "LabelChanel3TextViewModel", "LabelChannelThree");
            this.SetSingleChannelLabel(3, "LabelChanel4TextViewModel", "LabelChannelFour");
        }

        /// <summary>
        /// Sets the cursor one labels.
        /// </summary>
        /// <param name="singleElement">single element.</param>
        private void SetCursorOneLabels(BoHistoROMEventValueListElement singleElement)
        {
            Log.Notice(this, "MethodEnter: SetCursorOneLabels");

            DbC.RequireMemberNotNull(this, this.dataContainer);
            DbC.RequireMemberNotNull(this, this.dataContainer.LabelsAndCaptions);
            DbC.RequireMemberNotNull(this, this.dataContainer.HistoROMCurveData);
            // The same four-curve rule applies, since AddCursorChannelLabel indexes curves 0 to 3.
            DbC.Require(this, this.dataContainer.HistoROMCurveData.Length == 4, "Insufficient number of curves for footer label creation.");

            // The cursor time label shows the element's operation-hours string, not its timestamp,
            // which keeps it comparable with the difference computed in SetDiffLabels.
            SetLabelAndTooltip("LabelCursor1DateTimeTextViewModel", singleElement.OperationHours);

            // Channel values are only shown for an hour-based element; an element that carries an
            // event fills the time label only, and the channel labels stay "-".
            if (singleElement.HistoRomEvent == null)
            {
                this.AddCursorChannelLabel(0, "LabelCursor1Chanel1TextViewModel", singleElement.ChannelOne);
                this.AddCursorChannelLabel(1, "LabelCursor1Chanel2TextViewModel", singleElement.ChannelTwo);
                this.AddCursorChannelLabel(2, "LabelCursor1Chanel3TextViewModel", singleElement.ChannelThree);
                this.AddCursorChannelLabel(3, "LabelCursor1Chanel4TextViewModel", singleElement.ChannelFour);
            }
        }

        /// <summary>
        /// Sets the cursor two labels.
        /// </summary>
        /// <param name="singleElement">single element.</param>
        private void SetCursorTwoLabels(BoHistoROMEventValueListElement singleElement)
        {
            Log.Notice(this, "MethodEnter: SetCursorTwoLabels");

            DbC.RequireMemberNotNull(this, this.dataContainer);
            DbC.RequireMemberNotNull(this, this.dataContainer.LabelsAndCaptions);
            DbC.RequireMemberNotNull(this, this.dataContainer.HistoROMCurveData);
            DbC.Require(this, this.dataContainer.HistoROMCurveData.Length == 4, "Insufficient number of curves for footer label creation.");

            // Mirrors SetCursorOneLabels for the second cursor, writing the Cursor2 keys from the
            // same kinds of element fields.
            SetLabelAndTooltip("LabelCursor2DateTimeTextViewModel", singleElement.OperationHours);

            if (singleElement.HistoRomEvent == null)
            {
                this.AddCursorChannelLabel(0, "LabelCursor2Chanel1TextViewModel", singleElement.ChannelOne);
                this.AddCursorChannelLabel(1, "LabelCursor2Chanel2TextViewModel", singleElement.ChannelTwo);
                this.AddCursorChannelLabel(2, "LabelCursor2Chanel3TextViewModel", singleElement.ChannelThree);
                this.AddCursorChannelLabel(3, "LabelCursor2Chanel4TextViewModel", singleElement.ChannelFour);
            }
        }

        /// <summary>
        /// Adds the cursor channel label.
        /// </summary>
        /// <param name="curveIndex">Index of the curve.</param>
        /// <param name="labelName">Name of the label.</param>
        /// <param name="labelValue">The label value.</param>
        private void AddCursorChannelLabel(int curveIndex, string labelName, string labelValue)
        {
            BoHistoROMCurveData curve = this.dataContainer.HistoROMCurveData[curveIndex];

            // A value is written only for a curve that has points and is visible; otherwise the
            // "-" from the reset stays, so hidden channels show no value.
            if (curve.CurvePoints != null && curve.Visible)
            {
                SetLabelAndTooltip(labelName, labelValue);
            }
        }

        /// <summary>
        /// Sets the Diff labels.
        /// </summary>
        /// <param name="singleElementOne">element with no event.</param>
        /// <param name="singleElementTwo">element with event.</param>
        private void SetDiffLabels(BoHistoROMEventValueListElement singleElementOne, BoHistoROMEventValueListElement singleElementTwo)
        {
            Log.Notice(this, "MethodEnter: SetDiffLabels");
              
            DbC.RequireMemberNotNull(this, this.dataContainer);
            DbC.RequireMemberNotNull(this, this.dataContainer.LabelsAndCaptions);
            DbC.RequireMemberNotNull(this, this.dataContainer.HistoROMCurveData);

            // Both operation-hour strings are converted to time spans and the difference is
            // element one minus element two, so the sign depends on which cursor sits later.
            TimeSpan timeSpanOne = DeviceEventBase.GetTimeSpanFromListTimeStamp(singleElementOne.OperationHours);
            TimeSpan timeSpanTwo = DeviceEventBase.GetTimeSpanFromListTimeStamp(singleElementTwo.OperationHours);

            // The time difference is written whenever both cursors exist, even when one of them is
            // an event; only the channel differences below depend on both being hour-based.
            SetLabelAndTooltip(
                "LabelDiffDateTimeTextViewModel",
                DeviceEventBase.GetWellFormedDeviceTimeStamp(timeSpanOne - timeSpanTwo));

            /* Create diff labels only if both cursors are based on a hour and not on a event. 
             */
            if (singleElementOne.HistoRomEvent == null && singleElementTwo.HistoRomEvent == null)
            {
                this.AddDiffChannelLabel(0, "LabelDiffChanel1TextViewModel", singleElementOne.ChannelOne, singleElementTwo.ChannelOne);
                this.AddDiffChannelLabel(1, "LabelDiffChanel2TextViewModel", singleElementOne.ChannelTwo, singleElementTwo.ChannelTwo);
                this.AddDiffChannelLabel(2, "LabelDiffChanel3TextViewModel", singleElementOne.ChannelThree, singleElementTwo.ChannelThree);
                this.AddDiffChannelLabel(3, "LabelDiffChanel4TextViewModel", singleElementOne.ChannelFour, singleElementTwo.ChannelFour);
            }
        }

        /// <summary>
        /// Adds the diff channel label.
        /// </summary>
        /// <param name="curveIndex">Index of the curve.</param>
        /// <param name="labelName">Name of the label.</param>
        /// <param name="labelValueOne">The first label value.</param>
        /// <param name="labelValueTwo">The second label value.</param>
        private void AddDiffChannelLabel(
            int curveIndex,
            string labelName,
            string labelValueOne, 
            string labelValueTwo)
        {
            // Like the per-cursor values, a difference is only shown for a visible curve with
            // points.
            BoHistoROMCurveData curve = this.dataContainer.HistoROMCurveData[curveIndex];

            if (curve.CurvePoints != null && curve.Visible)
            {
                double doubleValueOne;
                double doubleValueTwo;
                // Both values are parsed with the current culture and float style; if either
                // fails, e.g. a "-" or empty channel text, the label keeps the "-" from the reset
                // instead of showing a wrong number.
                if (double.TryParse(labelValueOne, NumberStyles.Float, CultureInfo.CurrentCulture, out doubleValueOne))
                {
                    if (double.TryParse(labelValueTwo, NumberStyles.Float, CultureInfo.CurrentCulture, out doubleValueTwo))
                    {
                        // The difference is formatted with the curve's own format string behind a
                        // "%" prefix, e.g. values "12.5" and "10" give 2.5 rendered in that
                        // curve's format; Trim removes any padding the format adds.
                        string doubleDiffString = DataHelper.Sprintf(string.Format("%{0}", curve.FormatStringUnit), doubleValueOne - doubleValueTwo).Trim();
                        SetLabelAndTooltip(labelName, doubleDiffString);
                    }
                }
            }
        }

        /// <summary>
        /// retouches the data container entries in a curve view.
        /// </summary>
        private void ResetContainerCursorEntries()
        {
            Log.Notice(this, "MethodEnter: ResetContainerCursorEntries");

            // Both dictionaries must exist because the reset writes the same keys into each.
            DbC.RequireMemberNotNull(this, this.dataContainer);
            DbC.RequireMemberNotNull(this, this.dataContainer.LabelsAndCaptions);
            DbC.RequireMemberNotNull(this, this.dataContainer.ToolTips);

            this.ResetCursorLabels(this.dataContainer.LabelsAndCaptions);
            this.ResetCursorLabels(this.dataContainer.ToolTips);

            // Both dictionaries are flagged as changed even when no cursor is set, so a cleared
            // cursor state is also published.
            this.dataContainer.LabelsAndCaptionsDirty = true;
            this.dataContainer.ToolTipsDirty = true;
        }

        /// <summary>
        /// Retouches the data container entries in a curve view.
        /// </summary>
        private void ManipulateCursorEntries()
        {
            Log.Notice(this, "MethodEnter: ManipulateCursorEntries");
            
            // Resetting first means labels from an earlier selection never survive; anything not
            // rewritten below shows "-".
            this.ResetContainerCursorEntries();

            // Channel headers are only written when at least one cursor is set; with both null
            // every label stays "-".
            if (this.currentfindings[0] != null || this.currentfindings[1] != null)
            {
                this.SetChannelLabels();

                if (this.currentfindings[0] != null)
                {
                    this.SetCursorOneLabels(this.currentfindings[0]);
                }

                // Example: with findings [null, e] the headers and cursor two labels are filled,
                // while cursor one and all difference labels stay "-".
                if (this.currentfindings[1] != null)
                {
                    this.SetCursorTwoLabels(this.currentfindings[1]);

                    // A difference needs both cursors, so it is computed only inside this branch
                    // when element 0 is also present.
                    if (this.currentfindings[0] != null)
                    {
                        this.SetDiffLabels(this.currentfindings[0], this.currentfindings[1]);
                    }
                }
            }
        }

        /// <summary>
        /// Manipulates the data container entries in a curve view for navigation of events only..
        /// </summary>
        private void ManipulateNavigationCursorEntries()
        {
            Log.Notice(this, "MethodEnter: ManipulateNavigationCursorEntries");

            DbC.RequireMemberNotNull(this, this.dataContainer);
            DbC.RequireMemberNotNull(this, this.dataContainer.LabelsAndCaptions);
            DbC.RequireMemberNotNull(this, this.dataContainer.HistoROMCurveData);
            // Four curves are required because the value path reads channel captions and curves 0
            // to 3.
            DbC.Require(this, this.dataContainer.HistoROMCurveData.Length == 4, "Insufficient number of curves for footer label creation.");

            // Clearing the navigation keys first blanks out any event or value text from the
            // previous selection.
            this.ResetContainerNavigationCursorEntries();

            // A null element leaves every navigation label at the blank from the reset.
            if (this.currentfindings[0] != null)
            {
                this.MakeStandardNavigationLabels();

                // An element without an event is shown as four channel values; one with an event
                // is shown as event text and description lines.
                if (this.currentfindings[0].HistoRomEvent == null)
                {
                    this.MakeValueNavigationLabels(this.currentfindings[0]);
                }
                else
                {
                    this.MakeEventNavigationLabels(this.currentfindings[0]);
                }
            }
        }

        /// <summary>
        /// Makes the event navigation labels.
        /// </summary>
        /// <param name="singleElement">single element.</param>
        private void MakeEventNavigationLabels(BoHistoROMEventValueListElement singleElement)
        {
            IDictionary allLabels = this.dataContainer.LabelsAndCaptions;

            // An empty array stands for a missing description, so all three description lines fall
            // back to " ".
            string[] wholeDescription = new string[] { };

            if (!DataHelper.IsNullOrEmptyString(singleElement.HistoRomEvent.Description))
            {
                // As a regex this pattern matches the literal characters backslash, r, backslash,
                // n, i.e. an escaped line break stored as text; a description without it is split
                // on real newline characters instead.
                string pattern = @"\\r\\n";

                if (Regex.IsMatch(singleElement.HistoRomEvent.Description, pattern))
                {
                    wholeDescription = Regex.Split(singleElement.HistoRomEvent.Description, pattern);
                }
                else
                {
                    wholeDescription = Regex.Split(singleElement.HistoRomEvent.Description, @"\n");
                }
            }

            // The first header and text pair holds the event caption and event text; the second
            // header holds the description caption, and LabelDescription2ViewModel and
            // LabelDescription3ViewModel keep their blank from the reset.
            SetLabelAndTooltip("LabelDescriptionViewModel", GetEventLabel(allLabels));
            SetLabelAndTooltip("LabelDescriptionTextViewModel", singleElement.HistoRomEvent.Text);

            SetLabelAndTooltip("LabelDescription1ViewModel", GetDescriptionLabel(allLabels));
            // The first description line goes through the shared helper; lines two and three use
            // the same rule inline.
            this.SetDescriptionLabel(0, "LabelDescription1TextViewModel", wholeDescription);

            string valueString; 
            // Example: "Sensor fault\nCheck wiring" splits into two parts, so line two is "Check
            // wiring" and line three falls back to " "; parts after the third are not shown.
            if (wholeDescription.Length > 1)
            {
                valueString =  wholeDescription[1];
            }
            else
            {
                valueString = " ";
            }
            
            SetLabelAndTooltip("LabelDescription2TextViewModel", valueString);

            if (wholeDescription.Length > 2)
            {
                valueString = wholeDescription[2];
            }
            else
            {
                valueString = " ";
            }

            SetLabelAndTooltip("LabelDescription3TextViewModel", valueString);
        }

        /// <summary>
        /// Gets the event label.
        /// </summary>
        /// <param name="allLabels">all labels.</param>
        /// <returns>the label value.</returns>
        private static string GetEventLabel(IDictionary allLabels)
        {
            // The navigation-specific caption is preferred; only when it is not a string, such as
            // null, is the general event caption used, and if neither is a string the result is
            // null.
            DbC.RequireParameterNotNull("CursorLabelsSetter", allLabels);

            string valueString = allLabels["LabelNavigationEvent"] as string;

            if (valueString == null)
            {
                valueString = allLabels["LabelEvent"] as string;
            }

            return valueString;
        }

        /// <summary>
        /// Gets the descreption label.
        /// </summary>
        /// <param name="allLabels">all labels.</param>
        /// <returns>the label value.</returns>
        private static string GetDescriptionLabel(IDictionary allLabels)
        {
            // Same fallback as GetEventLabel, from the navigation description caption to the
            // general one, but without the null check on the dictionary.
            string valueString = allLabels["LabelNavigationDescription"] as string;

            if (valueString == null)
            {
                valueString = allLabels["LabelDescription"] as string;
            }

            return valueString;
        }

        /// <summary>
        /// Sets the description labels.
        /// </summary>
        /// <param name="index">index.</param>
        /// <param name="labelName">name of label.</param>
        /// <param name="wholeDescription">the whole description text.</param>
        private void SetDescriptionLabel(int index, string labelName, string[] wholeDescription)
        {
            DbC.RequireParameterNotNull(this, wholeDescription);

            string valueString;
            // Returns the part at index when it exists, otherwise a single space, so the label
            // keeps a non-empty placeholder instead of stale text.
            if (wholeDescription.Length > index)
            {
                valueString = wholeDescription[index];
            }
            else
            {
                valueString = " ";
            }

            SetLabelAndTooltip(labelName, valueString);
        }

        /// <summary>
        /// Makes the value navigation labels.
        /// </summary>
        /// <param name="singleElement">single element.</param>
        private void MakeValueNavigationLabels(BoHistoROMEventValueListElement singleElement)
        {
            // In value mode the four description header and text pairs are reused: header i gets
            // channel caption plus unit and text i gets that channel's value.
            DbC.RequireParameterNotNull(this, singleElement);

            this.SetSingleChannelLabel(0, "LabelDescriptionViewModel", "LabelChannelOne");

            // An empty channel value leaves the text label at the blank from the reset; the header
            // is still written by SetSingleChannelLabel when the curve has points.
            if (singleElement.ChannelOne != string.Empty)
            {
                SetLabelAndTooltip("LabelDescriptionTextViewModel", singleElement.ChannelOne); 
            }

            this.SetSingleChannelLabel(1, "LabelDescription1ViewModel", "LabelChannelTwo");

            if (singleElement.ChannelTwo != string.Empty)
            {
                SetLabelAndTooltip("LabelDescription1TextViewModel", singleElement.ChannelTwo); 
            }

            this.SetSingleChannelLabel(2, "LabelDescription2ViewModel", "LabelChannelThree");

            if (singleElement.ChannelThree != string.Empty)
            {
                SetLabelAndTooltip("LabelDescription2TextViewModel", singleElement.ChannelThree); 
            }

            this.SetSingleChannelLabel(3, "LabelDescription3ViewModel", "LabelChannelFour");

            if (singleElement.ChannelFour != string.Empty)
            {
                SetLabelAndTooltip("LabelDescription3TextViewModel", singleElement.ChannelFour); 
            }
        }

        /// <summary>
        /// Makes the standard navigation labels.
        /// </summary>
        private void MakeStandardNavigationLabels()
        {
            // Reads element 0 directly, so it is only called after
            // ManipulateNavigationCursorEntries has checked that element for null.
            SetLabelAndTooltip("LabelDateTimeTextViewModel", this.currentfindings[0].TimeStamp);
            SetLabelAndTooltip("LabelOperationhourTextViewModel", this.currentfindings[0].OperationHours);
        }
        
        /// <summary>
        /// Retouches the data container entries in a curve view.
        /// </summary>
        private void ResetContainerNavigationCursorEntries()
        {
            Log.Notice(this, "MethodEnter: ResetContainerCursorEntries");

            DbC.RequireMemberNotNull(this, this.dataContainer);
            DbC.RequireMemberNotNull(this, this.dataContainer.LabelsAndCaptions);
            DbC.RequireMemberNotNull(this, this.dataContainer.ToolTips);
            // Both dictionaries must exist because the reset writes the navigation keys into each.
            DbC.RequireMemberNotNull(this, this.dataContainer.HistoROMCursors);

            this.ResetNavigationCursorLabels(this.dataContainer.LabelsAndCaptions);
            this.ResetNavigationCursorLabels(this.dataContainer.ToolTips);

            // Both dictionaries are flagged as changed even when the element is null, so cleared
            // navigation labels are also published.
            this.dataContainer.LabelsAndCaptionsDirty = true;
            this.dataContainer.ToolTipsDirty = true;
        }

        /// <summary>
        /// Resets the cursor labels.
        /// </summary>
        /// <param name="allLabels">all labels.</param>
        public void ResetNavigationCursorLabels(IDictionary allLabels)
        {
            Log.Notice(this, "MethodEnter: ResetCursorLabels");

            // Writes a single space to the ten navigation keys: operation hour, date and time, and
            // four description header and text pairs; these blanks stay for any key that the
            // selected mode does not write.
            DbC.RequireParameterNotNull(this, allLabels);

            this.AddOrChangeLabel(allLabels, "LabelOperationhourTextViewModel", " ");
            this.AddOrChangeLabel(allLabels, "LabelDateTimeTextViewModel", " ");

            this.AddOrChangeLabel(allLabels, "LabelDescription3TextViewModel", " ");
            this.AddOrChangeLabel(allLabels, "LabelDescription3ViewModel", " ");
            this.AddOrChangeLabel(allLabels, "LabelDescription2TextViewModel", " ");
            this.AddOrChangeLabel(allLabels, "LabelDescription2ViewModel", " ");
            this.AddOrChangeLabel(allLabels, "LabelDescription1TextViewModel", " ");
            this.AddOrChangeLabel(allLabels, "LabelDescription1ViewModel", " ");
            this.AddOrChangeLabel(allLabels, "LabelDescriptionTextViewModel", " ");
            this.AddOrChangeLabel(allLabels, "LabelDescriptionViewModel", " ");
        }
    }
}
