using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using PrireLin.BaseLib.GUI.Forms;
using PrireLin.BaseLib.GUI.Presentation;
using PrireLin.BaseLib.GUI.Presentation.Interfaces;
using PrireLin.BaseLib.GUI.PresentationModel.Interfaces;
using PrireLin.DataTypes.EC.Implementations;
using CoDIA.BasicDataTypes;
using CoDIA.Extension.EDDDataTypes;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces.Attributes;
using CoDIA.Infrastructure.Exceptions;
using DorsaLix.GUI.PresentationModel.Interfaces;
using DorsaLix.GUI.Presentation.Controls;
using DorsaLix.GUI.Presentation.Interfaces;

namespace DorsaLix.GUI.Presentation
{
    /// <summary>
    /// Presentation for envelope curve displaying.
    /// </summary>
    public partial class EnvelopeCurveFormLabeling : PrireLinBaseForm, IEnvelopCurvePresentation
    {
        #region Callback Methods
        /// <summary>
		/// Maps client action results onto GUI results.
		/// </summary>
		/// <param name="requestId">Request-ID</param>
		/// <param name="result">Action result</param>
		/// <param name="args">Optional arguments</param>
        private void OnSelectCurveResult(int requestId, CoDIAException result, params string[] args)
        {
            // Without a proxy neither outcome is handled. Success starts no progress display, and
            // failure does not end the user operation.
            if (this.UserInteractionProxy != null)
            {
                // On success only a reference curve extraction starts the progress display. Other
                // request ids leave the status bar alone and do not end the user operation.
                if (result.IsSuccess())
                {
                    switch (requestId)
                    {
                        case (int)EnvelopeCurveRequestId.RequestIdExtractReferenceCurve:
                            {
                                StatusBar.UpdateOperationProgressBarItem(0);	// start progress bar
                                StatusBar.UpdateCommunicationInProgressBarItem(true);
                            }
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    // hide progress bar sign
                    UserInteractionProxy.SendMessage(this, (int)EnvelopeCurveRequestId.RequestIdShowComponent,
                        CoDIAException.Success, null, null, RecorderState.Idle);
                    UserInteractionProxy.SendMessage(this, (int)EnvelopeCurveRequestId.RequestIdViewLegend, CoDIAException.Success,
                        CoDIAException.Success);
                    // On failure the user operation ends here for every request id. Before that,
                    // the recorder is reset to Idle and the legend is shown again. On success the
                    // operation is left open.
                    EndUserOperation();
                }
            }
        }

        /// <summary>
        /// Handles end of filtering operation callback.
        /// </summary>
        /// <param name="error">Error data</param>
        private void OnFilteringCompleted(CoDIAException error)
        {
            // The bar is switched off before the proxy check. So it is reset on every completion,
            // including on error and when no EC proxy is present.
            StatusBar.UpdateOperationProgressBarItem(-1);		// switch off progress bar
            StatusBar.UpdateCommunicationInProgressBarItem(false);
            IEcUserInteractionProxy eproxy;
            eproxy = UserInteractionProxy as IEcUserInteractionProxy;

            if (eproxy != null)
            {
                // The user operation is ended and the sequence reader started only after a
                // successful filtering with the recorder in Normal state. On error, or in any
                // other recorder state, the operation stays open here. The operation is ended
                // before the start request is sent, not after.
                if (error.IsSuccess() && (eproxy.RecorderState == RecorderState.Normal))
                {
                    EndUserOperation();

                    // start reading/writing sequence
                    UserInteractionProxy.SendMessage(this,
                                         (int)EnvelopeCurveRequestId.RequestIdStartSequenceReader,
                                            error,  // previous filtering result
                                            new CoDIAValueReaderCallback(UpdateSequentialRecord),
                                            true,		// empty envelope curve display
                                            eproxy.NormalRecordSteppingDelay);
                }
            }
        }

        /// <summary>
        /// Called when the progress has changed.
        /// </summary>
        /// <param name="currentProgress">Current progress overall value.</param>
        /// <param name="finalProgress">Final progress overall value.</param>
        private void OnProgressChanged(uint currentProgress, uint finalProgress)
        {
            // A final value of 0 is skipped to avoid dividing by zero. The progress bar then keeps
            // whatever it showed last.
            if (finalProgress != 0)
            {
                uint relativeValue;
                // The arithmetic is unsigned and multiplies before dividing, so the percentage is
                // not cut to 0. Example: 37 of 250 gives 3700 / 250 = 14, with the fraction
                // dropped; dividing first would give 37 / 250 = 0. A current value above the final
                // value passes a figure above 100 on unchanged.
                relativeValue = (currentProgress * 100) / finalProgress;

                StatusBar.UpdateOperationProgressBarItem((int)relativeValue);
            }
        }

        #endregion

        #region Dynamic UpdateUI-Callback Methods

        /// <summary>
		/// Updates the toggle state of the idToggleDynAlgo item.
		/// </summary>
        /// <param name="sender">The sender, that is the UICommand object.</param>
		/// <param name="e">Pass through parameter.</param>
        private void OnidToggleDynAlgoUpdateUI(object sender, EventArgs e)
        {
            IEcUserInteractionProxy proxy =
                this.UserInteractionProxy as IEcUserInteractionProxy;

            // Without an EC proxy the handler does nothing, and the item keeps whatever state it
            // had last. The same holds for every handler below that tests the proxy.
            if (proxy != null)
            {
                bool enabled = IsIdleMode;
                // Both sequence flags must be false. Either one alone disables the item. The same
                // pair recurs in most read and edit items below.
                enabled = enabled && (!proxy.IsReadingWritingSequenceOk);
                enabled = enabled && (!proxy.IsReadWriteSequenceRunning);
                enabled = enabled && (!this.envelopeCurveDisplay.IsEditingCurve);
                // Because && short-circuits, the descriptor Value is read only when all earlier
                // conditions hold. The dynamic algorithm must also be reported as available by the
                // curve set description.
                enabled = enabled && proxy.BoCurveSetDescDataValue.Value.DynAlgAvailable; 
                AdaptTools(sender, enabled, false);
            }
        }

        /// <summary>
        /// Updates the UDM Module item.
        /// </summary>
        /// <param name="sender">The sender, that is the UICommand object.</param>
        /// <param name="e">Pass through parameter.</param>
        private void OnidUDMModuleUpdateUI(object sender, EventArgs e)
        {
            bool enabled = false;

            // A module missing from _QuickStartModuleEnabler keeps the item disabled. The key must
            // match the name the enabler was filled with, character for character. Even an enabled
            // module stays off until the envelope curve display is initialized.
            if (_QuickStartModuleEnabler.ContainsKey("UDM_Dialog"))
            {
                enabled = (bool)_QuickStartModuleEnabler["UDM_Dialog"];

                enabled = enabled && this.envelopeCurveDisplay.IsInitialized;
            }

            AdaptTools(sender, enabled, false);
        }

        /// <summary>
        /// Updates the Linearization Monitoring Module item.
        /// </summary>
        /// <param name="sender">The sender, that is the UICommand object.</param>
        /// <param name="e">Pass through parameter.</param>
        private void OnidLINModuleUpdateUI(object sender, EventArgs e)
        {
            bool enabled = false;

            // Same rule as the UDM item, keyed by "LinOnline". AdaptTools again gets false as its
            // last argument.
            if (_QuickStartModuleEnabler.ContainsKey("LinOnline"))
            {
                enabled = (bool)_QuickStartModuleEnabler["LinOnline"];

                enabled = enabled && this.envelopeCurveDisplay.IsInitialized;
            }

            AdaptTools(sender, enabled, false);
        }

        /// <summary>
        /// Updates the Echo Curve Analyzer item.
        /// </summary>
        /// <param name="sender">The sender, that is the UICommand object.</param>
        /// <param name="e">Pass through parameter.</param>
        private void OnidECModuleUpdateUI(object sender, EventArgs e)
        {
            bool enabled = false;

            if (_QuickStartModuleEnabler.ContainsKey("EC_Dialog"))
            {
                enabled = (bool)_QuickStartModuleEnabler["EC_Dialog"];

                enabled = enabled && this.envelopeCurveDisplay.IsInitialized;
            }

            AdaptTools(sender, enabled, false);
        }

        /// <summary>
        /// Updates the Echo Visualizer item.
        /// </summary>
        /// <param name="sender">The sender, that is the UICommand object.</param>
        /// <param name="e">Pass through parameter.</param>
        private void OnidEVModuleUpdateUI(object sender, EventArgs e)
        {
            bool enabled = false;

            if (_QuickStartModuleEnabler.ContainsKey("EV_Dialog"))
            {
                enabled = (bool)_QuickStartModuleEnabler["EV_Dialog"];

                enabled = enabled && this.envelopeCurveDisplay.IsInitialized;
            }

            AdaptTools(sender, enabled, false);
        }

        /// <summary>
        /// Updates the One Click Printout item.
        /// </summary>
        /// <param name="sender">The sender, that is the UICommand object.</param>
        /// <param name="e">Pass through parameter.</param>
        private void OnidOCPModuleUpdateUI(object sender, EventArgs e)
        {
            bool enabled = false;

            // Same rule, keyed by "OneClickPrint_GUI". From here on, AdaptTools gets true as its
            // last argument, unlike the UDM, LIN, EC and EV items.
            if (_QuickStartModuleEnabler.ContainsKey("OneClickPrint_GUI"))
            {
                enabled = (bool)_QuickStartModuleEnabler["OneClickPrint_GUI"];

                enabled = enabled && this.envelopeCurveDisplay.IsInitialized;
            }

            AdaptTools(sender, enabled, true);
        }

        /// <summary>
        /// Updates the One Curve Compare item.
        /// </summary>
        /// <param name="sender">The sender, that is the UICommand object.</param>
        /// <param name="e">Pass through parameter.</param>
        private void OnidCMPModuleUpdateUI(object sender, EventArgs e)
        {
            bool enabled = false;

            if (_QuickStartModuleEnabler.ContainsKey("Compare_Dialog"))
            {
                enabled = (bool)_QuickStartModuleEnabler["Compare_Dialog"];

                enabled = enabled && this.envelopeCurveDisplay.IsInitialized;
            }

            AdaptTools(sender, enabled, true);
        }

        /// <summary>
        /// Updates the Historical Data item.
        /// </summary>
        /// <param name="sender">The sender, that is the UICommand object.</param>
        /// <param name="e">Pass through parameter.</param>
        private void OnidHRModuleUpdateUI(object sender, EventArgs e)
        {
            bool enabled = false;

            if (_QuickStartModuleEnabler.ContainsKey("HistoROM_Dialog"))
            {
                enabled = (bool)_QuickStartModuleEnabler["HistoROM_Dialog"];

                enabled = enabled && this.envelopeCurveDisplay.IsInitialized;
            }

            AdaptTools(sender, enabled, true);
        }

        /// <summary>
        /// Updates the Concentration Readings item.
        /// </summary>
        /// <param name="sender">The sender, that is the UICommand object.</param>
        /// <param name="e">Pass through parameter.</param>
        private void OnidCONCModuleUpdateUI(object sender, EventArgs e)
        {
            bool enabled = false;

            if (_QuickStartModuleEnabler.ContainsKey("Concentration_Dialog"))
            {
                enabled = (bool)_QuickStartModuleEnabler["Concentration_Dialog"];

                enabled = enabled && this.envelopeCurveDisplay.IsInitialized;
            }

            AdaptTools(sender, enabled, true);
        }

        /// <summary>
        /// Updates the Viscosity Readings item.
        /// </summary>
        /// <param name="sender">The sender, that is the UICommand object.</param>
        /// <param name="e">Pass through parameter.</param>
        private void OnidViscosityModuleUpdateUI(object sender, EventArgs e)
        {
            bool enabled = false;

            if (_QuickStartModuleEnabler.ContainsKey("Viscosity_Dialog"))
            {
                enabled = (bool)_QuickStartModuleEnabler["Viscosity_Dialog"];

                enabled = enabled && this.envelopeCurveDisplay.IsInitialized;
            }

            AdaptTools(sender, enabled, true);
        }

        /// <summary>
        /// Updates the About Box item.
        /// </summary>
        /// <param name="sender">The sender, that is the UICommand object.</param>
        /// <param name="e">Pass through parameter.</param>
        private void OnidABOUTBOXModuleUpdateUI(object sender, EventArgs e)
        {
            bool enabled = false;

            if (_QuickStartModuleEnabler.ContainsKey("AboutBox_Dialog"))
            {
                enabled = (bool)_QuickStartModuleEnabler["AboutBox_Dialog"];

                enabled = enabled && this.envelopeCurveDisplay.IsInitialized;
            }

            AdaptTools(sender, enabled, true);
        }

        /// <summary>
        /// Updates the idPlayPopup item.
        /// </summary>
        /// <param name="sender">The sender, that is the UICommand object.</param>
        /// <param name="e">Pass through parameter.</param>
        private void OnidPlayPopupUpdateUI(object sender, EventArgs e)
        {
            bool enabled = IsIdleMode;
            // The play popup needs idle mode and record editing. It does not depend on the proxy.
            enabled = enabled && this.CanEditRecords();
            AdaptMenu(sender, enabled, false);
        }

        /// <summary>
        /// Updates the idDisplayPupup item.
        /// </summary>
        /// <param name="sender">The sender, that is the UICommand object.</param>
        /// <param name="e">Pass through parameter.</param>
        private void OnidDisplayPoupupUpdateUI(object sender, EventArgs e)
        {
            // The display popup depends on idle mode alone.
            bool enabled = IsIdleMode;
            AdaptMenu(sender, enabled, false);
        }

        /// <summary>
        /// Updates the idEditMapStopPopup item.
        /// </summary>
        /// <param name="sender">The sender, that is the UICommand object.</param>
        /// <param name="e">Pass through parameter.</param>
        private void OnidEditMapStopPopupUpdateUI(object sender, EventArgs e)
        {
            bool enabled = IsIdleMode;
            // The stop entry of the map editing popup appears only while a curve is being edited
            // in idle mode.
            enabled = enabled && this.envelopeCurveDisplay.IsEditingCurve;
            AdaptMenu(sender, enabled, false);
        }

        /// <summary>
        /// Updates the idCursorAssignPopup item.
        /// </summary>
        /// <param name="sender">The sender, that is the UICommand object.</param>
        /// <param name="e">Pass through parameter.</param>
        private void OnidCursorAssignPopupUpdateUI(object sender, EventArgs e)
        {
            // The cursor items test !IsInitMode rather than IsIdleMode. They stay usable when not
            // idle, but not during initialization or while a curve is being edited.
            bool enabled = (!IsInitMode);
            enabled = enabled && (!this.envelopeCurveDisplay.IsEditingCurve);
            AdaptMenu(sender, enabled, false);
        }

        /// <summary>
        /// Updates the idCursorOnePopup item.
        /// </summary>
        /// <param name="sender">The sender, that is the UICommand object.</param>
        /// <param name="e">Pass through parameter.</param>
        private void OnidCursorOnePopupUpdateUI(object sender, EventArgs e)
        {
            bool enabled = (!IsInitMode);
            enabled = enabled && (!this.envelopeCurveDisplay.IsEditingCurve);
            AdaptMenu(sender, enabled, false);
        }

        /// <summary>
        /// Updates the idCursorTwoPopup item.
        /// </summary>
        /// <param name="sender">The sender, that is the UICommand object.</param>
        /// <param name="e">Pass through parameter.</param>
        private void OnidCursorTwoPopupUpdateUI(object sender, EventArgs e)
        {
            bool enabled = (!IsInitMode);
            enabled = enabled && (!this.envelopeCurveDisplay.IsEditingCurve);
            AdaptMenu(sender, enabled, false);
        }

        /// <summary>
        /// Updates the idLayoutPopup submenu.
        /// </summary>
        /// <param name="sender">The sender, that is the UICommand object.</param>
        /// <param name="e">Pass through parameter.</param>
        private void OnidLayoutPopupUpdateUI(object sender, EventArgs e)
        {
            // The layout submenu depends only on initialization being finished.
            bool enabled = (!IsInitMode);
            AdaptMenu(sender, enabled, false);
        }

        /// <summary>
        /// Updates the idCurveNew item.
        /// </summary>
        /// <param name="sender">The sender, that is the UICommand object.</param>
        /// <param name="e">Pass through parameter.</param>
        private void OnidCurveNewUpdateUI(object sender, EventArgs e)
        {
            IEcUserInteractionProxy proxy;
            proxy = UserInteractionProxy as IEcUserInteractionProxy;
            if (proxy != null)
            {
                // Creating a new curve has no idle-mode check. It is blocked only by editing and
                // persistence access.
                bool enabled = (!proxy.IsEditingMode);			// no editing yet: Map will vanish!
                enabled = enabled && (!IsPersistenceAccessMode);
                enabled = enabled && (!this.envelopeCurveDisplay.IsEditingCurve);
                AdaptMenu(sender, enabled, true);
            }
        }

        /// <summary>
        /// Updates the idCurveOpen item.
        /// </summary>
        /// <param name="sender">The sender, that is the UICommand object.</param>
        /// <param name="e">Pass through parameter.</param>
        private void OnidCurveOpenUpdateUI(object sender, EventArgs e)
        {
            IEcUserInteractionProxy proxy;
            proxy = UserInteractionProxy as IEcUserInteractionProxy;
            if (proxy != null)
            {
                // Opening also needs read/write availability and no curve being edited.
                bool enabled = CanOpenDialogs();				// not in big viewer
                enabled = enabled && (!proxy.IsEditingMode);	// no editing yet: Map will vanish!
                enabled = enabled && (!IsPersistenceAccessMode);
                enabled = enabled && (proxy.IsReadingWritingAvailable);
                enabled = enabled && (!this.envelopeCurveDisplay.IsEditingCurve);
                AdaptMenu(sender, enabled, true);
            }
        }

        /// <summary>
        /// Updates the idCurveSave item.
        /// </summary>
        /// <param name="sender">The sender, that is the UICommand object.</param>
        /// <param name="e">Pass through parameter.</param>
        private void OnidCurveSaveUpdateUI(object sender, EventArgs e)
        {
            IEcUserInteractionProxy proxy =
                UserInteractionProxy as IEcUserInteractionProxy;
            if (proxy != null)
            {
                // Unlike most read and edit items, Save stays possible while a read/write sequence
                // is reported ok or running. It is offered only when there are unsaved changes
                // (IsDirty).
                bool enabled = IsIdleMode  || proxy.IsReadingWritingSequenceOk || proxy.IsReadWriteSequenceRunning;
                enabled = enabled && (!this.envelopeCurveDisplay.IsEditingCurve);
                enabled = enabled && (!proxy.IsEditingMode);
                enabled = enabled && CanEditRecords();
                enabled = enabled && proxy.IsDirty;
                AdaptMenu(sender, enabled, true);
            }
        }

        /// <summary>
        /// Updates the idCurveSaveAs item.
        /// </summary>
        /// <param name="sender">The sender, that is the UICommand object.</param>
        /// <param name="e">Pass through parameter.</param>
        private void OnidCurveSaveAsUpdateUI(object sender, EventArgs e)
        {
            IEcUserInteractionProxy proxy;
            proxy = UserInteractionProxy as IEcUserInteractionProxy;
            if (proxy != null)
            {
                // The state rule matches Save, but Save As does not need unsaved changes. It does
                // require CanOpenDialogs.
                bool enabled = IsIdleMode || proxy.IsReadingWritingSequenceOk || proxy.IsReadWriteSequenceRunning;
                enabled = enabled && (!this.envelopeCurveDisplay.IsEditingCurve);
                enabled = enabled && (!proxy.IsEditingMode);
                enabled = enabled && CanEditRecords();
                enabled = enabled && CanOpenDialogs();
                AdaptMenu(sender, enabled, true);
            }
        }

        /// <summary>
        /// Updates the idReadCurve item.
        /// </summary>
        /// <param name="sender">The sender, that is the UICommand object.</param>
        /// <param name="e">Pass through parameter.</param>
        private void OnidReadCurveUpdateUI(object sender, EventArgs e)
        {
            IEcUserInteractionProxy proxy;
            proxy = UserInteractionProxy as IEcUserInteractionProxy;

            if (proxy != null)
            {
                // Reading once and reading cyclically share the same conditions. Both need
                // CanReadWriteCurves and an idle sequence.
                bool enabled = CanReadWriteCurves();
                enabled = enabled && (!proxy.IsReadingWritingSequenceOk);
                enabled = enabled && (!proxy.IsReadWriteSequenceRunning);
                enabled = enabled && (!this.envelopeCurveDisplay.IsEditingCurve);
                AdaptMenu(sender, enabled, false);
            }
        }

        /// <summary>
        /// Updates the idReadCyclic item.
        /// </summary>
        /// <param name="sender">The sender, that is the UICommand object.</param>
        /// <param name="e">Pass through parameter.</param>
        private void OnidReadCyclicUpdateUI(object sender, EventArgs e)
        {
            IEcUserInteractionProxy proxy;
            proxy = UserInteractionProxy as IEcUserInteractionProxy;

            if (proxy != null)
            {
                bool enabled = CanReadWriteCurves();
                enabled = enabled && (!proxy.IsReadingWritingSequenceOk);
                enabled = enabled && (!proxy.IsReadWriteSequenceRunning);
                enabled = enabled && (!this.envelopeCurveDisplay.IsEditingCurve);
                AdaptMenu(sender, enabled, false);
            }
        }

        /// <summary>
        /// Updates the idReadWriteCancel item.
        /// </summary>
        /// <param name="sender">The sender, that is the UICommand object.</param>
        /// <param name="e">Pass through parameter.</param>
        private void OnidReadWriteCancelUpdateUI(object sender, EventArgs e)
        {
            IEcUserInteractionProxy proxy =
                UserInteractionProxy as IEcUserInteractionProxy;

            if (proxy != null)
            {
                // Cancel is offered only while a sequence is running. Once record stepping has
                // started, it is no longer offered.
                bool enabled = proxy.IsReadWriteSequenceRunning;
                enabled = enabled && (!proxy.IsRecordSteppingStarted);
                enabled = enabled && (!this.envelopeCurveDisplay.IsEditingCurve);
                AdaptMenu(sender, enabled, true);
            }
        }

        /// <summary>
        /// Updates the idReadReferenceCurve item.
        /// </summary>
        /// <param name="sender">The sender, that is the UICommand object.</param>
        /// <param name="e">Pass through parameter.</param>
        private void OnidReadReferenceCurveUpdateUI(object sender, EventArgs e)
        {
            IEcUserInteractionProxy proxy;
            proxy = UserInteractionProxy as IEcUserInteractionProxy;

            if (proxy != null)
            {
                bool enabled = CanReadWriteCurves();
                // Reading a reference curve additionally needs the device to report one as
                // available.
                enabled = enabled && (proxy.IsReferenceCurveAvailable);
                enabled = enabled && (!proxy.IsReadingWritingSequenceOk);
                enabled = enabled && (!proxy.IsReadWriteSequenceRunning);
                enabled = enabled && (!this.envelopeCurveDisplay.IsEditingCurve);
                AdaptMenu(sender, enabled, false);
            }
        }

        /// <summary>
        /// Updates the idEditParameters item.
        /// </summary>
        /// <param name="sender">The sender, that is the UICommand object.</param>
        /// <param name="e">Pass through parameter.</param>
        private void OnidEditParametersUpdateUI(object sender, EventArgs e)
        {
            IEcUserInteractionProxy proxy;
            proxy = UserInteractionProxy as IEcUserInteractionProxy;

            if (proxy != null)
            {
                bool enabled = IsIdleMode;
                enabled = enabled && CanOpenDialogs();
                // Editing parameters needs read/write availability in addition to idle mode and
                // dialog access.
                enabled = enabled && proxy.IsReadingWritingAvailable;
                enabled = enabled && (!proxy.IsReadingWritingSequenceOk);
                enabled = enabled && (!proxy.IsReadWriteSequenceRunning);
                enabled = enabled && (!this.envelopeCurveDisplay.IsEditingCurve);
                AdaptMenu(sender, enabled, false);
            }
        }

        /// <summary>
        /// Updates the idOverlappedCurve item.
        /// </summary>
        /// <param name="sender">The sender, that is the UICommand object.</param>
        /// <param name="e">Pass through parameter.</param>
        private void OnidOverlappedCurveUpdateUI(object sender, EventArgs e)
        {
            // Overlapping curves needs no proxy. It is blocked only during initialization and
            // persistence access.
            bool enabled = (!IsInitMode);
            enabled = enabled && (!IsPersistenceAccessMode);

           AdaptMenu(sender, enabled, false);
       }

       /// <summary>
       /// Updates the idSettingsCyclicRead item.
       /// </summary>
       /// <param name="sender">The sender, that is the UICommand object.</param>
       /// <param name="e">Pass through parameter.</param>
       private void OnidSettingsCyclicReadUpdateUI(object sender, EventArgs e)
       {
           IEcUserInteractionProxy proxy;
           proxy = UserInteractionProxy as IEcUserInteractionProxy;

           if (proxy != null)
           {
               bool enabled = IsIdleMode;
               enabled = enabled && (!proxy.IsReadingWritingSequenceOk);
               enabled = enabled && (!proxy.IsReadWriteSequenceRunning);
               enabled = enabled && (!this.envelopeCurveDisplay.IsEditingCurve);
               enabled = enabled && CanReadWriteCurves();
               enabled = enabled && CanOpenDialogs();
               AdaptMenu(sender, enabled, false);
           }
       }

        /// <summary>
        /// Updates the idDeletePlotdisplay item.
        /// </summary>
        /// <param name="sender">The sender, that is the UICommand object.</param>
        /// <param name="e">Pass through parameter.</param>
        private void OnidDeletePlotdisplayUpdateUI(object sender, EventArgs e)
        {
            // Deleting the plot display checks CanEditCurves, not CanEditRecords.
            bool enabled = IsIdleMode;
            enabled = enabled && CanEditCurves();
            enabled = enabled && (!this.envelopeCurveDisplay.IsEditingCurve);
            AdaptMenu(sender, enabled, false);
        }

        /// <summary>
        /// Updates the idExtracting item.
        /// </summary>
        /// <param name="sender">The sender, that is the UICommand object.</param>
        /// <param name="e">Pass through parameter.</param>
        private void OnidExtractingUpdateUI(object sender, EventArgs e)
        {
            IEcUserInteractionProxy proxy =
                UserInteractionProxy as IEcUserInteractionProxy;

            if (proxy != null)
            {
                // Same state rule as Save As, but there is no proxy.IsEditingMode check.
                // Extracting stays available while the proxy is in editing mode.
                bool enabled = IsIdleMode || proxy.IsReadingWritingSequenceOk || proxy.IsReadWriteSequenceRunning;
                enabled = enabled && (!this.envelopeCurveDisplay.IsEditingCurve);
                enabled = enabled && CanEditRecords();
                enabled = enabled && CanOpenDialogs();
                AdaptMenu(sender, enabled, true);
            }
        }

        /// <summary>
        /// Updates the idExporting item.
        /// </summary>
        /// <param name="sender">The sender, that is the UICommand object.</param>
        /// <param name="e">Pass through parameter.</param>
        private void OnidExportingUpdateUI(object sender, EventArgs e)
        {
            IEcUserInteractionProxy proxy =
                UserInteractionProxy as IEcUserInteractionProxy;

            if (proxy != null)
            {
                // Same conditions as Extracting.
                bool enabled = IsIdleMode || proxy.IsReadingWritingSequenceOk || proxy.IsReadWriteSequenceRunning;
                enabled = enabled && (!this.envelopeCurveDisplay.IsEditingCurve);
                enabled = enabled && CanEditRecords();
                enabled = enabled && CanOpenDialogs();
                AdaptMenu(sender, enabled, true);
            }
        }

        /// <summary>
        /// Updates the idReadSettings item.
        /// </summary>
        /// <param name="sender">The sender, that is the UICommand object.</param>
        /// <param name="e">Pass through parameter.</param>
        private void OnidReadSettingsUpdateUI(object sender, EventArgs e)
        {
            IEcUserInteractionProxy proxy;
            proxy = UserInteractionProxy as IEcUserInteractionProxy;

            if (proxy != null)
            {
                bool enabled = IsIdleMode;
                enabled = enabled && (!proxy.IsReadingWritingSequenceOk);
                enabled = enabled && (!proxy.IsReadWriteSequenceRunning);
                enabled = enabled && (!this.envelopeCurveDisplay.IsEditingCurve);
                enabled = enabled && CanReadWriteCurves();
                enabled = enabled && CanOpenDialogs();
                AdaptMenu(sender, enabled, false);
            }
        }

        /// <summary>
        /// Updates the idReadDiagCurve item.
        /// </summary>
        /// <param name="sender">The sender, that is the UICommand object.</param>
        /// <param name="e">Pass through parameter.</param>
        private void OnidReadDiagCurveUpdateUI(object sender, EventArgs e)
        {
            IEcUserInteractionProxy proxy;
            proxy = UserInteractionProxy as IEcUserInteractionProxy;

            if (proxy != null)
            {
                // Whenever an EC proxy is present, this item is always disabled. Without one it is
                // left untouched.
                AdaptMenu(sender, false, false);
            }
        }

        /// <summary>
        /// Updates the idNotices item.
        /// </summary>
        /// <param name="sender">The sender, that is the UICommand object.</param>
        /// <param name="e">Pass through parameter.</param>
        private void OnidNoticesUpdateUI(object sender, EventArgs e)
        {
            IEcUserInteractionProxy proxy =
                UserInteractionProxy as IEcUserInteractionProxy;

            if (proxy != null)
            {
                bool enabled = IsIdleMode;
                enabled = enabled && CanEditRecords();
                enabled = enabled && CanOpenDialogs();
                enabled = enabled && (!this.envelopeCurveDisplay.IsEditingCurve);
                enabled = enabled && (!proxy.IsReadingWritingSequenceOk);
                enabled = enabled && (!proxy.IsReadWriteSequenceRunning);
                AdaptMenu(sender, enabled, false);
            }
        }

        /// <summary>
        /// Updates the idSetupZoomGrid item.
        /// </summary>
        /// <param name="sender">The sender, that is the UICommand object.</param>
        /// <param name="e">Pass through parameter.</param>
        private void OnidSetupZoomGridUpdateUI(object sender, EventArgs e)
        {
            // Zoom grid setup depends only on whether dialogs may be opened, regardless of mode.
            AdaptMenu(sender, CanOpenDialogs(), false);
        }

        /// <summary>
        /// Updates the idResetZoomArea item.
        /// </summary>
        /// <param name="sender">The sender, that is the UICommand object.</param>
        /// <param name="e">Pass through parameter.</param>
        private void OnidResetZoomAreaUpdateUI(object sender, EventArgs e)
        {
            bool enabled = (!IsInitMode);
             AdaptMenu(sender, enabled, true);
        }

        /// <summary>
        /// Updates the idResetReadArea item.
        /// </summary>
        /// <param name="sender">The sender, that is the UICommand object.</param>
        /// <param name="e">Pass through parameter.</param>
        private void OnidResetReadAreaUpdateUI(object sender, EventArgs e)
        {
            IEcUserInteractionProxy proxy;
            proxy = UserInteractionProxy as IEcUserInteractionProxy;

            if (proxy != null)
            {
                // Resetting the read area has no dialog or curve editing check, unlike the read
                // settings item.
                bool enabled = IsIdleMode;
                enabled = enabled && (!proxy.IsReadingWritingSequenceOk);
                enabled = enabled && (!proxy.IsReadWriteSequenceRunning);
                enabled = enabled && CanReadWriteCurves();
                AdaptMenu(sender, enabled, false);
            }
        }

        /// <summary>
        /// Updates the idUndoZoom item.
        /// </summary>
        /// <param name="sender">The sender, that is the UICommand object.</param>
        /// <param name="e">Pass through parameter.</param>
        private void OnidUndoZoomUpdateUI(object sender, EventArgs e)
        {
            bool enabled = (!IsInitMode);
            // Undo zoom is offered only while the display reports a zoom step that can be undone.
            enabled = enabled && this.envelopeCurveDisplay.CanUndoZoom;
            AdaptMenu(sender, enabled, true);
        }

        /// <summary>
        /// Updates the idDisplayEnvelope item.
        /// </summary>
        /// <param name="sender">The sender, that is the UICommand object.</param>
        /// <param name="e">Pass through parameter.</param>
        private void OnidDisplayEnvelopeUpdateUI(object sender, EventArgs e)
        {
            IEcUserInteractionProxy proxy =
                UserInteractionProxy as IEcUserInteractionProxy;

            if (proxy != null)
            {
                bool enabled = IsIdleMode;
                enabled = enabled && CanEditRecords();
                enabled = enabled && CanOpenDialogs();
                // Displaying envelopes needs record stepping to be unavailable and more than one
                // record in total (GetRecordTotal, not GetRecordCount).
                enabled = enabled && (!CanRecordStepped());
                enabled = enabled && (proxy.GetRecordTotal() > 1);
                enabled = enabled && (!this.envelopeCurveDisplay.IsEditingCurve);
                AdaptMenu(sender, enabled, false);
            }
        }

        /// <summary>
        /// Updates the idFastBackward item.
        /// </summary>
        /// <param name="sender">The sender, that is the UICommand object.</param>
        /// <param name="e">Pass through parameter.</param>
        private void OnidFastBackwardUpdateUI(object sender, EventArgs e)
        {
            // All playback buttons share one rule: record stepping must be possible and no curve
            // is being edited.
            bool enabled = CanRecordStepped();
            enabled = enabled && (!this.envelopeCurveDisplay.IsEditingCurve);
            AdaptMenu(sender, enabled, false);
        }

        /// <summary>
        /// Updates the idBackward item.
        /// </summary>
        /// <param name="sender">The sender, that is the UICommand object.</param>
        /// <param name="e">Pass through parameter.</param>
        private void OnidBackwardUpdateUI(object sender, EventArgs e)
        {
            bool enabled = CanRecordStepped();
            enabled = enabled && (!this.envelopeCurveDisplay.IsEditingCurve);
            AdaptMenu(sender, enabled, false);
        }

        /// <summary>
        /// Updates the idStop item.
        /// </summary>
        /// <param name="sender">The sender, that is the UICommand object.</param>
        /// <param name="e">Pass through parameter.</param>
        private void OnidStopUpdateUI(object sender, EventArgs e)
        {
            bool enabled = CanRecordStepped();
            enabled = enabled && (!this.envelopeCurveDisplay.IsEditingCurve);
            AdaptMenu(sender, enabled, false);
        }
        /// <summary>
        /// Updates the idPause item.
        /// </summary>
        /// <param name="sender">The sender, that is the UICommand object.</param>
        /// <param name="e">Pass through parameter.</param>
        private void OnidPauseUpdateUI(object sender, EventArgs e)
        {
            bool enabled = CanRecordStepped();
            enabled = enabled && (!this.envelopeCurveDisplay.IsEditingCurve);
            AdaptMenu(sender, enabled, false);
        }

        /// <summary>
        /// Updates the idForward item.
        /// </summary>
        /// <param name="sender">The sender, that is the UICommand object.</param>
        /// <param name="e">Pass through parameter.</param>
        private void OnidForwardUpdateUI(object sender, EventArgs e)
        {
            bool enabled = CanRecordStepped();
            enabled = enabled && (!this.envelopeCurveDisplay.IsEditingCurve);
            AdaptMenu(sender, enabled, false);
        }

        /// <summary>
        /// Updates the idFastForward item.
        /// </summary>
        /// <param name="sender">The sender, that is the UICommand object.</param>
        /// <param name="e">Pass through parameter.</param>
        private void OnidFastForwardUpdateUI(object sender, EventArgs e)
        {
            bool enabled = CanRecordStepped();
            enabled = enabled && (!this.envelopeCurveDisplay.IsEditingCurve);
            AdaptMenu(sender, enabled, false);
        }

        /// <summary>
        /// Updates the idFirstEnvelope item.
        /// </summary>
        /// <param name="sender">The sender, that is the UICommand object.</param>
        /// <param name="e">Pass through parameter.</param>
        private void OnidFirstEnvelopeUpdateUI(object sender, EventArgs e)
        {
            IEcUserInteractionProxy proxy =
                UserInteractionProxy as IEcUserInteractionProxy;

            if (proxy != null)
            {
                bool enabled = IsIdleMode;
                enabled = enabled && this.CanEditRecords();
                enabled = enabled && (!this.envelopeCurveDisplay.IsEditingCurve);
                enabled = enabled && (!proxy.IsReadingWritingSequenceOk);
                enabled = enabled && (!proxy.IsReadWriteSequenceRunning);
                // Records are numbered from 1. With 5 records, First and Previous are enabled on
                // records 2 to 5 and disabled on record 1. A single record disables them.
                enabled = enabled && (proxy.GetRecordCount() > 1);
                enabled = enabled && (proxy.GetCurrentRecordNumber() > 1);
                AdaptMenu(sender, enabled, false);
            }
        }

        /// <summary>
        /// Updates the idPreviousEnvelope item.
        /// </summary>
        /// <param name="sender">The sender, that is the UICommand object.</param>
        /// <param name="e">Pass through parameter.</param>
        private void OnidPreviousEnvelopeUpdateUI(object sender, EventArgs e)
        {
            IEcUserInteractionProxy proxy =
                UserInteractionProxy as IEcUserInteractionProxy;

            if (proxy != null)
            {
                bool enabled = IsIdleMode;
                enabled = enabled && CanEditRecords();
                enabled = enabled && (!this.envelopeCurveDisplay.IsEditingCurve);
                enabled = enabled && (!proxy.IsReadingWritingSequenceOk);
                enabled = enabled && (!proxy.IsReadWriteSequenceRunning);
                enabled = enabled && (proxy.GetRecordCount() > 1);
                enabled = enabled && (proxy.GetCurrentRecordNumber() > 1);
                AdaptMenu(sender, enabled, false);
            }
        }

        /// <summary>
        /// Updates the idNextEnvelope item.
        /// </summary>
        /// <param name="sender">The sender, that is the UICommand object.</param>
        /// <param name="e">Pass through parameter.</param>
        private void OnidNextEnvelopeUpdateUI(object sender, EventArgs e)
        {
            IEcUserInteractionProxy proxy =
                UserInteractionProxy as IEcUserInteractionProxy;

            if (proxy != null)
            {
                bool enabled = IsIdleMode;
                enabled = enabled && CanEditRecords();
                enabled = enabled && (!this.envelopeCurveDisplay.IsEditingCurve);
                enabled = enabled && (!proxy.IsReadingWritingSequenceOk);
                enabled = enabled && (!proxy.IsReadWriteSequenceRunning);
                enabled = enabled && (proxy.GetRecordCount() > 1);
                // With 5 records, Next and Last are enabled on records 1 to 4 and disabled on
                // record 5. A single record fails the count check first.
                enabled = enabled && (proxy.GetCurrentRecordNumber() < proxy.GetRecordCount());
                AdaptMenu(sender, enabled, false);
            }
        }

        /// <summary>
        /// Updates the idLastEnvelope item.
        /// </summary>
        /// <param name="sender">The sender, that is the UICommand object.</param>
        /// <param name="e">Pass through parameter.</param>
        private void OnidLastEnvelopeUpdateUI(object sender, EventArgs e)
        {
            IEcUserInteractionProxy proxy =
                UserInteractionProxy as IEcUserInteractionProxy;

            if (proxy != null)
            {
                bool enabled = IsIdleMode;
                enabled = enabled && CanEditRecords();
                enabled = enabled && (!this.envelopeCurveDisplay.IsEditingCurve);
                enabled = enabled && (!proxy.IsReadingWritingSequenceOk);
                enabled = enabled && (!proxy.IsReadWriteSequenceRunning);
                enabled = enabled && (proxy.GetRecordCount() > 1);
                enabled = enabled && (proxy.GetCurrentRecordNumber() < proxy.GetRecordCount());
                AdaptMenu(sender, enabled, false);
            }
        }

        /// <summary>
        /// Updates the idEditMap item.
        /// </summary>
        /// <param name="sender">The sender, that is the UICommand object.</param>
        /// <param name="e">Pass through parameter.</param>
        private void OnidEditMapUpdateUI(object sender, EventArgs e)
        {
            IEcUserInteractionProxy proxy =
                UserInteractionProxy as IEcUserInteractionProxy;

            if (proxy != null)
            {
                bool enabled = CanEditRecords();
                // There is no IsIdleMode check here. Map editing depends only on record editing,
                // transmittability, persistence access, curve editing and the sequence flags.
                enabled = enabled && proxy.IsTransmittable;
                enabled = enabled && (!IsPersistenceAccessMode);
                enabled = enabled && (!this.envelopeCurveDisplay.IsEditingCurve);
                enabled = enabled && (!proxy.IsReadingWritingSequenceOk);
                enabled = enabled && (!proxy.IsReadWriteSequenceRunning);
                AdaptMenu(sender, enabled, false);
            }
        }

        /// <summary>
        /// Updates the idWriteMapToDevice item.
        /// </summary>
        /// <param name="sender">The sender, that is the UICommand object.</param>
        /// <param name="e">Pass through parameter.</param>
        private void OnidWriteMapToDeviceUpdateUI(object sender, EventArgs e)
        {
            IEcUserInteractionProxy proxy =
                UserInteractionProxy as IEcUserInteractionProxy;

            if (proxy != null)
            {
                // Writing the map needs curve editing to be active, the opposite of most items. It
                // also needs a read map vector, an unlocked device, a transmittable state, no
                // persistence access and read/write availability.
                bool enabled = HasReadMapVector();
                enabled = enabled && (!proxy.DeviceIsLocked);
                enabled = enabled && proxy.IsTransmittable;
                enabled = enabled && (!IsPersistenceAccessMode);
                enabled = enabled && proxy.IsReadingWritingAvailable;
                enabled = enabled && (!proxy.IsReadingWritingSequenceOk);
                enabled = enabled && (!proxy.IsReadWriteSequenceRunning);
                enabled = enabled && this.envelopeCurveDisplay.IsEditingCurve;
                AdaptMenu(sender, enabled, false);
            }
        }

        /// <summary>
        /// Updates the idDiscardEditMap item.
        /// </summary>
        /// <param name="sender">The sender, that is the UICommand object.</param>
        /// <param name="e">Pass through parameter.</param>
        private void OnidDiscardEditMapUpdateUI(object sender, EventArgs e)
        {
            // Discard is offered only while a curve is being edited and persistence is not being
            // accessed. It does not use the proxy, so it is updated even without an EC proxy.
            bool enabled = this.envelopeCurveDisplay.IsEditingCurve;
            enabled = enabled && (!IsPersistenceAccessMode);
            AdaptMenu(sender, enabled, false);
        }

        /// <summary>
        /// Updates the idLoadIdealEchocurve item.
        /// </summary>
        /// <param name="sender">The sender, that is the UICommand object.</param>
        /// <param name="e">Pass through parameter.</param>
        private void OnidLoadIdealEchocurveUpdateUI(object sender, EventArgs e)
        {
            IEcUserInteractionProxy proxy =
                UserInteractionProxy as IEcUserInteractionProxy;

            if (proxy != null)
            {
                // Loading the ideal echo curve has no curve editing check, unlike moving it to the
                // maximum.
                bool enabled = IsIdleMode;
                enabled = enabled && CanEditRecords();
                enabled = enabled && CanOpenDialogs();
                enabled = enabled && (!proxy.IsReadingWritingSequenceOk);
                enabled = enabled && (!proxy.IsReadWriteSequenceRunning);
                AdaptMenu(sender, enabled, false);
            }
        }

        /// <summary>
        /// Updates the idMoveIdealEchoToMax item.
        /// </summary>
        /// <param name="sender">The sender, that is the UICommand object.</param>
        /// <param name="e">Pass through parameter.</param>
        private void OnidMoveIdealEchoToMaxUpdateUI(object sender, EventArgs e)
        {
            IEcUserInteractionProxy proxy =
                UserInteractionProxy as IEcUserInteractionProxy;

            if (proxy != null)
            {
                bool enabled = IsIdleMode;
                // Moving the ideal echo needs both CanEditCurves and CanEditRecords.
                enabled = enabled && this.CanEditCurves();
                enabled = enabled && CanEditRecords();
                // This item is enabled only while CanLoadIdealEchoCurve is false, the reverse of a
                // plain availability check.
                enabled = enabled && (!proxy.CanLoadIdealEchoCurve);
                enabled = enabled && (!proxy.IsReadingWritingSequenceOk);
                enabled = enabled && (!proxy.IsReadWriteSequenceRunning);
                // GetIdealEchoCurveId() is called again below for CanMoveToPeak and UniqueId. The
                // && chain stops at this null check, so those calls only run when an id exists.
                // Keep this check ahead of them. All three calls must return the same id for the
                // result to be consistent.
                enabled = enabled && (proxy.GetIdealEchoCurveId() != null);
                enabled = enabled && (proxy.GetIdealEchoCurveId().CanMoveToPeak);
                // The ideal echo curve must also be checked in the display. This check is reached
                // only when the id is non-null.
                enabled = enabled && this.envelopeCurveDisplay.IsCurveChecked(
                    proxy.GetIdealEchoCurveId().UniqueId);
                AdaptMenu(sender, enabled, false);
            }
        }

        /// <summary>
        /// Updates the idLayoutAll item.
        /// </summary>
        /// <param name="sender">The sender, that is the UICommand object.</param>
        /// <param name="e">Pass through parameter.</param>
        private void OnidLayoutAllUpdateUI(object sender, EventArgs e)
        {
            UICommand command;
            command = sender as UICommand;
            // If the sender is not a UICommand, AdaptMenu is not called and the item keeps its
            // state.
            if (command != null)
            {
                BarCheckItem item;
                item = command.MenuItem as BarCheckItem;		// otherwise command not allowed
                if (item != null)
                {
                    bool enabled = (!IsInitMode);
                    // The item is disabled while its check item is already checked, so the active
                    // layout cannot be chosen again.
                    enabled = enabled && (!item.Checked);
                    AdaptMenu(sender, enabled, false);
                }
            }
        }

        #endregion
    }
}
