/*
 * Connects the envelope-curve form to its host framework: it turns menu clicks into curve, map,
 * playback and layout commands, dispatches the framework's update notifications by action id to
 * handlers and the curve display, and sets up, lays out, closes and moves keyboard focus within
 * the form. Update notifications arrive through OnUpdateUI; a read runs from StartReadingSequence
 * through ExecutingReadingSequence progress reports to CompleteReadingSequence. The curve display
 * control is built in InitializeComponent, but it is only added to the form and placed once
 * OnInitializePresentation runs with an activated service. The mode properties all read the shared
 * _UserOperation field.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

using DevExpress.XtraBars;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Logging;
using CoDIA.Extension.EDDDataTypes;


// CoDIA Extension components
using PrireLin.BaseLib.CALTEZO.Diagram;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces.Attributes;
using PrireLin.BaseLib.GUI;
using PrireLin.BaseLib.GUI.Forms;
using PrireLin.BaseLib.GUI.Interfaces;
using PrireLin.BaseLib.GUI.Presentation.Interfaces;
using PrireLin.BaseLib.GUI.PresentationModel;
using PrireLin.BaseLib.GUI.PresentationModel.Interfaces;
using PrireLin.BaseLib.GUI.CompositeControls.PresentationLayer.Interfaces;

// Enevelope Curve 
using DorsaLix.GUI.Core.Interfaces;
using PrireLin.BaseLib.CALTEZO.Interfaces;
using PrireLin.BaseLib.CALTEZO;

using PrireLin.DataTypes.EC.Implementations;

using DorsaLix.GUI;
using DorsaLix.GUI.PresentationModel.Interfaces;
using DorsaLix.GUI.Presentation.Interfaces;

using DorsaLix.GUI.Presentation.Controls;

namespace DorsaLix.GUI.Presentation
{
    public partial class EnvelopeCurveFormLabeling : PrireLinBaseForm, IEnvelopCurvePresentation, IDisposable
    {
        /// <summary>
        /// Commands are matched on the string from MenuBar.GetUniqueId, not on the numeric item id.
        /// Each matched command returns at once, so only unmatched items reach the quick-start
        /// check and cursor-menu handling below. Any exception from a handler is logged with its
        /// message and is not passed back to the caller.
        /// </summary>
        protected override void OnMainMenuItemClick( object sender, ItemClickEventArgs args )
        {
            try
            {
                BarItem item = args.Item;
                // A click with no item does nothing.
                if ( item == null )
                    return;

                string uniqueId = MenuBar.GetUniqueId( item.Id );
                switch ( uniqueId )
                {
                    case "idCurveNew":
                        NewDataSet();
                        return;

                    case "idCurveOpen":
                        OpenDataSet();
                        return;

                    case "idCurveSave":
                        SaveDataSet();
                        return;

                    case "idCurveSaveAs":
                        SaveDataSetAs();
                        return;

                    case "idReadCurve":
                        ReadCurve();
                        return;

                    case "idReadCyclic":
                        ReadCurveCyclic();
                        return;

                    case "idReadWriteCancel":
                        CancelCurveTransaction();
                        return;

                    case "idReadDiagCurve":
                        ReadDiagnoseCurve();
                        return;

                    case "idReadReferenceCurve":
                        ReadReferenceCurve();
                        return;

                    case "idEditParameters":
                        EditParameters();
                        return;

                    case "idOverlappedCurve":
                        OverlappedCurve( item );
                        return;

                    case "idSettingsCyclicRead":
                        EditCyclicReadSettings();
                        return;

                    case "idDeletePlotdisplay":
                        ClearPlotDisplay();
                        return;

                    case "idExtracting":
                        Extracting();
                        return;

                    case "idExporting":
                        Exporting( null );
                        return;

                    case "idReadSettings":
                        EditReadSettings();
                        return;

                    case "idNotices":
                        EditRemarks();
                        return;

                    case "idSetupZoomGrid":
                        SetupZoomGrid();
                        return;

                    case "idResetZoomArea":
                        ResetZoomArea();
                        return;

                    case "idResetReadArea":
                        ResetReadArea();
                        return;

                    case "idUndoZoom":
                        UndoZoom();
                        return;

                    case "idDisplayEnvelope":
                        DisplayCurve();
                        return;

                    case "idFastBackward":
                        FastBackward();
                        return;

                    case "idBackward":
                        Backward();
                        return;

                    case "idStop":
                        Stop(-1);
                        return;

                    case "idPause":
                        Pause();
                        return;

                    case "idForward":
                        Forward();
                        return;

                    case "idFastForward":
                        FastForward();
                        return;

                    case "idToggleDynAlgo":
                        ToggleDynAlgo( item );
                        return;

                    case "idFirstEnvelope":
                        ToggleToFirstCurves();
                        return;

                    case "idPreviousEnvelope":
                        ToggleToPreviousCurves();
                        return;

                    case "idNextEnvelope":
                        ToggleToNextCurves();
                        return;

                    case "idLastEnvelope":
                        ToggleToLastCurves();
                        return;

                    case "idEditMap":
                        EditMap();
                        return;

                    case "idWriteMapToDevice":
                        WriteMapToDevice();
                        return;

                    case "idDiscardEditMap":
                        DiscardMapEditing();
                        return;

                    case "idMapAddPoint":
                        MapAddPoint();
                        return;

                    case "idMapEditPoint":
                        MapEditPoint();
                        return;

                    case "idMapEditRange":
                        MapEditRange();
                        return;

                    case "idMapDeletePoint":
                        MapDeletePoint();
                        return;

                    case "idLoadIdealEchocurve":
                        LoadIdealEchoCurve();
                        return;

                    case "idMoveIdealEchoToMax":
                        MoveIdealEchoToMax();
                        return;

                    // All eleven layout variants share one handler, which is given the item itself
                    // to tell the chosen layout.
                    case "idLayoutAll":
                    case "idLayoutDiag":
                    case "idLayoutDiag_Param":
                    case "idLayoutDiag_Info":
                    case "idLayoutDiag_Plausi":
                    case "idLayoutDiag_Info_Plausi":
                    case "idLayoutDiag_Param_Plausi":
                    case "idLayoutParam":
                    case "idLayoutParam_Info":
                    case "idLayoutParam_Plausi":
                    case "idLayoutParam_Info_Plausi":
                        RecalcLayout( item );
                        return;

                    case "idHelpContent":
                        StartHelpLabeling();
                        return;

                    default:
                        break;
                }

                // From here on the numeric id is used: quick-start items go to the base form, and
                // every other unmatched item is treated as a cursor menu of the curve display.
                int id = item.Id;
                if ( IsQuickStartModuleId( id ) == true )
                {
                    // Es wurden die Quickstart-Menüs verwendet.
                    base.OnMainMenuItemClick( sender, args );
                    return;
                }
                else
                {
                    // Es wurden die Cursormenüs des Kurvenanzeigebereiches verwendet.
                    HandleCursorMenuClicks( item );
                }
            }
            catch ( Exception ex )
            {
                LogTrace.Method.TerminateAbnormal( this, "OnMainMenuItemClick", ex.Message );
            }
        }

        /// <summary>
        /// This methode initializes the UI-Elements.
        /// </summary>
        private void InitializeComponent()
        {
            this.envelopeCurveDisplay = new global::DorsaLix.GUI.Presentation.Controls.CurveDisplayExtension();

            this.components.Add( this.envelopeCurveDisplay );
            this.SuspendLayout();

            // 
            // envelopeCurveDisplay
            // 
            this.envelopeCurveDisplay.AutoScroll = true;
            this.envelopeCurveDisplay.AutoScrollMinSize = new System.Drawing.Size( 320, 240 );
            this.envelopeCurveDisplay.IsUsingCustomGridRange = false;
            this.envelopeCurveDisplay.Location = new System.Drawing.Point( 0, 0 );
            this.envelopeCurveDisplay.Name = "envelopeCurveDisplay";
            this.envelopeCurveDisplay.Overlapping = false;
            this.envelopeCurveDisplay.Size = new System.Drawing.Size( 798, 318 );
            this.envelopeCurveDisplay.TabIndex = 0;
            this.envelopeCurveDisplay.TabStop = false;
            this.envelopeCurveDisplay.CustomLayoutEvent += new PrireLin.BaseLib.GUI.CompositeControls.PresentationLayer.CurveDisplay.LayoutEventHandler( this.Display_ChangeLayout );

            // 
            // EnvelopeCurveFormLabeling
            // 
            this.Name = "EnvelopeCurveFormLabeling";
        }

        /// <summary>
        /// The one curve display instance; the EnvelopeCurveDisplay and Diagram properties return
        /// it as two different interfaces.
        /// </summary>
        private Controls.CurveDisplayExtension envelopeCurveDisplay;

        /// <summary>
        /// Dispatches framework notifications by ClientRefId. Each known id casts args to its own
        /// event-args type, so args of another type raise InvalidCastException here, and nothing in
        /// this method catches it. Ids not listed go to the base form.
        /// </summary>
        protected override void OnUpdateUI( object sender, PrireLin.BaseLib.GUI.Core.Interfaces.UpdateEventArgsBase args )
        {
            switch ( args.ClientRefId )
            {
                // Id -1 asks for a refresh of menu and toolbar command states.
                case -1:
                    // update menu-/toolbar state
                    IEcUserInteractionProxy ecUIProxy = base.UserInteractionProxy as IEcUserInteractionProxy;
                    // The refresh is skipped during fast playback, and also when the proxy is not
                    // an IEcUserInteractionProxy.
                    if ( ecUIProxy != null && false == ecUIProxy.IsFastPlayback )
                        this.UICommandManager.UpdateCommands( );
                    break;

                case (int)EnvelopeCurveGUIActionIds.GetGlobalInfo:
                    OnGetGlobalInfo( (DorsaLix.GUI.Core.Interfaces.GlobalInfoEventArgs)args );
                    break;

                // A device state update carries either an enum list or a single attribute with its
                // value; the list is used whenever it is present.
                case (int)EnvelopeCurveGUIActionIds.UpdateDeviceState:
                    DorsaLix.GUI.Core.Interfaces.UpdateDeviceStateEventArgs deviceStateArgs = (DorsaLix.GUI.Core.Interfaces.UpdateDeviceStateEventArgs)args;

                    // update operating conditions
                    if ( null != deviceStateArgs.EnumList )
                        envelopeCurveDisplay.UpdateDeviceState( deviceStateArgs.EnumList );
                    else
                        envelopeCurveDisplay.UpdateDeviceState( deviceStateArgs.AttributeRef, deviceStateArgs.DateValue );
                    break;

                case (int)EnvelopeCurveGUIActionIds.ReadRangeChanged:
                    OnReadRangeChanged( ( (ReadRangeChangedEventArgs)args ).Valid,
                        ( (ReadRangeChangedEventArgs)args ).RangeLower,
                        ( (ReadRangeChangedEventArgs)args ).RangeUpper,
                        ( (ReadRangeChangedEventArgs)args ).RangeUnit );
                    break;

                case (int)EnvelopeCurveGUIActionIds.ModifiedStateChanged:
                    // update IsDirty-Status
                    OnSaveDataModifiedStateChangedEvent( ( (ModifiedStateChangedEventArgs)args ).Modified );
                    break;

                case (int)EnvelopeCurveGUIActionIds.PersistenceFailed:
                    OnPersistenceFailedEvent( ( (PersistenceFailedEventArgs)args ).PersitanceFailed );
                    break;

                case (int)EnvelopeCurveGUIActionIds.OperationStateChange:
                    OperationStateChangedEvent( ( (DorsaLix.GUI.Core.Interfaces.OperationStateChangedEventArgs)args ).OperationState );
                    break;

                case (int)EnvelopeCurveGUIActionIds.ReferenceCurveChanged:
                    OnReferenceCurveChangedEvent( ( (DorsaLix.GUI.Core.Interfaces.ReferenceCurveChangedEventArgs)args ).IsAvailable,
                        ( (DorsaLix.GUI.Core.Interfaces.ReferenceCurveChangedEventArgs)args ).Reason );
                    break;

                case (int)EnvelopeCurveGUIActionIds.ProgressChanged:
                    OnProgressChanged( ( (DorsaLix.GUI.Core.Interfaces.ProgressChangedEventArgs)args ).CurrentProgress,
                        ( (DorsaLix.GUI.Core.Interfaces.ProgressChangedEventArgs)args ).FinalProgress );
                    break;

                case (int)EnvelopeCurveGUIActionIds.ExportCompleted:
                    OnExportCompleted( args.Result );
                    break;

                case (int)EnvelopeCurveGUIActionIds.ExtractCompleted:
                    OnExtractCompleted( args.Result );
                    break;

                case (int)EnvelopeCurveGUIActionIds.FilteringCompleted:
                    OnFilteringCompleted( args.Result );
                    break;

                case (int)EnvelopeCurveGUIActionIds.CurveReading:
                    StartReadingSequence();
                    break;

                case (int)EnvelopeCurveGUIActionIds.CurveCancelReading:
                    CurveCancelReadingEventArgs cancelArgs = (DorsaLix.GUI.Core.Interfaces.CurveCancelReadingEventArgs)args;
                    CancelReadingSequence( cancelArgs.CancelId, cancelArgs.Cancel );
                    break;

                case (int)EnvelopeCurveGUIActionIds.CurveReadingCompletionInfo:
                    CurveReadingCompletionInfoEventArgs completeArgs = (DorsaLix.GUI.Core.Interfaces.CurveReadingCompletionInfoEventArgs)args;
                    CompleteReadingSequence( completeArgs.CompletionInfo );
                    break;

                case (int)EnvelopeCurveGUIActionIds.CurveReadingStateInfo:
                    CurveReadingStateInfoEventArgs readingStateArgs = (DorsaLix.GUI.Core.Interfaces.CurveReadingStateInfoEventArgs)args;
                    ExecutingReadingSequence( readingStateArgs.StateInfo );
                    break;

                case (int)EnvelopeCurveGUIActionIds.CurveReadingAvailableChanged:
                    CurveReadingAvailableChangedEventArgs readingArgs = (DorsaLix.GUI.Core.Interfaces.CurveReadingAvailableChangedEventArgs)args;
                    OnReadingAvailableChanged( readingArgs.Available );
                    break;

                case (int)EnvelopeCurveGUIActionIds.CurveWriting:
                    StartWritingSequence();
                    break;

                case (int)EnvelopeCurveGUIActionIds.CurveCancelWriting:
                    CurveCancelWritingEventArgs writingCancelArgs = (DorsaLix.GUI.Core.Interfaces.CurveCancelWritingEventArgs)args;
                    CancelWritingSequence( writingCancelArgs.CancelId, writingCancelArgs.Cancel );
                    break;

                case (int)EnvelopeCurveGUIActionIds.CurveWritingCompletionInfo:
                    CurveWritingCompletionInfoEventArgs writingCompleteArgs = (DorsaLix.GUI.Core.Interfaces.CurveWritingCompletionInfoEventArgs)args;
                    CompleteWritingSequence( writingCompleteArgs.CompletionInfo );
                    break;

                case (int)EnvelopeCurveGUIActionIds.CurveWritingStateInfo:
                    CurveWritingStateInfoEventArgs writingStateArgs = (DorsaLix.GUI.Core.Interfaces.CurveWritingStateInfoEventArgs)args;
                    ExecutingWritingSequence( writingStateArgs.StateInfo );
                    break;

                case (int)EnvelopeCurveGUIActionIds.CurveWritingAvailableChanged:
                    CurveWritingAvailableChangedEventArgs writingAvailableArgs = (DorsaLix.GUI.Core.Interfaces.CurveWritingAvailableChangedEventArgs)args;
                    OnWritingAvailableChanged( writingAvailableArgs.Available );
                    break;

                case (int)EnvelopeCurveGUIActionIds.InitCurveSets:
                    OnBoCurveSetDescDataInitialization( (DorsaLix.GUI.Core.Interfaces.CurveDescDataEventArgs)args );
                    break;

                // Read-settings replies are split again by ActionId into first diagram setup or a
                // read-range reset; any other ActionId is dropped without effect.
                case (int)EnvelopeCurveGUIActionIds.GetBoReadSettingsValue:
                    switch ( ( (DorsaLix.GUI.Core.Interfaces.ReadSettingsEventArgs)args ).ActionId )
                    {
                        case (int)RequestActions.InitiallyInitDiagram:
                            OnInitDiagram( (DorsaLix.GUI.Core.Interfaces.ReadSettingsEventArgs)args );
                            break;

                        case (int)RequestActions.ResetReadSettings:
                            OnResetReadRanges( (DorsaLix.GUI.Core.Interfaces.ReadSettingsEventArgs)args );
                            break;
                    }
                    break;
                // Answers to the per-curve GetSpecialBoRecordValue requests that
                // CompleteReadingSequence sends arrive under this id.
                case (int)EnvelopeCurveGUIActionIds.GetSpecialBoRecordValue:
                    UpdateSpecialRecord( (DorsaLix.GUI.Core.Interfaces.SpecialRecordEventArgs)args );
                    break;
                default:
                    base.OnUpdateUI( sender, args );
                    break;
            }
        }

        /// <summary>
        /// The display is added to Controls before the base call, and the layout that
        /// InitializeComponent suspended is resumed in the same step. Both happen only when a proxy
        /// exists and the service is activated.
        /// </summary>
        protected override void OnInitializePresentation( bool serviceActivated )
        {
            if ( null != base.UserInteractionProxy )
            {
                // Init display.
                if ( true == serviceActivated )
                {
                    this.Controls.Add( envelopeCurveDisplay );
                    this.ResumeLayout( false );
                }
            }

            // Sizing comes after the base call because it uses the heights of the menu, tool and
            // status bars. For example, with a form height of 600, a menu of 24, a toolbar of 30
            // and a status bar of 22, the display starts at y 54 and is 524 high. Anchoring on all
            // four sides keeps it filling that area when the form is resized.
            base.OnInitializePresentation( serviceActivated );
            if ( null != base.UserInteractionProxy )
            {
                if ( true == serviceActivated )
                {
                    // Init display.
                    envelopeCurveDisplay.Location = new Point( 0, ( (Control)MenuBar ).Height + ( (Control)ToolBar ).Height );
                    envelopeCurveDisplay.Size = new Size( Width, Height - ( ( (Control)MenuBar ).Height +
                         ( (Control)ToolBar ).Height + ( (Control)StatusBar ).Height ) );
                    envelopeCurveDisplay.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

                    // Trigger init of IItemCursorMenus
                    base.UserInteractionProxy.SendMessage( this, (int)EnvelopeCurveGUIActionIds.RegisterOperationState, CoDIAException.Success );
                    // Registers this form for operation-state, export, extract, filtering and
                    // persistence notifications, which later arrive through OnUpdateUI.
                    base.UserInteractionProxy.SendMessage( this, (int)EnvelopeCurveGUIActionIds.RegisterExport, CoDIAException.Success );
                    base.UserInteractionProxy.SendMessage( this, (int)EnvelopeCurveGUIActionIds.RegisterExtract, CoDIAException.Success );
                    base.UserInteractionProxy.SendMessage( this, (int)EnvelopeCurveGUIActionIds.RegisterFiltering, CoDIAException.Success );
                    base.UserInteractionProxy.SendMessage( this, (int)EnvelopeCurveGUIActionIds.RegisterPersistence, CoDIAException.Success );
                    // set focus control
                    SubscribeFocusControl( null );
                }
            }


        }

        /// <summary>
        /// Runs the base check first and then decides how to close. With unsaved data and a modal
        /// dialog allowed, it asks Yes/No/Cancel, and OnSaveDataSet receives the answer. With
        /// unsaved data and no dialog allowed, it saves directly. With nothing unsaved, it
        /// deactivates the services. If the proxy is not an IEcUserInteractionProxy, only the base
        /// check runs.
        /// </summary>
        protected override void OnCanTerminate( object sender )
        {
            Log.Notice( this, "MethodEnter: OnCanTerminate" );
            base.OnCanTerminate( sender );
            IEcUserInteractionProxy ecUIProxy = base.UserInteractionProxy as IEcUserInteractionProxy;
            if ( null != ecUIProxy )
            {
                // IsDirty?
                if ( ecUIProxy.IsDirty )
                {
                    // presentation available?
                    if ( ecUIProxy.IsModalDialogPermit )
                    {
                        // request ModalDialog for Save-data-handling
                        UserInteractionProxy.SendMessage( this,
                                                          (int)GUIRequestIDs.GUIReqId_ShowMessageBox,
                                                          CoDIAException.Success,
                                                          new ResultEventHandler( OnSaveDataSet ),
                                                          EcMessageIds.SaveBeforeClose,
                                                          DorsaLix.GUI.EnvelopeCurveResources.Common.MsgBox.Captions.EnvelopeCurveCaption,
                                                          DorsaLix.GUI.EnvelopeCurveResources.Common.MsgBox.Descriptions.MustSaveCurves,
                                                          CoDIA.Services.Application.UserInteraction.MessagingService.InputDialogIcon.Question,
                                                          CoDIA.Services.Application.UserInteraction.MessagingService.InputDialogButtons.YesNoCancel,
                                                          CoDIA.Services.Application.UserInteraction.MessagingService.InputDialogButton.First
                                                        );
                        // Returns at once: the close goes on only in the dialog's callback.
                        return;
                    }
                    else
                    {
                        SaveDataSet();
                    }
                }
                else
                {
                    ExecuteDeactivateServices();
                }
            }
        }

        /// <summary>
        /// Handles Tab focus cycling, Ctrl+C and F1 itself and leaves every other key to the base
        /// form. The returned flag tells the framework whether the key was consumed. If anything
        /// throws, the key goes to the base form instead.
        /// </summary>
        protected override bool ProcessDialogKey( Keys keyData )
        {
            bool result;

            try
            {
                result = false;
                switch ( keyData )
                {
                    case Keys.Tab:
                        // If no focused control is found, Tab is neither handled here nor passed
                        // to the base, so the result stays false.
                        Control focusControl = GetFocusedControl( this );
                        if ( null != focusControl )
                        {
                            // The display first tries to move focus within itself. Only when it
                            // cannot does focus jump: from the menu bar back to the display,
                            // called with null, or from anywhere else to the menu bar.
                            if ( !envelopeCurveDisplay.SetNextFocus( focusControl ) )
                            {
                                if ( MenuBar.IsFocused )
                                    result = envelopeCurveDisplay.SetNextFocus( null );
                                else
                                    result = MenuBar.SetFocus( true );
                            }
                        }
                        break;
                    //*******************
                    // Special keyboard shortcuts; have to be passed from outside the hosting environment.
                    //*******************
                    case Keys.C | Keys.Control:
                        // Copies the display's incidents info to the clipboard and marks the key
                        // as handled so the host does not act on it as well.
                        envelopeCurveDisplay.CopyIncidentsInfoClipboard();
                        result = true;
                        break;
                    // Help starts, but result stays false, so F1 is reported as not handled.
                    case Keys.F1:
                        StartHelpLabeling();
                        break;
                    default:
                        result = base.ProcessDialogKey( keyData );
                        break;
                }
            }
            catch ( Exception )
            {
                result = base.ProcessDialogKey( keyData );
            }

            return result;
        }

        /// <summary>
        /// Before the form is initialized, it requests the current operation state, read/write
        /// availability and operation mode. The read/write availability request is then sent on
        /// every call, so on an uninitialized call it is sent twice. The replies come back through
        /// the OnGetOperationState and OnGetCurveReadWriteAvailable callbacks.
        /// </summary>
        protected override void OnChangeOnlineMode( bool isOnline )
        {
            base.OnChangeOnlineMode( isOnline );
            if ( null != base.UserInteractionProxy )
            {
                // 1 - New operation state (update operation state message bar display)
                // 2 - Read/write state (update availability commands etc.)
                if ( false == _Initialized )
                {
                    base.UserInteractionProxy.SendMessage( this,
                        EcMessageIds.GetOperationStateRequest,
                        CoDIAException.Success,
                        new ResultEventHandler( OnGetOperationState ) );
                    base.UserInteractionProxy.SendMessage( this,
                        (int)EnvelopeCurveGUIActionIds.GetCurveReadWriteAvailable,
                        CoDIAException.Success,
                        new ResultEventHandler( OnGetCurveReadWriteAvailable ),
                        true );

                    //Open reference file
                    base.UserInteractionProxy.SendMessage( this, (int)EnvelopeCurveGUIActionIds.GetOperationMode, CoDIAException.Success, (object[])null );

                }
                base.UserInteractionProxy.SendMessage( this,
                    (int)EnvelopeCurveGUIActionIds.GetCurveReadWriteAvailable,
                    CoDIAException.Success,
                    new ResultEventHandler( OnGetCurveReadWriteAvailable ),
                    true );
            }
        }

        #region Properties
        /// <summary>
        /// The same display object, seen as a curve display.
        /// </summary>
        public PrireLin.BaseLib.GUI.CompositeControls.PresentationLayer.Interfaces.ICurveDisplay EnvelopeCurveDisplay
        {
            get
            {
                return envelopeCurveDisplay;
            }
        }
        /// <summary>
        /// The same display object, seen as a diagram control.
        /// </summary>
        public PrireLin.BaseLib.GUI.CompositeControls.PresentationLayer.Interfaces.IDiagramControl Diagram
        {
            get
            {
                return envelopeCurveDisplay;
            }
        }
        /// <summary>
        /// Each of these mode properties compares the one _UserOperation value, so at most one of
        /// them is true at a time.
        /// </summary>
        public bool IsIdleMode
        {
            get
            {
                return ( UserOperations.Idle == _UserOperation );
            }
        }

        public bool IsInitMode
        {
            get
            {
                return ( UserOperations.Init == _UserOperation );
            }
        }

        public bool IsTransmitMode
        {
            get
            {
                return ( UserOperations.Transmit == _UserOperation );
            }
        }
        public bool IsPersistenceAccessMode
        {
            get
            {
                return ( UserOperations.PersistenceAccess == _UserOperation );
            }
        }
        /// <summary>
        /// Needs the proxy to be an IEcUserInteractionProxy; with a null proxy or another proxy
        /// type, the property access throws.
        /// </summary>
        public bool IsReadingWritingAvailable
        {
            get
            {
                return ( base.UserInteractionProxy as IEcUserInteractionProxy ).IsReadingWritingAvailable;
            }
        }
        /// <summary>
        /// Reads bit 21 (0x00200000) of the form's own _GUIAvailabilityMask, not the proxy's
        /// IsDirty flag that OnCanTerminate checks.
        /// </summary>
        public bool IsDirty
        {
            get
            {
                return ( 0 != ( this._GUIAvailabilityMask & 0x00200000u ) );
            }
        }
        #endregion

        #region IEnvelopCurvePresentation Members

        /// <summary>
        /// The interface members in this region pass straight to _ToolAdapter or to the matching
        /// cursor click handlers, with no checks of their own.
        /// </summary>
        public void InitDynamicCursorMenu()
        {
            _ToolAdapter.InitDynamicCursorMenu();
        }
        public void InitContextMenu( string uniqueId, Control parent, EventHandler handler )
        {
            _ToolAdapter.InitContextMenu( uniqueId, parent, handler );
        }

        /// <summary>
        /// To be able to change the already created ContextMenus,
        /// this method provides a method to add new entrys to these ContextMenus.
        /// </summary>
        public void AdaptContextMenu( string uniqueId, params string[] additionalEntries )
        {
            _ToolAdapter.AdaptContextMenu( uniqueId, additionalEntries );
        }

        public void AdaptDynamicCursorMenuSection( MenuAction action, int cursor, bool flag )
        {
            _ToolAdapter.AdaptDynamicCursorMenuSection( action, cursor, flag );
        }

        public void FireClickCursorOff( BarItem actionItem )
        {
            ClickCursorOff( actionItem );
        }

        public void FireClickCursorActive( BarItem actionItem )
        {
            ClickCursorActive( actionItem );
        }

        public void FireClickCursorFree( BarItem actionItem )
        {
            ClickCursorFree( actionItem );
        }

        #endregion

        /// <summary>
        /// Starts a read: switches the form to Transmit mode, empties the progress bar and turns
        /// the communication indicator on.
        /// </summary>
        private void StartReadingSequence()
        {
            BeginUserOperation( UserOperations.Transmit );
            base.StatusBar.UpdateOperationProgressBarItem( 0 );
            base.StatusBar.UpdateCommunicationInProgressBarItem( true );
        }

        /// <summary>
        /// Only executing-state infos change the display; other state infos are ignored. A
        /// FinalProgress of zero is skipped so that the division cannot fail.
        /// </summary>
        private void ExecutingReadingSequence( BoCurveCycleStateInfo info )
        {
            if ( info is BoCurveCycleExecutingInfo )
            {
                BoCurveCycleExecutingInfo executingInfo = info as BoCurveCycleExecutingInfo;
                if ( null != executingInfo
                  && 0 != executingInfo.FinalProgress )
                {
                    // Integer percentage, rounded down: 37 of 150 gives 3700 / 150 = 24.
                    uint percentage = ( executingInfo.CurrentProgress * 100 ) / executingInfo.FinalProgress;
                    base.StatusBar.UpdateCommunicationInProgressBarItem( true );
                    base.StatusBar.UpdateOperationProgressBarItem( (int)percentage );
                }
            }
        }

        /// <summary>
        /// The communication indicator is turned off before anything else, so it goes off even when
        /// the read failed. A failed read, or one with an unsuccessful error code, goes through the
        /// cancel path. A good read then follows only the first matching branch below.
        /// </summary>
        private void CompleteReadingSequence( BoReadCurvesCompletionInfo completionInfo )
        {
            base.StatusBar.UpdateCommunicationInProgressBarItem( false );
            if ( null != UserInteractionProxy )
            {
                if ( completionInfo.Failed
                  || false == completionInfo.Error.IsSuccess() )
                {
                    // Cancel any operation which was already performed.
                    CancelReadingSequence( 301, true );
                    return;
                }

                // A record injected with exactly one copied global curve switches the display to
                // the current curves.
                if ( completionInfo.RecordInjected && 1 == completionInfo.CopiedGlobalCurves.Length )
                {
                    ToggleCurrentCurves();
                }
                else if ( true == completionInfo.RecordCreated )
                {
                    // For a newly created record, asks for the sequential record count, which is
                    // delivered to UpdateSequentialRecordCount.
                    UserInteractionProxy.SendMessage( this, EcMessageIds.UpdateSequentialRecordCount, completionInfo.Error, new CoDIAValueReaderCallback( this.UpdateSequentialRecordCount ), -1 );
                }
                else if ( completionInfo.AllGlobalCurves.Length > 0 && completionInfo.CopiedGlobalCurves.Length == 0 )
                {
                    foreach ( String invalidCurveId in completionInfo.AllGlobalCurves )
                    {
                        UserInteractionProxy.SendMessage( this, (int)EnvelopeCurveGUIActionIds.GetSpecialBoRecordValue, completionInfo.Error, invalidCurveId );
                    }
                }
            }
        }

        /// <summary>
        /// The new availability flag itself is not used; only command states are refreshed, and
        /// those read availability elsewhere.
        /// </summary>
        private void OnReadingAvailableChanged( bool available )
        {
            this.UICommandManager.UpdateCommands();
        }
        /// <summary>
        /// Passes the read-range change, including its valid flag and unit, to the curve display
        /// unchanged.
        /// </summary>
        private void OnReadRangeChanged( bool valid, double rangeLower, double rangeUpper, string rangeUnit )
        {
            envelopeCurveDisplay.UpdateReadRangeChanged( valid, rangeLower, rangeUpper, rangeUnit );
        }


    }
}
