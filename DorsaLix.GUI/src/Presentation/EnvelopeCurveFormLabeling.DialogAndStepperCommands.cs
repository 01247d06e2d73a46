/*
 * Runs the envelope curve form's dialog-driven commands (extract, export, read settings, remarks,
 * zoom and grid, curve selection) and its record stepping controls. Every command first casts
 * UserInteractionProxy to IEcUserInteractionProxy and does nothing if that fails. Extract, export
 * and remarks first stop an active record stepping, or cancel a running read/write curve transfer,
 * and hand a follow-up message id to the stop or cancel handler. Only otherwise do they open a
 * modal dialog, when the proxy permits one. Each dialog opens at a position stored on the proxy
 * and writes its final position back, and requests travel through SendMessage with a result
 * callback. Export has two phases: a call with no dialog collects the settings and may ask about
 * overwriting, and a call with the dialog writes the file.
 */
using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces.Attributes;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Services.Application.UserInteraction.MessagingService;
using MessagingService = CoDIA.Services.Application.UserInteraction.MessagingService;
using PrireLin.BaseLib.CALTEZO.Diagram;
using PrireLin.BaseLib.GUI.CompositeControls.DataLayer;
using PrireLin.BaseLib.GUI.Forms;
using PrireLin.BaseLib.GUI.PresentationModel;
using PrireLin.BaseLib.GUI.PresentationModel.Interfaces;
using DorsaLix.GUI.Presentation.Controls;
using DorsaLix.GUI.Presentation.Dialogs;
using DorsaLix.GUI.Presentation.Interfaces;
using DorsaLix.GUI.PresentationModel.Interfaces;
using DorsaLix.GUI;

namespace DorsaLix.GUI.Presentation
{
    public partial class EnvelopeCurveFormLabeling : PrireLinBaseForm, IEnvelopCurvePresentation
    {
        /// <summary>
        /// Takes the first applicable branch, in order: stop stepping, cancel a running transfer,
        /// or show the extract dialog.
        /// </summary>
        private void Extracting()
        {
            IEcUserInteractionProxy userInteractionProxy = (UserInteractionProxy as IEcUserInteractionProxy);

            if ((userInteractionProxy != null))
            {
                // Stepping wins over everything else; Stop passes ExtractingAfterStop to
                // OnContinueAfterStop so that handler can tell which command was waiting.
                if (CanRecordStepped())
                {
                    Stop(EcMessageIds.ExtractingAfterStop);
                }
                else if ((userInteractionProxy.IsReadingMode && (userInteractionProxy.IsReadingWritingSequenceOk || userInteractionProxy.IsReadWriteSequenceRunning)))
                {
                    // A read/write transfer is only cancelled while in reading mode, whether the
                    // sequence is still running or already finished OK.
                    UserInteractionProxy.SendMessage(this, EcMessageIds.CancelTransmitCurves, CoDIAException.Success, new ResultEventHandler(OnCancelReadingWritingCurves), EcMessageIds.ExtractingDataSetAfterStop);
                }
                else if (UserInteractionProxy.IsModalDialogPermit)
                {
                    IPresentationExtractCurveDialog extractCurveDialog = new EnvelopeCurveExtractDialog(this);

                    if ((System.Windows.Forms.DialogResult.OK == extractCurveDialog.ShowDialog(this, userInteractionProxy.CurveExtractPosition)))
                    {
                        // The user operation is opened only after OK and just before the extract
                        // request is sent with OnExtractResult as its callback.
                        BeginUserOperation(UserOperations.SendData);

                        UserInteractionProxy.SendMessage(this, (int)EnvelopeCurveGUIActionIds.ExtractByExpression, CoDIAException.Success, new ResultEventHandler(OnExtractResult), extractCurveDialog.Expression);
                    }
                    // The position is saved whether the dialog ended with OK or not.
                    userInteractionProxy.CurveExtractPosition = extractCurveDialog.GetPosition;
                }
            }
        }

        /// <summary>
        /// Called with null from the command, it runs phase one: the stop/cancel checks and the
        /// export dialog. Called with a dialog, either directly or after the overwrite prompt, it
        /// runs phase two: it opens the file and sends the export request.
        /// </summary>
        private void Exporting(IPresentationExportCurveDialog exportCurveDialog)
        {
            IEcUserInteractionProxy userInteractionProxy = (UserInteractionProxy as IEcUserInteractionProxy);

            if ((userInteractionProxy != null))
            {
                if ((exportCurveDialog == null))
                {
                    if (CanRecordStepped())
                    {
                        Stop(EcMessageIds.ExportingAfterStop);
                    }
                    else if ((userInteractionProxy.IsReadingMode && (userInteractionProxy.IsReadingWritingSequenceOk || userInteractionProxy.IsReadWriteSequenceRunning)))
                    {
                        UserInteractionProxy.SendMessage(this, EcMessageIds.CancelTransmitCurves, CoDIAException.Success, new ResultEventHandler(OnCancelReadingWritingCurves), EcMessageIds.ExportingDataSetAfterStop);
                    }
                    else if (UserInteractionProxy.IsModalDialogPermit)
                    {
                        IPresentationExportCurveDialog dialog = new EnvelopeCurveExportDialog(this);

                        if ((System.Windows.Forms.DialogResult.OK == dialog.ShowDialog(this, userInteractionProxy.CurveExportPosition)))
                        {
                            BeginUserOperation(UserOperations.SendData);

                            userInteractionProxy.CurveExportPosition = dialog.GetPosition;
                            // überprüfung des Filenamens...
                            string filename = dialog.Filename;
                            // A relative name is placed in the configured envelope curve folder.
                            // For example, "run1" with folder C:\Curves gives C:\Curves\run1, and
                            // with an extension setting of txt this becomes C:\Curves\run1.txt
                            // below.
                            if ((!Path.IsPathRooted(filename)))
                            {
                                filename = string.Format(CultureInfo.InvariantCulture, "{0}\\{1}", userInteractionProxy.Configuration.EnvelopeCurveFilePath, filename);
                            }

                            if ((!Path.HasExtension(filename)))
                            {
                                filename = string.Format(CultureInfo.InvariantCulture, "{0}.{1}", filename, userInteractionProxy.Configuration.ExportFileExtension);
                            }

                            // An existing file triggers a Yes/No prompt with request id 2004. The
                            // dialog object goes along as the message box argument so
                            // OnExportMessages can resume the export with the same settings.
                            if ((File.Exists(filename) && UserInteractionProxy.IsModalDialogPermit))
                            {
                                UserInteractionProxy.SendMessage(this, (int)GUIRequestIDs.GUIReqId_ShowMessageBox, CoDIAException.Success, new ResultEventHandler(OnExportMessages), 2004, DorsaLix.GUI.EnvelopeCurveResources.Common.MsgBox.Captions.EnvelopeCurveCaption, DorsaLix.GUI.EnvelopeCurveResources.Common.MsgBox.Descriptions.OverWriteFile, MessagingService.InputDialogIcon.Exclamation, MessagingService.InputDialogButtons.YesNo, MessagingService.InputDialogButton.Yes, new object[] { dialog });
                            }
                            else
                            {
                                // This re-enters the method with a non-null dialog, which lands in
                                // phase two.
                                Exporting(dialog);
                            }
                        }
                    }
                }
                else
                {
                    // Phase two works only from the dialog's settings. The filename is normalized
                    // again because the overwrite path passes the raw dialog object, not the
                    // adjusted name.
                    bool fileExists = false;
                    string filename = exportCurveDialog.Filename;

                    // This opens the user operation again. A prompt answered with No, or an open
                    // failure, is closed in OnExportMessages.
                    BeginUserOperation(UserOperations.SendData);

                    if ((!Path.IsPathRooted(filename)))
                    {
                        filename = string.Format(CultureInfo.InvariantCulture, "{0}\\{1}", userInteractionProxy.Configuration.EnvelopeCurveFilePath, filename);
                    }
                    if ((!Path.HasExtension(filename)))
                    {
                        filename = string.Format(CultureInfo.InvariantCulture, "{0}.{1}", filename, userInteractionProxy.Configuration.ExportFileExtension);
                    }

                    try
                    {
                        // OpenOrCreate checks that the path can be opened for writing and creates
                        // an empty file if none exists. The stream is closed at once, and
                        // fileExists becomes true only when the open succeeded.
                        using (FileStream fileStream = File.Open(filename, FileMode.OpenOrCreate))
                            fileExists = true;
                    }
                    catch (Exception e)
                    {
                        // An open failure, for example a missing folder or a locked file, is shown
                        // with its exception text under request id 2005.
                        if (UserInteractionProxy.IsModalDialogPermit)
                        {
                            UserInteractionProxy.SendMessage(this, (int)GUIRequestIDs.GUIReqId_ShowMessageBox, CoDIAException.Success, new ResultEventHandler(OnExportMessages), 2005, DorsaLix.GUI.EnvelopeCurveResources.Common.MsgBox.Captions.EnvelopeCurveCaption, new CoDIA.Infrastructure.Localization.UnlocalizedString(e.Message), MessagingService.InputDialogIcon.Exclamation, MessagingService.InputDialogButtons.OKCancel, MessagingService.InputDialogButton.Cancel);
                        }
                    }

                    if (fileExists)
                    {
                        // Selection 0 exports the current record, 1 exports all records and 2
                        // exports by the dialog's expression. Any other value sends no request.
                        int selection = exportCurveDialog.Selection;

                        switch (selection)
                        {
                            case 0:
                                // The single current record number is wrapped in a one-element
                                // uint array.
                                UserInteractionProxy.SendMessage(this, (int)EnvelopeCurveGUIActionIds.ExportRecords, CoDIAException.Success, new ResultEventHandler(OnExportResult), filename, new uint[] { userInteractionProxy.GetCurrentRecordNumber() }, exportCurveDialog.IncludeParameters, exportCurveDialog.IncludeRecords);
                                break;
                            case 1:
                                UserInteractionProxy.SendMessage(this, (int)EnvelopeCurveGUIActionIds.ExportAll, CoDIAException.Success, new ResultEventHandler(OnExportResult), filename, exportCurveDialog.IncludeParameters, exportCurveDialog.IncludeRecords);
                                break;
                            case 2:
                                UserInteractionProxy.SendMessage(this, (int)EnvelopeCurveGUIActionIds.ExportByExpression, CoDIAException.Success, new ResultEventHandler(OnExportResult), filename, exportCurveDialog.Expression, exportCurveDialog.IncludeParameters, exportCurveDialog.IncludeRecords);
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles the replies to the export message boxes, keyed by the request ids 2004
        /// (overwrite prompt) and 2005 (file open error).
        /// </summary>
        private void OnExportMessages(int requestId, CoDIA.Infrastructure.Exceptions.CoDIAException result, params string[] args)
        {

            if ((UserInteractionProxy != null))
            {
                switch (requestId)
                {

                    case 2004:
                        bool doExport = false;

                        // The registered result event for this request id is removed before the
                        // reply is handled.
                        UserInteractionProxy.ServiceEvents.RemoveResultEvent(requestId);

                        // Export continues only when the first reply argument matches the Yes
                        // button's invariant text and the stored message box argument is the
                        // export dialog.
                        if ((((args.Length > 0) 
                                    && args[0].Equals(MessagingService.InputDialogButton.Yes.ToString(CultureInfo.InvariantCulture))) 
                                    && ((UserInteractionProxy.MsgBoxArgs.Length > 0) 
                                    && (UserInteractionProxy.MsgBoxArgs[0] is IPresentationExportCurveDialog))))
                        {
                            doExport = true;

                            Exporting((UserInteractionProxy.MsgBoxArgs[0] as IPresentationExportCurveDialog));

                        }
                        // Any answer other than Yes, or a missing dialog argument, closes the user
                        // operation opened in phase one.
                        if ((!doExport))
                        {
                            EndUserOperation();
                        }

                        break;
                    case 2005:

                        // The error box closes the user operation whether OK or Cancel was
                        // pressed.
                        EndUserOperation();
                        break;
                }
            }

        }

        /// <summary>
        /// Opens the read settings dialog and starts the reading if requested...
        /// </summary>
        private void EditReadSettings()
        {
            IEcUserInteractionProxy userInteractionProxy = (UserInteractionProxy as IEcUserInteractionProxy);

            // Unlike extract, export and remarks, this neither stops stepping nor cancels a
            // transfer before opening its dialog.
            if ((userInteractionProxy != null) && ( UserInteractionProxy.IsModalDialogPermit))
            {
                {
                    IPresentationReadSettingsDialog readSettingsDialog = new EnvelopeCurveReadSettingsDialog(this);

                    if ((System.Windows.Forms.DialogResult.OK == readSettingsDialog.ShowDialog(this, userInteractionProxy.CurveReadSettingsPosition)))
                    {
                        // Commands are refreshed after OK so their enabled states reflect the
                        // changed read settings.
                        UICommandManager.UpdateCommands();
                        if ((readSettingsDialog.ReadNow))
                        {
                            // Reading starts immediately only if the dialog's ReadNow option was
                            // chosen.
                            ReadCurve();
                        }
                    }
                    userInteractionProxy.CurveReadSettingsPosition = readSettingsDialog.GetPosition;
                }
            }
        }

        private void ReadDiagnoseCurve()
        {

        }

        /// <summary>
        /// Opens the Remarks Dialog of the Basic Module
        /// </summary>
        private void EditRemarks()
        {
            IEcUserInteractionProxy userInteractionProxy = (UserInteractionProxy as IEcUserInteractionProxy);

            if ((userInteractionProxy != null))
            {
                // As with extract and export, an active stepping is stopped first and
                // EditRemarksAfterWarning is forwarded to the stop handler.
                if ((CanRecordStepped()))
                {
                    Stop(EcMessageIds.EditRemarksAfterWarning);
                }
                else if (UserInteractionProxy.IsModalDialogPermit)
                {
                    IPresentationRemarksDialog dialog = new EnvelopeCurveRemarksDialog(this);
                    if ((System.Windows.Forms.DialogResult.OK == dialog.ShowDialog(this, userInteractionProxy.RemarksPosition)))
                    {
                        UICommandManager.UpdateCommands();
                        // The accepted remark is shown in the curve display's notice group.
                        envelopeCurveDisplay.UpdateNoticeGroup(dialog.Remark);
                    }
                    userInteractionProxy.RemarksPosition = dialog.GetPosition;
                }
            }
        }

        /// <summary>
        /// Opens the ZoomAndGridSettingsDialog...
        /// </summary>
        private void SetupZoomGrid()
        {
            IEcUserInteractionProxy userInteractionProxy = (UserInteractionProxy as IEcUserInteractionProxy);

            if ((userInteractionProxy != null) && ( UserInteractionProxy.IsModalDialogPermit))
            {
                {
                    IPresentationZoomAndGridSettingsDialog zoomAndGridDialog = new EnvelopeCurveZoomAndGridSettingsDialog(this);

                    // The dialog starts with the display's current range, grid settings,
                    // custom-grid flag and the axis units of the current display data.
                    zoomAndGridDialog.CurrentDisplayRange = envelopeCurveDisplay.CurrentDisplayRange;
                    zoomAndGridDialog.GridSettings = envelopeCurveDisplay.GridSettings;
                    zoomAndGridDialog.IsUsingCustomGridRange = envelopeCurveDisplay.IsUsingCustomGridRange;

                    zoomAndGridDialog.XUnit = _DisplayData.XUnit;
                    zoomAndGridDialog.YUnit = _DisplayData.YUnit;
                    if ((System.Windows.Forms.DialogResult.OK == zoomAndGridDialog.ShowDialog(this, userInteractionProxy.CurveZoomAndGridPosition)))
                    {
                        envelopeCurveDisplay.CurrentDisplayRange = zoomAndGridDialog.CurrentDisplayRange;
                        envelopeCurveDisplay.IsUsingCustomGridRange = zoomAndGridDialog.IsUsingCustomGridRange;
                        // Grid settings are applied only in custom-grid mode. Otherwise the
                        // display keeps the grid it calculates itself.
                        if ((zoomAndGridDialog.IsUsingCustomGridRange))
                        {
                            envelopeCurveDisplay.SetCalculatedGridSettings(zoomAndGridDialog.GridSettings);
                        }
                    }
                    userInteractionProxy.CurveZoomAndGridPosition = zoomAndGridDialog.GetPosition;
                }
            }
        }

        private void DisplayCurve()
        {
            IEcUserInteractionProxy userInteractionProxy = (UserInteractionProxy as IEcUserInteractionProxy);
            if ((userInteractionProxy != null) && ( UserInteractionProxy.IsModalDialogPermit))
            {
                // The dialog receives OnSelectCurveResult as its callback.
                IPresentationSelectCurveDialog selectCurveDialog = new EnvelopeCurveSelectCurveDialog(this, OnSelectCurveResult);

                

                    // The user operation opens before the dialog is shown. It is closed here only
                    // if the dialog is not confirmed with OK; on OK it stays open.
                    BeginUserOperation(UserOperations.SendData);
                    if ((System.Windows.Forms.DialogResult.OK != selectCurveDialog.ShowDialog(this, userInteractionProxy.SelectCurvePosition)))
                    {
                        EndUserOperation();
                    }

                    userInteractionProxy.SelectCurvePosition = selectCurveDialog.GetPosition;
            }

        }

        /// <summary>
        /// Runs record stepping backward at the fast delay. It starts stepping if none is running,
        /// otherwise it retargets the running stepping.
        /// </summary>
        private void FastBackward()
        {
            IEcUserInteractionProxy userInteractionProxy = (UserInteractionProxy as IEcUserInteractionProxy);

            if ((userInteractionProxy != null))
            {
                // Unpausing comes first, so a stepping left paused by Pause resumes in the new
                // direction.
                UserInteractionProxy.SendMessage(this, (int)EnvelopeCurveGUIActionIds.SetRecordSteppingPaused, CoDIAException.Success, false);
                if ((!userInteractionProxy.IsRecordSteppingStarted))
                {
                    // The false argument selects the backward direction, and
                    // UpdateSequentialRecord receives each stepped record.
                    UserInteractionProxy.SendMessage(this, (int)EnvelopeCurveGUIActionIds.StartRecordStepping, CoDIAException.Success, new CoDIAValueReaderCallback(UpdateSequentialRecord), false, userInteractionProxy.FastRecordSteppingDelay);
                }
                else
                {
                    // A running stepping keeps its callback; only its delay and direction change.
                    UserInteractionProxy.SendMessage(this, (int)EnvelopeCurveGUIActionIds.SetRecordSteppingDelay, CoDIAException.Success, userInteractionProxy.FastRecordSteppingDelay);
                    UserInteractionProxy.SendMessage(this, (int)EnvelopeCurveGUIActionIds.SetRecordSteppingForward, CoDIAException.Success, false);
                }
            }
        }

        /// <summary>
        /// Same as FastBackward but with the normal stepping delay.
        /// </summary>
        private void Backward()
        {
            IEcUserInteractionProxy userInteractionProxy = (UserInteractionProxy as IEcUserInteractionProxy);

            if ((userInteractionProxy != null))
            {
                UserInteractionProxy.SendMessage(this, (int)EnvelopeCurveGUIActionIds.SetRecordSteppingPaused, CoDIAException.Success, false);
                if ((!userInteractionProxy.IsRecordSteppingStarted))
                {
                    UserInteractionProxy.SendMessage(this, (int)EnvelopeCurveGUIActionIds.StartRecordStepping, CoDIAException.Success, new CoDIAValueReaderCallback(UpdateSequentialRecord), false, userInteractionProxy.NormalRecordSteppingDelay);
                }
                else
                {
                    UserInteractionProxy.SendMessage(this, (int)EnvelopeCurveGUIActionIds.SetRecordSteppingDelay, CoDIAException.Success, userInteractionProxy.NormalRecordSteppingDelay);
                    UserInteractionProxy.SendMessage(this, (int)EnvelopeCurveGUIActionIds.SetRecordSteppingForward, CoDIAException.Success, false);
                }
            }
        }

        /// <summary>
        /// The requestId is handed to OnContinueAfterStop, which gets it once stepping has stopped.
        /// </summary>
        private void Stop(int requestId)
        {
            if ((UserInteractionProxy != null))
            {
                UserInteractionProxy.SendMessage(this, (int)EnvelopeCurveGUIActionIds.StopRecordStepping, CoDIAException.Success, new ResultEventHandler(OnContinueAfterStop), requestId);
            }
        }

        /// <summary>
        /// Only pauses. Forward and Backward clear the pause again before they start or retarget
        /// stepping.
        /// </summary>
        private void Pause()
        {
            if ((UserInteractionProxy != null))
            {
                UserInteractionProxy.SendMessage(this, (int)EnvelopeCurveGUIActionIds.SetRecordSteppingPaused, CoDIAException.Success, true);
            }
        }

        /// <summary>
        /// Mirrors Backward with direction true, stepping forward at the normal delay.
        /// </summary>
        private void Forward()
        {
            IEcUserInteractionProxy userInteractionProxy = (UserInteractionProxy as IEcUserInteractionProxy);
            if ((userInteractionProxy != null))
            {
                UserInteractionProxy.SendMessage(this, (int)EnvelopeCurveGUIActionIds.SetRecordSteppingPaused, CoDIAException.Success, false);
                if ((!userInteractionProxy.IsRecordSteppingStarted))
                {
                    UserInteractionProxy.SendMessage(this, (int)EnvelopeCurveGUIActionIds.StartRecordStepping, CoDIAException.Success, new CoDIAValueReaderCallback(UpdateSequentialRecord), true, userInteractionProxy.NormalRecordSteppingDelay);
                }
                else
                {
                    UserInteractionProxy.SendMessage(this, (int)EnvelopeCurveGUIActionIds.SetRecordSteppingDelay, CoDIAException.Success, userInteractionProxy.NormalRecordSteppingDelay);
                    UserInteractionProxy.SendMessage(this, (int)EnvelopeCurveGUIActionIds.SetRecordSteppingForward, CoDIAException.Success, true);
                }
            }
        }
    }
}
