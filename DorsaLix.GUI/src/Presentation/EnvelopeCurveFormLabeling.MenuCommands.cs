/*
 * Menu, toolbar and context-menu commands for the envelope curve form. Record navigation and
 * stepping, map editing, ideal echo loading and read settings go to UserInteractionProxy as
 * numbered action messages. Results come back through callbacks such as UpdateSequentialRecord,
 * StartCurveTransmittingProcedure and OnLoadIdealEchoCurve. Zoom, layout, map point editing and
 * cursor changes are passed straight to envelopeCurveDisplay. The cursor handlers keep the check
 * and enabled states of the two cursors' menu items in step with _DisplayData.Cursor1 and Cursor2,
 * so a change made through one item is mirrored onto the related items.
 */
namespace DorsaLix.GUI.Presentation
{
    #region Using directives

    using System;
    using System.Diagnostics;
    using System.Globalization;
    using System.IO;
    using System.Reflection;
    using System.Windows.Forms;
    using DevExpress.XtraBars;
    using PrireLin.BaseLib.GUI.Forms;
    using PrireLin.BaseLib.GUI.PresentationModel.Interfaces;
    using PrireLin.DataTypes.EC.Implementations;
    using DorsaLix.GUI.Presentation.Interfaces;
    using DorsaLix.GUI.PresentationModel;
    using DorsaLix.GUI.PresentationModel.Interfaces;
    #endregion


    /// <summary>  
    /// Class "EnvelopeCurveFormLabeling"
    /// </summary>
    public partial class EnvelopeCurveFormLabeling : PrireLinBaseForm, IEnvelopCurvePresentation
    {
        #region Methods

        //-------------------------------------------------
        // Special user operations to combine functions
        //-------------------------------------------------
        private void FastForward ()
        {
            // Every step below needs the envelope-curve proxy interface, so if
            // UserInteractionProxy does not implement IEcUserInteractionProxy the command does
            // nothing.
            IEcUserInteractionProxy proxy = UserInteractionProxy as IEcUserInteractionProxy;
            if (proxy != null)
            {
                // The pause flag is cleared first in both branches, so stepping that was paused
                // resumes at the fast delay instead of staying halted.
                UserInteractionProxy.SendMessage (this,
                    (int)EnvelopeCurveGUIActionIds.SetRecordSteppingPaused,
                    CoDIA.Infrastructure.Exceptions.CoDIAException.Success,
                    false);

                // If no stepping is running, a new stepping run is started with
                // UpdateSequentialRecord as the record callback, the forward flag set to true and
                // the proxy's fast delay. Otherwise the running stepping is kept and only its
                // speed and direction are changed.
                if (!proxy.IsRecordSteppingStarted)
                {
                    UserInteractionProxy.SendMessage (this,
                        (int)EnvelopeCurveGUIActionIds.StartRecordStepping,
                        CoDIA.Infrastructure.Exceptions.CoDIAException.Success,
                        new CoDIAValueReaderCallback (UpdateSequentialRecord),
                        true,
                        proxy.FastRecordSteppingDelay);
                }
                else
                {
                    // Delay and direction are sent as two separate messages: first the fast delay,
                    // then forward = true, so a run that was stepping backwards is turned around.
                    UserInteractionProxy.SendMessage (this,
                        (int)EnvelopeCurveGUIActionIds.SetRecordSteppingDelay,
                        CoDIA.Infrastructure.Exceptions.CoDIAException.Success,
                        proxy.FastRecordSteppingDelay);

                    UserInteractionProxy.SendMessage (this,
                        (int)EnvelopeCurveGUIActionIds.SetRecordSteppingForward,
                        CoDIA.Infrastructure.Exceptions.CoDIAException.Success,
                        true);
                }
            }
        }


        //-------------------------------------------
        // Special user operations to graph control
        //-------------------------------------------

        /// <summary>
        /// user request related to context menu
        /// </summary>
        private void ResetZoomArea ()
        {
            // Only the display's zoom changes here. Unlike UndoZoom, no command refresh follows.
            envelopeCurveDisplay.ResetZoom ();
        }


        private void ResetReadArea()
        {
            if (UserInteractionProxy != null)
            {
                // MapEditMode is entered before the request. The message carries
                // RequestActions.ResetReadSettings as its argument, so the read-settings value is
                // fetched for a reset, not for display.
                this.BeginUserOperation(UserOperations.MapEditMode);

                UserInteractionProxy.SendMessage (this,
                    (int)EnvelopeCurveGUIActionIds.GetBoReadSettingsValue,
                    CoDIA.Infrastructure.Exceptions.CoDIAException.Success,
                    RequestActions.ResetReadSettings);
            }
        }


        /// <summary>
        /// user request related to tool bar items
        /// </summary>
        private void UndoZoom ()
        {
            // Reverts one zoom step. The commands are then refreshed so their state follows the
            // new zoom step.
            envelopeCurveDisplay.RevertZoomStep ();
            UICommandManager.UpdateCommands();
        }


        //------------------------------------------
        #region User defined ec menu clicked event

        /// <summary>
        /// user request related to user defined curves menu
        /// </summary>
        private void ToggleToFirstCurves()
        {
            // All five record navigation commands share this rule: while CanRecordStepped reports
            // true, the click is handed to Stop with a code for that command and no record is
            // requested. Here the first record is asked for as number 1. Only a null check on the
            // base proxy is needed because no IEcUserInteractionProxy member is read.
            if (CanRecordStepped ())
            {
                Stop (1000);
            }
            else if (UserInteractionProxy != null)
            {
                // DisplayMode is started before the request, and UpdateSequentialRecord receives
                // the record that comes back.
                this.BeginUserOperation(UserOperations.DisplayMode);

                UserInteractionProxy.SendMessage (this,
                    (int)EnvelopeCurveGUIActionIds.GetSequentialBoRecordValue,
                    CoDIA.Infrastructure.Exceptions.CoDIAException.Success,
                    new CoDIAValueReaderCallback (UpdateSequentialRecord),
                    (uint) 1);
            }
        }


        /// <summary>
        /// user request related to user defined curves menu
        /// </summary>
        private void ToggleToPreviousCurves ()
        {
            if (CanRecordStepped ())
            {
                Stop (1002);
            }
            else
            {
                // The target record is derived from the proxy's current record number, so the cast
                // to IEcUserInteractionProxy must succeed or the click is ignored.
                IEcUserInteractionProxy proxy = UserInteractionProxy as IEcUserInteractionProxy;
                if (proxy != null)
                {
                    this.BeginUserOperation(UserOperations.DisplayMode);

                    // The previous record is the current number minus one. For example, current
                    // record 5 requests record 4.
                    UserInteractionProxy.SendMessage(this,
                        (int)EnvelopeCurveGUIActionIds.GetSequentialBoRecordValue,
                        CoDIA.Infrastructure.Exceptions.CoDIAException.Success,
                        new CoDIAValueReaderCallback(UpdateSequentialRecord),
                        (proxy.GetCurrentRecordNumber() - 1));
                }
            }
        }

        /// <summary>
        /// user request related to user defined curves menu
        /// </summary>
        private void ToggleCurrentCurves ()
        {
            if (CanRecordStepped ())
            {
                Stop (1001);
            }
            else
            {
                IEcUserInteractionProxy proxy = UserInteractionProxy as IEcUserInteractionProxy;
                if (proxy != null)
                {
                    this.BeginUserOperation(UserOperations.DisplayMode);

                    // The current number is sent unchanged, so the shown record is fetched again.
                    // For example, current record 5 requests record 5.
                    UserInteractionProxy.SendMessage (this,
                        (int)EnvelopeCurveGUIActionIds.GetSequentialBoRecordValue,
                        CoDIA.Infrastructure.Exceptions.CoDIAException.Success,
                        new CoDIAValueReaderCallback (UpdateSequentialRecord),
                        proxy.GetCurrentRecordNumber ());
                }
            }
        }


        /// <summary>
        /// user request related to user defined curves menu
        /// </summary>
        private void ToggleToNextCurves ()
        {
            if (CanRecordStepped ())
            {
                Stop(1001);
            }
            else
            {
                IEcUserInteractionProxy proxy = UserInteractionProxy as IEcUserInteractionProxy;
                if (proxy != null)
                {
                    this.BeginUserOperation(UserOperations.DisplayMode);

                    // The next record is the current number plus one. For example, current record
                    // 5 requests record 6.
                    UserInteractionProxy.SendMessage (this,
                        (int)EnvelopeCurveGUIActionIds.GetSequentialBoRecordValue,
                        CoDIA.Infrastructure.Exceptions.CoDIAException.Success,
                        new CoDIAValueReaderCallback (UpdateSequentialRecord),
                        (proxy.GetCurrentRecordNumber () + 1));
                }
            }
        }

        /// <summary>
        /// user request related to user defined curves menu
        /// </summary>
        private void ToggleToLastCurves ()
        {
            if (CanRecordStepped ())
            {
                Stop (1003);
            }
            else
            {
                IEcUserInteractionProxy proxy = UserInteractionProxy as IEcUserInteractionProxy;
                if (proxy != null)
                {
                    this.BeginUserOperation(UserOperations.DisplayMode);

                    // The record count is sent as the last record number. With the first record
                    // requested as 1, records are addressed 1 through count; for example, 12
                    // records gives record 12.
                    UserInteractionProxy.SendMessage (this,
                        (int)EnvelopeCurveGUIActionIds.GetSequentialBoRecordValue,
                        CoDIA.Infrastructure.Exceptions.CoDIAException.Success,
                        new CoDIAValueReaderCallback (UpdateSequentialRecord),
                        proxy.GetRecordCount ());
                }
            }
        }

        #endregion


        //-------------------------------
        #region Map menu clicked events

        /// <summary>
        /// user request related to map features
        /// </summary>
        private void EditMap ()
        {
            if (CanRecordStepped ())
            {
                // While stepping is possible, map editing is not started and the click goes to
                // Stop with this command's code.
                Stop (107);
            }
            else
            {
                IEcUserInteractionProxy proxy = UserInteractionProxy as IEcUserInteractionProxy;
                if (proxy != null)
                {
                    // MapEditMode is entered and the display is switched into its edit mode with
                    // PredefinedEditMode(false) before the map curve is read, so the display is
                    // ready when StartCurveTransmittingProcedure gets the result.
                    this.BeginUserOperation(UserOperations.MapEditMode);

                    envelopeCurveDisplay.PredefinedEditMode (false);

                    // The request carries the sequence index of the shown record and the unique id
                    // of the map curve. StartCurveTransmittingProcedure receives the result.
                    UserInteractionProxy.SendMessage (this,
                        (int)EnvelopeCurveGUIActionIds.ReadSpecialCurve,
                        CoDIA.Infrastructure.Exceptions.CoDIAException.Success,
                        new ResultEventHandler (StartCurveTransmittingProcedure),
                        proxy.BoRecordValue.Value.SeqIndex,
                        proxy.GetMapVectorCurveId ().UniqueId);
                }
            }
        }

        /// <summary>
        /// user request related to map features
        /// </summary>
        private void WriteMapToDevice()
        {
            // Editing ends with OnWriteSpecialRecord as the handler and false as the flag.
            // DiscardMapEditing below calls the same method with no handler and true.
            envelopeCurveDisplay.StopEditCurve (OnWriteSpecialRecord, false);
        }

        /// <summary>
        /// user request related to map features
        /// </summary>
        private void DiscardMapEditing()
        {
            // No handler is passed, so nothing is passed on to a write step as WriteMapToDevice
            // does.
            envelopeCurveDisplay.StopEditCurve (null, true);
        }


        /// <summary>
        /// user request related to map features
        /// </summary>
        private void MapAddPoint()
        {
            // This and the three point commands below only forward to the display control. No
            // proxy message or user operation is started from here.
            envelopeCurveDisplay.MapAddPointCmd ();
        }

        /// <summary>
        /// user request related to map features
        /// </summary>
        private void MapEditPoint()
        {
            envelopeCurveDisplay.MapEditPointCmd ();
        }

        /// <summary>
        /// user request related to map features
        /// </summary>
        private void MapEditRange()
        {
            envelopeCurveDisplay.MapEditRangeCmd ();
        }

        /// <summary>
        /// user request related to map features
        /// </summary>
        private void MapDeletePoint()
        {
            envelopeCurveDisplay.MapDeletePointCmd ();
        }

        #endregion


        //---------------------------------------
        #region Ideal echo menu clicked events

        /// <summary>
        /// user request related to edit ideal echo menu
        /// </summary>
        private void LoadIdealEchoCurve ()
        {
            IEcUserInteractionProxy proxy = UserInteractionProxy as IEcUserInteractionProxy;
            // The open dialog is shown only when the proxy permits a modal dialog. Otherwise the
            // command does nothing.
            if ((proxy != null) && proxy.IsModalDialogPermit)
            {
                using (System.Windows.Forms.OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog ())
                {
                    // Caption and filter text come from the proxy's resource manager. The start
                    // folder is the last ideal echo folder kept in the proxy configuration.
                    openFileDialog.Title            = proxy.ResourceManager.GetString (DorsaLix.GUI.EnvelopeCurveResources.Localization.Dialogs.IdealEchoOpenCaption);
                    openFileDialog.Filter           = proxy.ResourceManager.GetString (DorsaLix.GUI.EnvelopeCurveResources.Localization.Dialogs.EchoFileFilter);
                    openFileDialog.InitialDirectory = proxy.Configuration.IdealEchoCurveFilePath;
                    // FilterIndex is 1-based, so the first filter entry is preselected.
                    // CheckFileExists makes the dialog accept only an existing file.
                    // RestoreDirectory puts the process's current directory back after the dialog
                    // closes.
                    openFileDialog.FilterIndex      = 1;
                    openFileDialog.CheckFileExists  = true;
                    openFileDialog.RestoreDirectory = true;

                    // Cancelling the dialog leaves the configuration unchanged and sends nothing.
                    if (DialogResult.OK == openFileDialog.ShowDialog (this))
                    {
                        // Only the folder part of the chosen file name is stored, so the next open
                        // dialog starts in the folder the user last loaded from.
                        proxy.Configuration.IdealEchoCurveFilePath = System.IO.Path.GetDirectoryName (openFileDialog.FileName);

                        this.BeginUserOperation(UserOperations.MapEditMode);

                        // The full file name and the unique id of the ideal echo curve go with the
                        // CurveLoading message. OnLoadIdealEchoCurve receives the result, after
                        // MapEditMode has been started.
                        UserInteractionProxy.SendMessage (this,
                            (int)EnvelopeCurveGUIActionIds.CurveLoading,
                            CoDIA.Infrastructure.Exceptions.CoDIAException.Success,
                            new ResultEventHandler (OnLoadIdealEchoCurve),
                            openFileDialog.FileName,
                            proxy.GetIdealEchoCurveId ().UniqueId);
                    }
                }
            }
        }


        /// <summary>
        /// user request related to edit ideal echo menu
        /// </summary>
        private void MoveIdealEchoToMax()
        {
            // The display control moves the special curve itself. No message goes to the proxy.
            envelopeCurveDisplay.MoveSpecialCurveToPeak ();
        }

        #endregion


        #region Display section

        /// <summary>
        /// The display receives the clicked item's Id to choose the layout. CheckLayoutSection then
        /// unchecks the other layout items, so only the clicked one stays checked.
        /// </summary>
        private void RecalcLayout (DevExpress.XtraBars.BarItem item)
        {
            envelopeCurveDisplay.RecalcLayout (item.Id);
            CheckLayoutSection (item);
        }

        #endregion


        #region Help menu clicked events

        /// <summary>
        /// user request related to help menu
        /// </summary>
        private void StartHelpLabeling ()
        {
            // The help file is looked for in the folder of the calling assembly's location. That
            // folder is joined with a backslash to the help file name read from resources.
            Assembly currentAssembly = Assembly.GetCallingAssembly ();
            string   fileName        = string.Format (CultureInfo.InvariantCulture, "{0}\\{1}",
                Path.GetDirectoryName (currentAssembly.Location),
                UserInteractionProxy.ResourceManager.GetString (DorsaLix.GUI.EnvelopeCurveResources.Help.Files.Content));

            // If the help file is missing, the command silently does nothing.
            if (File.Exists (fileName))
            {
                // UseShellExecute with the OPEN verb lets the operating system open the file with
                // its registered handler. The working directory is the help file's own folder.
                ProcessStartInfo openChmFileInfo    = new ProcessStartInfo (fileName);
                openChmFileInfo.Arguments           = Path.GetFileName (fileName);
                openChmFileInfo.UseShellExecute     = true;
                openChmFileInfo.WorkingDirectory    = Path.GetDirectoryName (fileName);
                openChmFileInfo.FileName            = fileName;
                openChmFileInfo.Verb                = "OPEN";

                Process.Start (openChmFileInfo);
            }
        }

        #endregion


        //---------------------------------------
        #region Cursor menu clicked events

        private void HandleCursorMenuClicks (DevExpress.XtraBars.BarItem item)
        {
            // A null item is ignored. The item's unique id picks the handler, and any id other
            // than the six fixed Off/Active/Free ids is treated as a dynamic cursor entry.
            if (item != null)
            {
                switch (MenuBar.GetUniqueId (item.Id))
                {
                    case "idCursorOneOff":
                    case "idCursorTwoOff":
                        ClickCursorOff (item);
                        break;

                    case "idCursorOneActive":
                    case "idCursorTwoActive":
                        ClickCursorActive (item);
                        break;

                    case "idCursorOneFree":
                    case "idCursorTwoFree":
                        ClickCursorFree (item);
                        break;

                    default:
                        ClickCursorDynamic (item);
                        break;
                }
            }
        }

        #endregion


        #region Subitem section handling methods

        /// <summary>
        /// adapt the main menu state
        /// </summary>
        private void CheckLayoutSection (BarItem item)
        {
            // The layout popup is walked by index until GetByIndex returns null, which ends the
            // loop. If the popup is not found, only the command refresh below runs.
            PrireLin.BaseLib.GUI.Presentation.BarTree tree = MenuBar.GetLinkItemsById ("idLayoutPopup") as PrireLin.BaseLib.GUI.Presentation.BarTree;
            if (tree != null)
            {
                int index    = 0;
                LinkPersistInfo persistInfoItem;
                while ((persistInfoItem = tree.GetByIndex (index++)) != null)
                {
                    if (persistInfoItem.Item != null)
                    {
                        // Each link is resolved to its item through the manager. Every check item
                        // except the clicked one is unchecked, and the clicked item keeps the
                        // check state the click gave it.
                        BarItem temp = MenuBar.GetItemsByIdFromManager (persistInfoItem.Item.Id);
                        if ((temp != null) && 
                            (temp.Id != item.Id) && 
                            (temp is BarCheckItem))
                        {
                            (temp as BarCheckItem).Checked = false;
                        }
                    }
                }
            }

            // The command refresh runs whether or not the layout tree was found.
            this.UICommandManager.UpdateCommands();
        }


        private void CheckCursorOneOff (BarItem item)
        {
            // A checked Off item hides the cursor. Activity follows visibility, so a hidden cursor
            // can never stay active; for example, Off checked gives IsVisible false and IsActive
            // false.
            _DisplayData.Cursor1.IsVisible = ! ((BarCheckItem)item).Checked;
            _DisplayData.Cursor1.IsActive  = _DisplayData.Cursor1.IsVisible;

            // The display is told the new visibility and redrawn, so the change shows at once.
            envelopeCurveDisplay.SetCursorVisibility (
                _DisplayData.Cursor1.CursorNumber, 
                _DisplayData.Cursor1.IsVisible);
            envelopeCurveDisplay.RefreshDiagram ();
        }

        private void CheckCursorOneActive (BarItem item)
        {
            // The two active flags are kept opposite: cursor 1 active means cursor 2 inactive, and
            // the reverse.
            _DisplayData.Cursor1.IsActive = ((BarCheckItem)item).Checked;
            _DisplayData.Cursor2.IsActive = ! _DisplayData.Cursor1.IsActive;

            // The display's current cursor is set only when cursor 1 became active. Unchecking
            // leaves the display's current cursor unchanged here.
            if (_DisplayData.Cursor1.IsActive)
            {
                envelopeCurveDisplay.SetCurrentCursor (_DisplayData.Cursor1.CursorNumber);
            }
        }

        private void CheckCursorOneFree(DevExpress.XtraBars.BarItem item)
        {
            // Only the data flag changes; the display is not called here.
            _DisplayData.Cursor1.IsFree = ((BarCheckItem)item).Checked;
        }


        private void CheckCursorTwoOff (BarItem item)
        {
            // Mirror of CheckCursorOneOff for the second cursor: hiding it also deactivates it.
            _DisplayData.Cursor2.IsVisible = ! ((BarCheckItem)item).Checked;
            _DisplayData.Cursor2.IsActive  = _DisplayData.Cursor2.IsVisible;

            envelopeCurveDisplay.SetCursorVisibility (
                _DisplayData.Cursor2.CursorNumber, 
                _DisplayData.Cursor2.IsVisible);
            envelopeCurveDisplay.RefreshDiagram ();
        }
 
        private void CheckCursorTwoActive (BarItem item)
        {
            // Mirror of CheckCursorOneActive: the active flags of the two cursors stay opposite.
            _DisplayData.Cursor2.IsActive = ((BarCheckItem)item).Checked;
            _DisplayData.Cursor1.IsActive = ! _DisplayData.Cursor2.IsActive;

            if (_DisplayData.Cursor2.IsActive)
            {
                envelopeCurveDisplay.SetCurrentCursor (_DisplayData.Cursor2.CursorNumber);
            }
        }
 
        private void CheckCursorTwoFree(BarItem item)
        {
            // Only the second cursor's data flag changes here.
            _DisplayData.Cursor2.IsFree = ((BarCheckItem)item).Checked;
        }

        private void ClickCursorOff (BarItem actionItem)
        {
            // The cursor's items are reset only when its data already marks it hidden.
            if (MenuBar.GetUniqueId (actionItem.Id).Equals ("idCursorOneOff"))
            {
                // While cursor 1 is hidden, its Active item is disabled and unchecked. The active
                // check passes to cursor 2 only if cursor 2 is visible, and only when cursor 1's
                // Active item exists.
                if (! _DisplayData.Cursor1.IsVisible)
                {
                    BarCheckItem checkItem;

                    checkItem = MenuBar.GetItemById ("idCursorOneActive") as BarCheckItem;
                    if (checkItem != null)
                    {
                        checkItem.Enabled = false;
                        checkItem.Checked = false;

                        checkItem = MenuBar.GetItemById ("idCursorTwoActive") as BarCheckItem;
                        if (checkItem != null)
                        {
                            checkItem.Checked = _DisplayData.Cursor2.IsVisible;
                        }
                    }

                    checkItem = MenuBar.GetItemById ("idCursorOneFree") as BarCheckItem;
                    if (checkItem != null)
                    {
                        // Setting an empty curve id and binding it unbinds the cursor from any
                        // curve. Free is unchecked and the cursor's dynamic menu entries are
                        // deleted, so no curve binding stays listed for a hidden cursor.
                        _DisplayData.Cursor1.CurveID = string.Empty;
                        envelopeCurveDisplay.BindCursorToCurve (_DisplayData.Cursor1.CursorNumber, _DisplayData.Cursor1.CurveID);

                        checkItem.Checked = false;
                        
                        AdaptDynamicCursorMenuSection (MenuAction.Delete, _DisplayData.Cursor1.CursorNumber, false);
                    }
                }

                // The popup glyph is cleared even when the cursor is still visible.
                BarSubItem subItem = MenuBar.GetItemById ("idCursorOnePopup") as BarSubItem;
                if (subItem != null)
                {
                    subItem.Glyph = null;
                }
            }
            else if (MenuBar.GetUniqueId (actionItem.Id).Equals ("idCursorTwoOff"))
            {
                // Mirror of the cursor 1 branch with the roles of the two cursors swapped.
                if (! _DisplayData.Cursor2.IsVisible)
                {
                    BarCheckItem checkItem;

                    checkItem = MenuBar.GetItemById ("idCursorTwoActive") as BarCheckItem;
                    if (checkItem != null)
                    {
                        checkItem.Enabled = false;
                        checkItem.Checked = false;

                        checkItem = MenuBar.GetItemById ("idCursorOneActive") as BarCheckItem;
                        if (checkItem != null)
                        {
                            checkItem.Checked = _DisplayData.Cursor1.IsVisible;
                        }
                    }
                    
                    checkItem = MenuBar.GetItemById ("idCursorTwoFree") as BarCheckItem;
                    if (checkItem != null)
                    {
                        _DisplayData.Cursor2.CurveID = string.Empty;
                        envelopeCurveDisplay.BindCursorToCurve (_DisplayData.Cursor2.CursorNumber, _DisplayData.Cursor2.CurveID);

                        checkItem.Checked = false;

                        AdaptDynamicCursorMenuSection (MenuAction.Delete, _DisplayData.Cursor2.CursorNumber, false);
                    }
                }

                BarSubItem subItem = MenuBar.GetItemById ("idCursorTwoPopup") as BarSubItem;
                if (subItem != null)
                {
                    subItem.Glyph = null;
                }
            }

            // The clicked Off item is disabled, so it cannot be clicked again until
            // ClickCursorFree enables it again. The display then updates its cursor group.
            actionItem.Enabled = false;
            envelopeCurveDisplay.UpdateCursorGroup();
        }


        /// <summary>
        /// Works like a radio pair: the other cursor's Active item is unchecked and the clicked one
        /// is forced checked. Items that are not BarCheckItem are ignored, and _DisplayData is not
        /// changed here.
        /// </summary>
        private void ClickCursorActive (BarItem actionItem)
        {
            if (actionItem is BarCheckItem)
            {
                if  (MenuBar.GetUniqueId(actionItem.Id).Equals ("idCursorOneActive"))
                {
                    BarCheckItem checkItem = MenuBar.GetItemById ("idCursorTwoActive") as BarCheckItem;
                    if (checkItem != null)
                    {
                        checkItem.Checked = false;
                    }
                }
                else if (MenuBar.GetUniqueId(actionItem.Id).Equals ("idCursorTwoActive"))
                {
                    BarCheckItem checkItem = MenuBar.GetItemById ("idCursorOneActive") as BarCheckItem;
                    if (checkItem != null)
                    {
                        checkItem.Checked = false;
                    }
                }

                (actionItem as BarCheckItem).Checked = true;
            }
        }


        private void ClickCursorFree(BarItem actionItem)
        {
            // Freeing cursor 1 unbinds it from its curve when a curve id is set, and deletes its
            // dynamic menu entries.
            if (MenuBar.GetUniqueId (actionItem.Id).Equals ("idCursorOneFree"))
            {
                if (_DisplayData.Cursor1.CurveID != string.Empty)
                {
                    _DisplayData.Cursor1.CurveID = string.Empty;
                    envelopeCurveDisplay.BindCursorToCurve (_DisplayData.Cursor1.CursorNumber, _DisplayData.Cursor1.CurveID);

                    AdaptDynamicCursorMenuSection (MenuAction.Delete, _DisplayData.Cursor1.CursorNumber, false);
                }
                
                // Freeing also makes cursor 1 the active one: its Active item is enabled and
                // checked, and cursor 2's is unchecked. The Off item is enabled again after
                // ClickCursorOff disabled it.
                BarCheckItem checkItem = MenuBar.GetItemById ("idCursorOneActive") as BarCheckItem;
                if (checkItem != null)
                {
                    checkItem.Enabled = true;
                    checkItem.Checked = true;

                    checkItem = MenuBar.GetItemById ("idCursorTwoActive") as BarCheckItem;
                    if (checkItem != null)
                    {
                        checkItem.Checked = false;
                    }
                }

                checkItem = MenuBar.GetItemById ("idCursorOneOff") as BarCheckItem;
                if (checkItem != null)
                {
                    checkItem.Enabled = true;
                    checkItem.Checked = false;
                }

                // The popup glyph is cleared because the cursor is no longer bound to a curve.
                BarSubItem  subItem = MenuBar.GetItemById ("idCursorOnePopup") as BarSubItem;
                if (subItem != null)
                {
                    subItem.Glyph = null;
                }

                (actionItem as BarCheckItem).Checked = (string.Empty == _DisplayData.Cursor1.CurveID);
            }
            else if (MenuBar.GetUniqueId (actionItem.Id).Equals ("idCursorTwoFree"))
            {
                // Mirror of the cursor 1 branch: cursor 2 is unbound, made active, and its Off
                // item is enabled again. The Free item ends checked because the curve id is empty
                // at that point.
                if (_DisplayData.Cursor2.CurveID != string.Empty)
                {
                    _DisplayData.Cursor2.CurveID = string.Empty;
                    envelopeCurveDisplay.BindCursorToCurve (_DisplayData.Cursor2.CursorNumber, _DisplayData.Cursor2.CurveID);

                    AdaptDynamicCursorMenuSection (MenuAction.Delete, _DisplayData.Cursor2.CursorNumber, false);
                }

                BarCheckItem checkItem = MenuBar.GetItemById ("idCursorTwoActive") as BarCheckItem;
                if (checkItem != null)
                {
                    checkItem.Enabled = true;
                    checkItem.Checked = true;

                    checkItem = MenuBar.GetItemById ("idCursorOneActive") as BarCheckItem;
                    if (checkItem != null)
                    {
                        checkItem.Checked = false;
                    }
                }

                checkItem = MenuBar.GetItemById ("idCursorTwoOff") as BarCheckItem;
                if (checkItem != null)
                {
                    checkItem.Enabled = true;
                    checkItem.Checked = false;
                }

                BarSubItem  subItem = MenuBar.GetItemById ("idCursorTwoPopup") as BarSubItem;
                if (subItem != null)
                {
                    subItem.Glyph = null;
                }

                (actionItem as BarCheckItem).Checked = (string.Empty == _DisplayData.Cursor2.CurveID);
            }

            // The display's cursor group is updated after either branch, and also when the item
            // matched neither Free id.
            envelopeCurveDisplay.UpdateCursorGroup();
        }

        #endregion      

        #endregion
    }
}
