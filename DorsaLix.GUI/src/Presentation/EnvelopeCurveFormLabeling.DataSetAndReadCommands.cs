/*
 * Handles the envelope curve form's menu commands: it keeps the layout menu in step with which
 * display sections are hidden, and it runs the dataset commands (new, open, save, save as), curve
 * reads (single, cyclic, reference), cancelling a transfer, parameter and cyclic-read dialogs,
 * overlap toggling and plot clearing. Most commands follow one path: cast UserInteractionProxy to
 * IEcUserInteractionProxy, call Stop with a command-specific message id when CanRecordStepped() is
 * true, otherwise call BeginUserOperation and send a proxy message whose ResultEventHandler
 * receives the outcome. When IsDirty reports unsaved data, a message-box request goes out first,
 * using the same handler as the real action and carrying any chosen file name along. Modal dialogs
 * appear only when IsModalDialogPermit is set. The last folder used and the dialog positions are
 * stored back on the proxy, so later dialogs reopen there.
 */
using System;
using System.Text;
using System.Resources;
using System.Threading;
using System.IO;
using System.Security;
using System.Security.Permissions;
using System.Windows.Forms;

using CoDIA.Infrastructure;
using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces.Attributes;
using CoDIA.Services.Application.UserInteraction.MessagingService;
using CoDIA.BasicDataTypes;

using PrireLin.BaseLib.GUI.Core;
using PrireLin.BaseLib.GUI.PresentationModel;
using PrireLin.BaseLib.GUI.PresentationModel.Interfaces;
using PrireLin.BaseLib.GUI.Forms;
using DorsaLix.GUI;
using DorsaLix.GUI.PresentationModel.Interfaces;
using DorsaLix.GUI.Presentation.Interfaces;
using PrireLin.DataTypes.EC.Implementations;
using PrireLin.DataTypes.EC.Interfaces;

using DorsaLix.GUI.Presentation.Controls;

using DevExpress.XtraBars;
using PrireLin.BaseLib.GUI.Interfaces;
using PrireLin.BaseLib.GUI.CompositeControls;
using PrireLin.BaseLib.GUI.Presentation.Interfaces;

namespace DorsaLix.GUI.Presentation
{
    #region EnvelopeCurveFormLabeling

    public partial class EnvelopeCurveFormLabeling : PrireLinBaseForm, 
                                             IEnvelopCurvePresentation
    {
        #region Event Handling Methods

        /// <summary>
        /// Maps the three hidden flags (display, lists, groups) onto one of six layout menu items.
        /// Example: display and lists shown with groups hidden selects idLayoutDiag_Param. Two
        /// combinations have no entry: only the groups visible, and all three hidden.
        /// </summary>
        private void Display_ChangeLayout(object sender, EventArgs args)
        {
            // -1 marks that no layout combination matched.
            int toolId = -1;

            if ((false == envelopeCurveDisplay.LayoutControlDisplayHidden) &&
                (false == envelopeCurveDisplay.LayoutControlListsHidden) &&
                (false == envelopeCurveDisplay.LayoutControlGroupsHidden))
            {
                toolId = MenuBar.GetId("idLayoutAll");
            }
            else if ((false == envelopeCurveDisplay.LayoutControlDisplayHidden) &&
                     (true == envelopeCurveDisplay.LayoutControlListsHidden) &&
                     (true == envelopeCurveDisplay.LayoutControlGroupsHidden))
            {
                toolId = MenuBar.GetId("idLayoutDiag");
            }
            else if ((false == envelopeCurveDisplay.LayoutControlDisplayHidden) &&
                     (false == envelopeCurveDisplay.LayoutControlListsHidden) &&
                     (true == envelopeCurveDisplay.LayoutControlGroupsHidden))
            {
                toolId = MenuBar.GetId("idLayoutDiag_Param");
            }
            else if ((false == envelopeCurveDisplay.LayoutControlDisplayHidden) &&
                     (true == envelopeCurveDisplay.LayoutControlListsHidden) &&
                     (false == envelopeCurveDisplay.LayoutControlGroupsHidden))
            {
                toolId = MenuBar.GetId("idLayoutDiag_Info");
            }
            else if ((true == envelopeCurveDisplay.LayoutControlDisplayHidden) &&
                     (false == envelopeCurveDisplay.LayoutControlListsHidden) &&
                     (true == envelopeCurveDisplay.LayoutControlGroupsHidden))
            {
                toolId = MenuBar.GetId("idLayoutParam");
            }
            else if ((true == envelopeCurveDisplay.LayoutControlDisplayHidden) &&
                     (false == envelopeCurveDisplay.LayoutControlListsHidden) &&
                     (false == envelopeCurveDisplay.LayoutControlGroupsHidden))
            {
                toolId = MenuBar.GetId("idLayoutParam_Info");
            }

            // For an unmatched combination, the menu check state is left as it was.
            if (toolId != -1)
            {
                // The checker and the layout section are both updated from the same id, so the
                // menu and the layout stay consistent.
                this.MenuBar.AdaptChecker(toolId);
                CheckLayoutSection(MenuBar.BarManager.Items.FindById(toolId));
            }
        }

        #region TOOL_NEW_DATASET

        /// <summary>
        /// Stepped recording takes priority, and Stop is the only action then. Otherwise the user
        /// is asked about unsaved curves before the new dataset is requested.
        /// </summary>
        private void NewDataSet()
        {
            IEcUserInteractionProxy proxy = UserInteractionProxy as IEcUserInteractionProxy;
            if (null != proxy)
            {
                if (true == CanRecordStepped())
                {
                    Stop(EcMessageIds.NewEchoCurveAfterWarning);
                }
                else
                {
                    // The operation is begun before either branch, so both the confirmation path
                    // and the direct path run inside it.
                    BeginUserOperation(Presentation.Interfaces.UserOperations.ControlDefaultOperation);
                    // Both conditions are needed for the question. When data is dirty but modal
                    // dialogs are not permitted, the new-dataset request is sent without asking.
                    if ((true == proxy.IsDirty) && proxy.IsModalDialogPermit)
                    {
                        // Cancel (Button2) is the default button. OnNewDataSet receives the
                        // answer, the same handler that later receives the dataset result.
                        proxy.SendMessage(this, (int)GUIRequestIDs.GUIReqId_ShowMessageBox, CoDIAException.Success,
                                                new ResultEventHandler(OnNewDataSet), 2000,
                                                DorsaLix.GUI.EnvelopeCurveResources.Common.MsgBox.Captions.EnvelopeCurveCaption,
                                                DorsaLix.GUI.EnvelopeCurveResources.Common.MsgBox.Descriptions.UnsavedCurves,
                                                InputDialogIcon.Question, InputDialogButtons.OkCancel, InputDialogButton.Button2);
                    }
                    else
                    {
                        this.ExecuteNewDataSet();
                    }
                }
            }
        }

        /// <summary>
        /// Sends the actual NewDataSet action with no checks and no BeginUserOperation of its own.
        /// In this file it is called only from NewDataSet, after the operation has been begun.
        /// </summary>
        private void ExecuteNewDataSet()
        {
            if (null != UserInteractionProxy)
            {
                UserInteractionProxy.SendMessage(this, (int)EnvelopeCurveGUIActionIds.NewDataSet,
                                                                CoDIAException.Success,
                                                                new ResultEventHandler(OnNewDataSet));
            }
        }

        #endregion //TOOL_NEW_DATASET

        #region TOOL_OPEN_DATASET

        /// <summary>
        /// The stepped-recording check runs before the proxy cast. When the proxy is missing or
        /// modal dialogs are not permitted, the command does nothing.
        /// </summary>
        private void OpenDataSet()
        {
            Log.Notice(this, "MethodEnter: OpenDataSet");

            if (true == CanRecordStepped())
            {
                Stop(EcMessageIds.OpenEchoCurveAfterWarning);
            }
            else
            {
                IEcUserInteractionProxy proxy = UserInteractionProxy as IEcUserInteractionProxy;
                if ((null != proxy) && proxy.IsModalDialogPermit)
                {
                    // The using block disposes the dialog. Its FileName is passed as a string
                    // before that happens, so the later request is not affected.
                    using (OpenFileDialog openDialog = new OpenFileDialog())
                    {
                        openDialog.Title = proxy.ResourceManager.GetString(DorsaLix.GUI.EnvelopeCurveResources.Localization.Dialogs.CurveOpenCaption);
                        openDialog.Filter = proxy.ResourceManager.GetString(DorsaLix.GUI.EnvelopeCurveResources.Localization.Dialogs.CurveFileFilter);
                        openDialog.FilterIndex = 1;
                        openDialog.CheckFileExists = true;
                        // The dialog starts in the remembered curve folder. RestoreDirectory puts
                        // back the process's current directory after the dialog closes.
                        openDialog.InitialDirectory = proxy.Configuration.EnvelopeCurveFilePath;
                        openDialog.RestoreDirectory = true;
                        if (DialogResult.OK == openDialog.ShowDialog(this))
                        {
                            // Only a non-empty name updates the remembered folder. For example,
                            // "folder\curve.ext" stores "folder", and the next open or save starts
                            // there.
                            if (false == GuiHelper.IsNullOrEmptyString(openDialog.FileName))
                            {
                                proxy.Configuration.EnvelopeCurveFilePath =
                                    Path.GetDirectoryName(openDialog.FileName);
                            }

                            // The operation begins only after the user confirmed a file.
                            // Cancelling the dialog leaves no operation begun.
                            BeginUserOperation(Presentation.Interfaces.UserOperations.ControlDefaultOperation);
                            if (true == proxy.IsDirty)
                            {
                                #region Ausgecheckt es gibt zu speichernde Skalen

                                // The chosen file name travels in the object array, so
                                // OnOpenDataSet can still open that file once the user has
                                // answered the unsaved-curves question.
                                proxy.SendMessage(this, (int)GUIRequestIDs.GUIReqId_ShowMessageBox, CoDIAException.Success,
                                                        new ResultEventHandler(OnOpenDataSet), 2001,
                                        DorsaLix.GUI.EnvelopeCurveResources.Common.MsgBox.Captions.EnvelopeCurveCaption,
                                        DorsaLix.GUI.EnvelopeCurveResources.Common.MsgBox.Descriptions.UnsavedCurves,
                                        InputDialogIcon.Question, InputDialogButtons.OkCancel, InputDialogButton.Button2,
                                        new object[] { openDialog.FileName });
                                #endregion 
                            }
                            else
                            {
                                #region Ausgecheckt es gibt keine zu speichernde Kurven
                                this.ExecuteOpenDataSet(openDialog.FileName);
                                #endregion
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sends the OpenDataSet action for the given file, with OnOpenDataSet as callback. It does
        /// nothing when no proxy is set.
        /// </summary>
        private void ExecuteOpenDataSet(String fileName)
        {
            if (null != UserInteractionProxy)
            {
                UserInteractionProxy.SendMessage(this, (int)EnvelopeCurveGUIActionIds.OpenDataSet,
                                                                CoDIAException.Success,
                                                                new ResultEventHandler(OnOpenDataSet),
                                                                fileName);
            }
        }

        #endregion //TOOL_OPEN_DATASET

        #region TOOL_SAVE_DATASET

        /// <summary>
        /// Sends the same SaveDataSet action as the plain branch of SaveDataSet, but without the
        /// stepped-recording check or BeginUserOperation.
        /// </summary>
        private void ExecuteSaveDataSet()
        {
            if (null != UserInteractionProxy)
            {
                UserInteractionProxy.SendMessage(
                                        this, (int)EnvelopeCurveGUIActionIds.SaveDataSet,
                                        CoDIAException.Success,
                                        new ResultEventHandler(OnSaveDataSet)); ;
            }
        }

        /// <summary>
        /// Passes the target path and the append flag straight through. EcMessageIds.SaveDataSetAs
        /// is used as the message id without the int cast applied to the EnvelopeCurveGUIActionIds
        /// values.
        /// </summary>
        private void ExecuteSaveAsDataSet(String currentPath, bool isAppendToFile)
        {
            if (null != UserInteractionProxy)
            {
                UserInteractionProxy.SendMessage(
                                        this, EcMessageIds.SaveDataSetAs,
                                        CoDIAException.Success,
                                        new ResultEventHandler(OnSaveDataSet), currentPath, isAppendToFile);
            }
        }

        /// <summary>
        /// Saves to the current file unless the proxy demands a new name. In that case the save-as
        /// path is taken, with its own file dialog.
        /// </summary>
        private void SaveDataSet()
        {
            Log.Notice(this, "MethodEnter: SaveDataSet");

            IEcUserInteractionProxy proxy = UserInteractionProxy as IEcUserInteractionProxy;
            if (null != proxy)
            {
                if (true == CanRecordStepped())
                {
                    Stop(EcMessageIds.SaveEchoCurveAfterWarning);
                }
                else
                {
                    // SaveDataSetAs repeats the CanRecordStepped check, which has already returned
                    // false on this path.
                    if (proxy.MustSaveAs)
                    {
                        this.SaveDataSetAs();
                    }
                    else
                    {
                        BeginUserOperation(Presentation.Interfaces.UserOperations.ControlDefaultOperation);

                        UserInteractionProxy.SendMessage(
                                                this, (int)EnvelopeCurveGUIActionIds.SaveDataSet,
                                                CoDIAException.Success,
                                                new ResultEventHandler(OnSaveDataSet));
                    }
                }
            }
        }

        /// <summary>
        /// isPathInitialized records whether the save dialog path was entered at all. It becomes
        /// true as soon as modal dialogs are permitted and the cast succeeds, whatever the user
        /// then picks.
        /// </summary>
        private void SaveDataSetAs()
        {
            Log.Notice(this, "MethodEnter: SaveDataSetAs");

            if (true == CanRecordStepped())
            {
                Stop(EcMessageIds.SaveEchoCurveAsAfterWarning);
            }
            else
            {
                bool isPathInitialized = false;
                if (UserInteractionProxy.IsModalDialogPermit)
                {
                    IEcUserInteractionProxy proxy = UserInteractionProxy as IEcUserInteractionProxy;
                    if (null != proxy)
                    {
                        isPathInitialized = true;

                        using (SaveFileDialog saveDialog = new SaveFileDialog())
                        {
                            saveDialog.FilterIndex = 1;
                            saveDialog.RestoreDirectory = true;
                            // The built-in overwrite prompt is off because an existing file is
                            // handled below by a Yes/No/Cancel question about appending.
                            saveDialog.OverwritePrompt = false;
                            saveDialog.InitialDirectory = proxy.Configuration.EnvelopeCurveFilePath;
                            saveDialog.Title = proxy.ResourceManager.GetString(DorsaLix.GUI.EnvelopeCurveResources.Localization.Dialogs.CurveSaveAsCaption);
                            saveDialog.Filter = proxy.ResourceManager.GetString(DorsaLix.GUI.EnvelopeCurveResources.Localization.Dialogs.CurveFileFilter);
                            // The name is prefilled with the current file. If that is empty, a
                            // name is generated from device tag and device name, with a null value
                            // passed as an empty string.
                            saveDialog.FileName = proxy.GetCurrentFilename();
                            if (GuiHelper.IsNullOrEmptyString(saveDialog.FileName))
                            {
                                saveDialog.FileName = proxy.Configuration.CreateFileName((proxy.DeviceTag == null ? "" : proxy.DeviceTag),
                                                                                        (proxy.DeviceName == null ? "" : proxy.DeviceName));
                            }
                            // Unlike the open dialog, this one is shown without the form as owner.
                            if (DialogResult.OK == saveDialog.ShowDialog())
                            {
                                if (false == GuiHelper.IsNullOrEmptyString(saveDialog.FileName))
                                {
                                    // As in OpenDataSet, the folder of the chosen file becomes the
                                    // starting folder for later dialogs.
                                    proxy.Configuration.EnvelopeCurveFilePath =
                                        Path.GetDirectoryName(saveDialog.FileName);
                                }

                                BeginUserOperation(Presentation.Interfaces.UserOperations.ControlDefaultOperation);
                                // A new file is written directly with the append flag set to
                                // false.
                                if (false == File.Exists(saveDialog.FileName))
                                {
                                    UserInteractionProxy.SendMessage(
                                                                this, EcMessageIds.SaveDataSetAs,
                                                                CoDIAException.Success,
                                                                new ResultEventHandler(OnSaveDataSet), 
                                                                saveDialog.FileName, false);
                                }
                                else
                                {
                                    // For an existing file, this request uses a null sender and
                                    // its own numeric id. Cancel (Button3) is the default button,
                                    // and the file name travels in the array to OnSaveDataSet.
                                    UserInteractionProxy.SendMessage(
                                               null, 22, CoDIAException.Success,
                                               new ResultEventHandler(OnSaveDataSet), 2002,
                                               DorsaLix.GUI.EnvelopeCurveResources.Common.MsgBox.Captions.EnvelopeCurveCaption,
                                               DorsaLix.GUI.EnvelopeCurveResources.Common.MsgBox.Descriptions.AppendCurves,
                                               InputDialogIcon.QuestionInformation, 
                                               InputDialogButtons.YesNoCancel, 
                                               InputDialogButton.Button3, new object[] { saveDialog.FileName });
                                }
                            }
                            else
                            {
                                // When the dialog is cancelled and _ServiceActivated is false,
                                // ExecuteDeactivateServices is called.
                                if (false == _ServiceActivated)
                                {
                                    ExecuteDeactivateServices();
                                }
                            }
                        }
                    }
                }

                // Runs only when no save dialog could be shown. With services activated, a
                // fallback save-as is requested and answered through OnCancelReadingWritingCurves.
                // Otherwise a bare message with id 16 is sent, with no callback.
                if (false == isPathInitialized)
                {
                    if (true == _ServiceActivated)
                    {
                        UserInteractionProxy.SendMessage(this, (int)EnvelopeCurveGUIActionIds.SaveAsDataSetFallback, CoDIAException.Success,
                                                    new ResultEventHandler(OnCancelReadingWritingCurves), true);
                    }
                    else
                    {
                        UserInteractionProxy.SendMessage(this, 16,
                                                                CoDIAException.Success);
                    }
                }
            }
        }

        #endregion //TOOL_SAVE_DATASET
                
        #region TOOL_READ_CURVE

        /// <summary>
        /// Requests a single curve read. StartCurveTransmittingProcedure receives the result. No
        /// BeginUserOperation is called here.
        /// </summary>
        private void ReadCurve()
        {
            if (null != UserInteractionProxy)
            {
                if (true == CanRecordStepped())
                {
                    Stop(EcMessageIds.TransmitCurvesAfterStop);
                }
                else
                {
                    UserInteractionProxy.SendMessage(this, (int)EnvelopeCurveGUIActionIds.SingleReadCurves,
                                                                    CoDIAException.Success,
                                                                    new ResultEventHandler(StartCurveTransmittingProcedure));
                }
            }
        }

        #endregion //TOOL_READ_CURVE

        #region TOOL_READ_CYCLIC_CURVE

        /// <summary>
        /// Same as ReadCurve but requests cyclic reading, and during stepped recording it stops
        /// with a different message id.
        /// </summary>
        private void ReadCurveCyclic()
        {
            if (null != UserInteractionProxy)
            {
                if (true == CanRecordStepped())
                {
                    Stop(EcMessageIds.TransmitRecordsAfterStop);
                }
                else
                {
                    UserInteractionProxy.SendMessage(this, (int)EnvelopeCurveGUIActionIds.CyclicReadCurves,
                                                                    CoDIAException.Success,
                                                                    new ResultEventHandler(StartCurveTransmittingProcedure));
                }
            }
        }

        #endregion //TOOL_READ_CYCLIC_CURVE

        #region TOOL_CANCEL_CURVE
        
        /// <summary>
        /// Reading mode is checked first, so if both mode flags were set, only the read cancel
        /// would be sent. With neither set, nothing happens. Each request passes its own number
        /// (301 or 302) to the shared OnCancelReadingWritingCurves handler.
        /// </summary>
        private void CancelCurveTransaction()
        {
            IEcUserInteractionProxy proxy = UserInteractionProxy as IEcUserInteractionProxy;
            if (null != proxy)
            {
                if (true == proxy.IsReadingMode)
                {
                    UserInteractionProxy.SendMessage(this, EcMessageIds.CancelTransmitCurves,
                                                                    CoDIAException.Success,
                                                                    new ResultEventHandler(OnCancelReadingWritingCurves),
                                                                    301);
                }
                else if (true == proxy.IsWritingMode)
                {
                    UserInteractionProxy.SendMessage(this, EcMessageIds.CancelWriteCurve,
                                                                    CoDIAException.Success,
                                                                    new ResultEventHandler(OnCancelReadingWritingCurves),
                                                                    302);
                }
            }
        }
        #endregion //TOOL_CANCEL_CURVE

        #region TOOL_READ_REF_CURVE

        /// <summary>
        /// Unlike the other read commands, this one has no stepped-recording check, and it begins a
        /// user operation before sending.
        /// </summary>
        private void ReadReferenceCurve()
        {
            IEcUserInteractionProxy proxy = UserInteractionProxy as IEcUserInteractionProxy;
            if (null != UserInteractionProxy)
            {
                BeginUserOperation(Presentation.Interfaces.UserOperations.ControlDefaultOperation);

                // With no record value the sequence index 0 is sent. The proxy is
                // dereferenced after checking only UserInteractionProxy against null, so this
                // path assumes an IEcUserInteractionProxy.
                UInt32 index = proxy.BoRecordValue == null ? 0 : proxy.BoRecordValue.Value.SeqIndex;
                // Sends the record's sequence index together with the unique id of the proxy's
                // reference curve. StartCurveTransmittingProcedure handles the result.
                UserInteractionProxy.SendMessage(this, (int)EnvelopeCurveGUIActionIds.ReadSpecialRefCurve,
                                                                CoDIAException.Success,
                                                                new ResultEventHandler(StartCurveTransmittingProcedure),
                                                                index,
                                                                proxy.GetRefCurveId().UniqueId
                                                                );
            }
        }

        #endregion // TOOL_READ_REF_CURVE

        #region TOOL_EDIT_PARAMETERS

        /// <summary>
        /// The dialog opens at the stored position. The position it ends at is saved back whatever
        /// the dialog result, so the next opening reuses it.
        /// </summary>
        private void EditParameters()
        {
            IEcUserInteractionProxy proxy = UserInteractionProxy as IEcUserInteractionProxy;
            if ((null != proxy) && proxy.IsModalDialogPermit)
            {
                IPresentationEditParamDialog dlg = new Dialogs.EnvelopeCurveEditParamDialog(this);

                dlg.ShowDialog(this, proxy.EditParameterPosition);
                proxy.EditParameterPosition = dlg.GetPosition;
            }
        }
        #endregion //TOOL_EDIT_PARAMETERS

        #region TOOL_OVERLAPPED

        /// <summary>
        /// Only a BarCheckItem is handled. The display takes the new overlap state at once, even
        /// when records cannot be edited.
        /// </summary>
        private void OverlappedCurve(BarItem item)
        {
            BarCheckItem checkItem = item as BarCheckItem;
            if (checkItem != null)
            {
                envelopeCurveDisplay.Overlapping = checkItem.Checked;

                 if (true == CanEditRecords())
                 {
                    IEcUserInteractionProxy proxy = UserInteractionProxy as IEcUserInteractionProxy;
                    if (proxy != null)
                    {
                        // The write operation begins before the record request and the config
                        // update, so both are sent inside it.
                        BeginUserOperation(Presentation.Interfaces.UserOperations.WriteOperationWithExtensionScale);

                        // Asks for the sequential record of the current record number.
                        // UpdateSequentialRecord receives the value through the value-reader
                        // callback.
                        UserInteractionProxy.SendMessage(this, (int)EnvelopeCurveGUIActionIds.GetSequentialBoRecordValue,
                                                        CoDIAException.Success,
                                                        new CoDIAValueReaderCallback(UpdateSequentialRecord),
                                                        proxy.GetCurrentRecordNumber());

                        // The overlap flag is stored only when DisplayConfiguration is a
                        // BoDisplayConfig. Otherwise it exists only in the display control.
                        BoDisplayConfig displayConfig = proxy.DisplayConfiguration as BoDisplayConfig;
                        if (null != displayConfig)
                        {
                            displayConfig.Overlapped = envelopeCurveDisplay.Overlapping;

                            // The config is sent with a null sender and no callback, so no result
                            // comes back for this update.
                            proxy.SendMessage(
                                                null, (int)EnvelopeCurveGUIActionIds.SetDisplayConfigValue, CoDIAException.Success, null, displayConfig);
                        }

                    }
                }
            }
        }
        #endregion//TOOL_OVERLAPPED

        #region TOOL_EDIT_CYCLIC_READ_SETTINGS

        /// <summary>
        /// The dialog is prefilled only when cyclic read settings exist. Its values are written
        /// back only on OK and only if those settings still exist, while the dialog position is
        /// always saved.
        /// </summary>
        private void EditCyclicReadSettings()
        {
            IEcUserInteractionProxy proxy = UserInteractionProxy as IEcUserInteractionProxy;
            if ((null != proxy) && proxy.IsModalDialogPermit)
            {
                IPresentationCyclicReadSettingsDialog dlg = new Dialogs.EnvelopeCurveCyclicReadSettingsDialog(this);

                if (proxy.BoCyclicReadSettingsVal != null)
                {
                    dlg.OpenConditions = proxy.BoCyclicReadSettingsVal.Value.ConditionalEnabled;
                    dlg.Expression = proxy.BoCyclicReadSettingsVal.Value.Condition;
                }

                if (DialogResult.OK == dlg.ShowDialog(this, proxy.CyclicReadSettingsPosition))
                {
                    if (proxy.BoCyclicReadSettingsVal != null)
                    {
                        proxy.BoCyclicReadSettingsVal.Value.ConditionalEnabled = dlg.OpenConditions;
                        proxy.BoCyclicReadSettingsVal.Value.Condition = dlg.Expression;
                    }
                }

                proxy.CyclicReadSettingsPosition = dlg.GetPosition;
            }
        }
        #endregion //TOOL_EDIT_CYCLIC_READ_SETTINGS

        #region TOOL_CLEAR_PLOTDISPLAY

        /// <summary>
        /// Only the display control's diagram is reset. No proxy message is sent, so nothing
        /// outside the display is touched here.
        /// </summary>
        private void ClearPlotDisplay()
        {
            envelopeCurveDisplay.ResetDiagram();
        }
       #endregion //TOOL_CLEAR_PLOTDISPLAY

        #endregion //Event Handling Methods
    }
    #endregion // EnvelopeCurveFormLabeling
}
