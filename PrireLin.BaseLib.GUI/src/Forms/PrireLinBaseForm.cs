namespace PrireLin.BaseLib.GUI.Forms
{
  using System;
  using System.Collections;
  using System.ComponentModel;
  using System.Diagnostics.CodeAnalysis;
  using System.Drawing;
  using System.Globalization;
  using System.IO;
  using System.Reflection;
  using System.Windows.Forms;
  using System.Xml;
  using CoDIA.Services;
  using CoDIA.BasicDataTypes;
  using CoDIA.Services.Application.DataAccess.DataAccessService;
  using CoDIA.Services.Application.UserInteraction.FunctionExecutionService;
  using CoDIA.Infrastructure.Exceptions;
  using CoDIA.Infrastructure.Localization;
  using CoDIA.Infrastructure.Logging;
  using DevExpress.XtraBars;
  using PrireLin.BaseLib.GUI.Core;
  using PrireLin.BaseLib.GUI.Core.Interfaces;
  using PrireLin.BaseLib.GUI.CompositeControls.PresentationLayer;
  using PrireLin.BaseLib.GUI.CompositeControls.PresentationLayer.Interfaces;
  using PrireLin.BaseLib.GUI.Helper;
  using PrireLin.BaseLib.GUI.Interfaces;
  using PrireLin.BaseLib.GUI.PresentationModel.Interfaces;
  using PrireLin.BaseLib.GUI.Presentation;
  using PrireLin.BaseLib.GUI.Presentation.Interfaces;
  using ICultureInfoDataType = CoDIA.BasicDataTypes.ICultureInfoDataType;

  /// <summary>
  /// Basisform for GUI between DevExpress UI and GUI framework.
  /// </summary>
  [ToolboxItem( true )]
  [SuppressMessage( "Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Normal." )]
  [SuppressMessage
    ( "Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "PrireLinBaseForm",
    Justification = "Will not occur." )]
  [SuppressMessage
    ( "Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "OnInt",
    Justification = "Will not occur." )]
  [SuppressMessage
    ( "Microsoft.Design", "CA2213:DisposableFieldsShouldBeDisposed", MessageId = "_rc", Justification = "Normal." )]
  [SuppressMessage
    ( "Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Cannot be split up." )]
  [SuppressMessage
    ( "Microsoft.Maintainability", "CA1500:VariableNamesShouldNotMatchFieldNames",
    Justification = "Field access by this is clear." )]
  [SuppressMessage
    ( "Microsoft.Design", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable",
    Justification = "There are no disposable fields." )]
  public class PrireLinBaseForm : BaseControl, IPresentationBase, IPresentationLayer
  {
    #region fields

    private const string tagName = "Name";
    private const string tagAutomationID = "AutomationID";

    private const string xmlTagControls = "Controls";
    private const string xmlTagDescription = "AutomationDescription";
    /// <summary>
    /// Each lock source owns one bit of _LockMask, so the sources set and clear independently.
    /// Example: a dataset lock plus an FM lock give 0x2 | 0x8 = 0xA, and clearing the FM lock
    /// leaves 0x2, so the device-model lock still holds.
    /// </summary>
    protected const short DATASET_LOCK = 0x2;
    protected const short DEVICE_LOCK = 0x4;
    protected const short FM_LOCK = 0x8;
    protected const int DTMONLINEPROT_INTERVAL = 1000;
    protected const int DTMONLINEPROT_THRESHOLD = 3000;

    private IHeader _Header;
    private IMenuBar _MenuBar;
    private IToolBar _ToolBar;
    private IStatusBar _StatusBar;
    private IDtmOnlineProtector _DtmOnlineProtector;

    protected bool _ServiceActivated;
    protected uint _GUIAvailabilityMask;
    protected int _LockMask = 0;
    protected Hashtable _QuickStartModuleEnabler;

    private IGUIUserInteractionProxy _GUIUserInteractionProxy;
    private readonly UiCommandManager uiCommandManager;
    private Hashtable automationTable = null;

    protected bool _Initialized = false;
    protected int _DtmOnlineProtectorCount = 0;

    #endregion

    #region ctor/dtor

    /// <summary>
    /// Initializes a new instance of the PrireLinBaseForm class.
    /// </summary>
    public PrireLinBaseForm()
    {
      _GUIAvailabilityMask = GUIBaseFlags._None;
      _QuickStartModuleEnabler = new Hashtable();
      
      InitializeComponent();
      _LayoutInitialized = true;

      uiCommandManager = new UiCommandManager();

      // The form starts with its children hidden. They become visible only through
      // OnInitializePresentation with serviceActivated true.
      Activate( false );
    }

    #endregion

    #region designer

    /// <summary>
    /// Initializes the layout of the form.
    /// </summary>
    private void InitializeComponent()
    {
      this.BackColor = System.Drawing.Color.FromArgb( 247, 245, 241 );
      this.Name = "PrireLinBaseForm";
      this.Size = new System.Drawing.Size( 800, 600 );
    }

    #endregion designer

    #region overrides

    /// <summary>
    /// release of resources
    /// </summary>
    /// <param name="disposing">
    /// Flag 
    /// </param>
    protected override void Dispose( bool disposing )
    {
      if ( disposing )
      {
        // Commands are removed only on explicit disposal, not from the finalizer path.
        uiCommandManager.RemoveCommands();
      }

      base.Dispose( disposing );
    }

    #endregion

    #region Adapted eventhandlers

    /// <summary>
    /// Reagiert auf die eigene Repräsentation und verändert die Oberfläche
    /// </summary>
    /// <param name="sender">Sender</param>
    /// <param name="args">Argumnets</param>
    protected virtual void OnUpdateUI
      ( object sender, UpdateEventArgsBase args )
    {
      // Only updates with ClientRefId -1 re-evaluate commands. Every other id returns at once.
      int aClientRefId = args.ClientRefId;
      if ( -1 != aClientRefId )
      {
        return;
      }

      // Before initialization, or without a proxy, commands are not re-evaluated.
      if ( null != UserInteractionProxy  && _Initialized )
      {
        uiCommandManager.UpdateCommands();
      }
    }

    /// <summary>
    /// Update proc. for DtmOnlineProtector
    /// </summary>
    /// <param name="sender">object</param>
    /// <param name="e">EventArgs</param>
    protected virtual void OnDtmOnlineProtectorTicker( object sender, EventArgs e )
    {
    }

    protected virtual void OnCanTerminate( object sender )
    {
      return;
    }

    /// <summary>
    /// Behandelt die Tastaturnavigation.
    /// </summary>
    /// <param name="keyData">
    /// Schlüssel
    /// </param>
    /// <returns>
    /// Boolean
    /// </returns>
    protected override bool ProcessDialogKey( Keys keyData )
    {
      bool process = false;
      Control ctlController;
      Control ctlControllee;
      switch ( keyData )
      {
        // Tab moves focus here itself. If no focused descendant is found, or no next control takes
        // focus, false is returned and Tab is left unhandled. Shift+Tab differs from Keys.Tab, so
        // it goes to the default branch.
        case Keys.Tab:
          ctlController = GetFocusedControl( this );
          if ( null != ctlController )
          {
            ctlControllee = ctlController.GetNextControl( ctlController, true );
            process = null != ctlControllee && ctlControllee.Focus();
          }

          break;
        // The arrow keys return false without calling the base class, so the container does not
        // turn them into focus moves.
        case Keys.Up:
          break;
        case Keys.Down:
          break;
        case Keys.Right:
          break;
        case Keys.Left:
          break;
        default:
          // Every other key, including modifier combinations, keeps the base dialog-key handling.
          process = base.ProcessDialogKey( keyData );
          break;
      }

      return process;
    }

    /// <summary>
    /// Aktiviert/Deaktiviert das Formular.
    /// </summary>
    /// <param name="enable">
    /// Enable/Disable.
    /// </param>
    protected virtual void Activate( bool enable )
    {
      // Only direct children are toggled. Nested controls show or hide with their parent.
      foreach ( Control ctl in Controls ) ctl.Visible = enable;
    }

    #endregion Adapted eventhandlers

    #region Controlling the UI

    /// <summary>
    /// Layout initialisieren
    /// </summary>
    protected virtual void OnInitLayout()
    {
    }

    /// <summary>
    /// Toolbars and MenueBars initialisieren
    /// </summary>
    protected virtual void OnInitializeBars()
    {
      // Controls einfuegen
      StatusBar = GetGuiControlFactory().CreateStatusBar(null, false);
      if ( null != StatusBar )
      {
        Control statusBarControl = this.StatusBar as Control;

        this.components.Add( statusBarControl );
        Controls.Add( statusBarControl );

        // The bar sits in the bottom 22 pixels at the current size. For an 800×600 form it goes to
        // (0, 578) with size 800×22, and the anchors keep it there on resize.
        statusBarControl.Location = new System.Drawing.Point( 0, Height - 22 );
        statusBarControl.Size = new System.Drawing.Size( Width, 22 );

        // Default-Anzeige
        statusBarControl.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      }
    }

    #endregion Controlling the UI

    #region Reaction to changing states

    /// <summary>
    /// Reaktion auf einen erfolgten Onlinemoduswechsel.
    /// EventHandler - Delegate
    /// </summary>
    /// <param name="isOnline">
    /// Modus
    /// </param>
    protected virtual void OnChangeOnlineMode( bool isOnline )
    {
      if ( ( null != UserInteractionProxy ) && ( null != StatusBar ) )
      {
        // Every online change resets the communication indicator and the second data source to
        // unknown. The data source is taken from the proxy's current dataset lock.
        StatusBar.UpdateConnectionStateBarItem();
        StatusBar.UpdateCommunicationInProgressBarItem( false );
        StatusBar.UpdateDataSourceBarItem( UserInteractionProxy.IsLockedDataset );
        StatusBar.UpdateSecondDataSourceBarItem( Interfaces.Enumerations.DtmDatasetState.DtmDatasetUnknown );
      }
    }

    /// <summary>
    /// Reaktion auf die Initialisierung des Hydrant
    /// </summary>
    /// <param name="serviceActivated">serviceActivated</param>
    protected virtual void OnInitializePresentation( bool serviceActivated )
    {
      Log.Notice( this, "MethodEnter: FormBase.OnInitializePresentation" );
      // The flag is stored even when false. In that case nothing is built and the form stays
      // hidden.
      _ServiceActivated = serviceActivated;
      if ( serviceActivated )
      {
        // Toolbars and MenueBars initialisieren
        uiCommandManager.RemoveCommands();
        OnInitializeBars();
        // Anzeige einrichten
        StatusBar.UpdateUserRoleBarItem();
        StatusBar.UpdateConnectionStateBarItem();
        StatusBar.UpdateDataSourceBarItem( false );
        StatusBar.UpdateDirectEditModeBarItem( true );
        StatusBar.UpdateOperationProgressBarItem( -1 );
        StatusBar.UpdateDeviceDiagnosisStatusBarItem();
        StatusBar.UpdateCommunicationInProgressBarItem( false );
        StatusBar.UpdateSecondDataSourceBarItem( Interfaces.Enumerations.DtmDatasetState.DtmDatasetUnknown );

        OnAddCommands();

        // Automation names are applied after commands are added and before the children are shown.
        // This happens only when the automation resource is found.
        if ( CreateAutomationHash() )
        {
          SetAutomationIdByControlRef(this);
        }

        // Children are shown last, after bars, status items, commands and automation names are in
        // place.
        Activate( true );
      }
    }

    #endregion Reaction to changing states

    #region MenuCommand Processing

    /// <summary>
    /// Handle ClickEvent on MainMenuItems.
    /// </summary>
    /// <param name="sender">object</param>
    /// <param name="args">ItemClickEventArgs</param>
    protected virtual void OnMainMenuItemCheck( object sender, ItemClickEventArgs args )
    {
    }

    /// <summary>
    /// Reaction on MenuItem
    /// </summary>
    /// <param name="sender">object</param>
    /// <param name="args">ItemClickEventArgs</param>
    protected virtual void OnMainMenuItemClick( object sender, ItemClickEventArgs args )
    {
      if ( null != UserInteractionProxy && null != ToolBar )
      {
        BarItem item = args.Item;
        if ( null != item )
        {
          Log.Notice( this, string.Format( "MethodEnter: {0}, Tool-Id = {1}", MethodBase.GetCurrentMethod().Name, ToolBar.GetUniqueId( item.Id ) ) );
          string itemUniqueId = ToolBar.GetUniqueId( item.Id );
          switch ( itemUniqueId )
          {
            // Each quick-start id opens its function, and the outcome is reported to
            // OnStartModule. Ids not listed here are ignored.
            case "idUDMModule":
              UserInteractionProxy.SendMessage( this, (int)BaseGUIActionIds.OpenFunction, CoDIA.Infrastructure.Exceptions.CoDIAException.Success,
                                                new ResultEventHandler( OnStartModule ), new FunctionIdentifier( "UDM_Dialog" ) );
              break;
            case "idLINModule":
              UserInteractionProxy.SendMessage( this, (int)BaseGUIActionIds.OpenFunction, CoDIA.Infrastructure.Exceptions.CoDIAException.Success,
                                                new ResultEventHandler( OnStartModule ), new FunctionIdentifier( "LinOnline" ) );
              break;
            case "idECModule":
              UserInteractionProxy.SendMessage( this, (int)BaseGUIActionIds.OpenFunction, CoDIA.Infrastructure.Exceptions.CoDIAException.Success,
                                                new ResultEventHandler( OnStartModule ), new FunctionIdentifier( "EC_Dialog" ) );
              break;
            case "idEVModule":
              UserInteractionProxy.SendMessage( this, (int)BaseGUIActionIds.OpenFunction, CoDIA.Infrastructure.Exceptions.CoDIAException.Success,
                                                new ResultEventHandler( OnStartModule ), new FunctionIdentifier( "EV_Dialog" ) );
              break;
            case "idOCPModule":
              UserInteractionProxy.SendMessage( this, (int)BaseGUIActionIds.OpenFunction, CoDIA.Infrastructure.Exceptions.CoDIAException.Success,
                                                new ResultEventHandler( OnStartModule ), new FunctionIdentifier( "OneClickPrint_GUI" ) );
              break;
            case "idCMPModule":
              UserInteractionProxy.SendMessage( this, (int)BaseGUIActionIds.OpenFunction, CoDIA.Infrastructure.Exceptions.CoDIAException.Success,
                                                new ResultEventHandler( OnStartModule ), new FunctionIdentifier( "Compare_Dialog" ) );
              break;
            case "idHRModule":
              UserInteractionProxy.SendMessage( this, (int)BaseGUIActionIds.OpenFunction, CoDIA.Infrastructure.Exceptions.CoDIAException.Success,
                                                new ResultEventHandler( OnStartModule ), new FunctionIdentifier( "HistoROM_Dialog" ) );
              break;
            case "idCONCModule":
              UserInteractionProxy.SendMessage( this, (int)BaseGUIActionIds.OpenFunction, CoDIA.Infrastructure.Exceptions.CoDIAException.Success,
                                                new ResultEventHandler( OnStartModule ), new FunctionIdentifier( "Concentration_Dialog" ) );
              break;
            case "idViscosityModule":
              UserInteractionProxy.SendMessage( this, (int)BaseGUIActionIds.OpenFunction, CoDIA.Infrastructure.Exceptions.CoDIAException.Success,
                                                new ResultEventHandler( OnStartModule ), new FunctionIdentifier( "Viscosity_Dialog" ) );
              break;
            case "idABOUTBOXModule":
              UserInteractionProxy.SendMessage( this, (int)BaseGUIActionIds.OpenFunction, CoDIA.Infrastructure.Exceptions.CoDIAException.Success,
                                                new ResultEventHandler( OnStartModule ), new FunctionIdentifier( "AboutBox_Dialog" ) );
              break;
            default:
              break;
          }
        }
      }

    }

    #endregion MenuCommand Processing

    #region Function-Manager Processing

    /// <summary>
    /// Called by DoReaction-method when processing the "enable/disable"-function
    /// </summary>
    /// <param name="sender">
    /// AMenuItem 
    /// </param>
    /// <param name="enable">
    /// Collapsed modus
    /// </param>
    /// <param name="independentByDTM">
    /// Flag if independend by DTM
    /// </param>
    protected virtual void AdaptMenu( object sender, bool enable, bool independentByDTM )
    {
      if ( null != UserInteractionProxy )
      {
        UICommand command = sender as UICommand;
        if ( null != command )
        {
          if ( !independentByDTM )
          {
            // Commands that are independent of the DTM skip the FM lock check. All menu and tool
            // commands still stay disabled until _Initialized is set and the user role is
            // permitted.
            enable = enable && !IsLockedByFunctionManager;
          }
  
          enable = enable && _Initialized;
          enable = enable && IsUserAccessPermitted;

          Adapt( MenuBar, command.Name, enable );
        }
      }
    }
  
    /// <summary>
    /// Called by DoReaction-method when processing the "enable/disable"-function
    /// </summary>
    /// <param name="sender">
    /// AToolItem 
    /// </param>
    /// <param name="enable">
    /// enable flag
    /// </param>
    /// <param name="independentByDTM">
    /// Flag if independend by DTM
    /// </param>
    protected virtual void AdaptTools( object sender, bool enable, bool independentByDTM )
    {
      if ( null != UserInteractionProxy )
      {
        UICommand command = sender as UICommand;
        if ( null != command )
        {
          if ( !independentByDTM )
          {
            enable = enable && !IsLockedByFunctionManager;
          }
  
          enable = enable && _Initialized;
          enable = enable && IsUserAccessPermitted;
          Adapt( ToolBar, command.Name, enable );
        }
      }
    }
  
    /// <summary>
    /// Called by DoReaction-method when processing the "enable/disable"-function
    /// </summary>
    /// <param name="sender">
    /// AStatusItem 
    /// </param>
    /// <param name="enable">
    /// enable flag
    /// </param>
    /// <param name="independentByDTM">
    /// Flag if independend by DTM
    /// </param>
    protected virtual void AdaptStatus( object sender, bool enable, bool independentByDTM )
    {
      if ( null != UserInteractionProxy )
      {
        UICommand command = sender as UICommand;
        if ( null != command )
        {
          // Status items ignore the FM lock and _Initialized. Permission is applied only to items
          // that depend on the DTM.
          if ( !independentByDTM )
          {
            enable = enable && IsUserAccessPermitted;
          }
  
          Adapt( StatusBar, command.Name, enable );
        }
      }
    }

    /// <summary>
    /// Called by DoReaction-method when processing the "Lock"-function
    /// </summary>
    /// <param name="tokenizer">
    /// FMTokenizer 
    /// </param>
    /// <param name="isLocked">
    /// Is item locked
    /// </param>
    protected virtual void OnDoReactionByLocking( FMTokenizer tokenizer, bool isLocked )
    {
      Log.Notice( this, "OnDoReactionByLocking: " + tokenizer.ToString() );

      if ( null != tokenizer )
      {
        if ( isLocked )
        {
          _LockMask |= FM_LOCK;
        }
        else
        {
          _LockMask &= ~FM_LOCK;
        }

        uiCommandManager.UpdateCommands();
      }
    }
    
    /// <summary>
    /// Called by DoReaction-method when processing the "enable/disable"-function
    /// </summary>
    /// <param name="tokenizer">
    /// FMTokenizer 
    /// </param>
    /// <param name="isEnabled">
    /// enable flag
    /// </param>
    protected virtual void OnDoReactionByEnabling( FMTokenizer tokenizer, bool isEnabled )
    {
      if ( null != tokenizer  )
      {
        Log.Notice( this, "OnDoReactionByEnabling: " + tokenizer.ToString() );
      }

      if ( null != UserInteractionProxy
           && null != tokenizer )
      {
        // VisibilityInToolbar module provides available QuickStart modules
        if ( tokenizer.GetModuleAlias().Equals( "VisibilityInToolbar" ) )
        {
          String[] functions = UserInteractionProxy.GetFMFunctions();
          if ( null != functions )
          {
            foreach ( string strFunc in functions )
            {
              OnDoReactionByVisibility( new FMTokenizer( null, strFunc ), isEnabled );
            }

            return;
          }
        }
        else
        {
          // enable/disable module according to FM
          // DoReaction by enabling is invoked from FM at startup
          // ES custom module can not be loaded until FM in being startup
          // since module is created while enabling
          // use local variable to keep module state
          if ( _QuickStartModuleEnabler.ContainsKey( tokenizer.GetModuleAlias() ) )
          {
            _QuickStartModuleEnabler[tokenizer.GetModuleAlias()] = isEnabled;
          }
          else
          {
            _QuickStartModuleEnabler.Add( tokenizer.GetModuleAlias(), isEnabled );
          }

          uiCommandManager.UpdateCommands();
        }
      }
    }
    
    /// <summary>
    /// Called by DoReaction-method when processing the "visible/invible"-function
    /// </summary>
    /// <param name="tokenizer">
    /// FMTokenizer 
    /// </param>
    /// <param name="isVisible">
    /// not available
    /// </param>
    protected virtual void OnDoReactionByVisibility( FMTokenizer tokenizer, bool isVisible )
    {
      if ( null != tokenizer  )
      {
        Log.Notice( this, "OnDoReactionByVisibility: " + tokenizer.ToString() );
      }

      if ( null != UserInteractionProxy
           && null != tokenizer
           && null != ToolBar)
      {
        // The key has the form "prefix.alias.Text". For example, prefix "P" and alias "EC_Dialog"
        // give "P.EC_Dialog.Text".
        string displayString = UserInteractionProxy.GetFMModulInfo( string.Format( "{0}.{1}.Text", tokenizer.GetFunctionPrefix(), tokenizer.GetModuleAlias() ) );
        // A module without display text is always hidden, whatever isVisible says.
        if ( GuiHelper.IsNullOrEmptyString( displayString ) )
        {
          isVisible = false;
        }

        // The alias-to-toolbar-id pairs here must stay in step with OnMainMenuItemClick and
        // IsQuickStartModuleId. A new quick-start module needs an entry in all three.
        switch ( tokenizer.GetModuleAlias() )
        {
          case "EC_Dialog":
            ToolBar.GetItemById( "idECModule" ).Visibility = isVisible ? BarItemVisibility.Always : BarItemVisibility.Never;
            break;
          case "EV_Dialog":
            ToolBar.GetItemById( "idEVModule" ).Visibility = isVisible ? BarItemVisibility.Always : BarItemVisibility.Never;
            break;
          case "LinOnline":
            ToolBar.GetItemById( "idLINModule" ).Visibility = isVisible ? BarItemVisibility.Always : BarItemVisibility.Never;
            break;
          case "UDM_Dialog":
            ToolBar.GetItemById( "idUDMModule" ).Visibility = isVisible ? BarItemVisibility.Always : BarItemVisibility.Never;
            break;
          case "OneClickPrint_GUI":
            ToolBar.GetItemById( "idOCPModule" ).Visibility = isVisible ? BarItemVisibility.Always : BarItemVisibility.Never;
            break;
          case "Compare_Dialog":
            ToolBar.GetItemById( "idCMPModule" ).Visibility = isVisible ? BarItemVisibility.Always : BarItemVisibility.Never;
            break;
          case "HistoROM_Dialog":
            ToolBar.GetItemById( "idHRModule" ).Visibility = isVisible ? BarItemVisibility.Always : BarItemVisibility.Never;
            break;
          case "Concentration_Dialog":
            ToolBar.GetItemById( "idCONCModule" ).Visibility = isVisible ? BarItemVisibility.Always : BarItemVisibility.Never;
            break;
          case "Viscosity_Dialog":
            ToolBar.GetItemById( "idViscosityModule" ).Visibility = isVisible ? BarItemVisibility.Always : BarItemVisibility.Never;
            break;
          case "AboutBox_Dialog":
            ToolBar.GetItemById( "idABOUTBOXModule" ).Visibility = isVisible ? BarItemVisibility.Always : BarItemVisibility.Never;
            break;
          default:
            break;
        }
      }
    }
  
    /// <summary>
    /// Called by DoReaction-method when processing additional functions.
    /// Function should be overwritten.
    /// </summary>
    /// <param name="funcId">
    /// Function id
    /// </param>
    /// <param name="data">
    /// Function data
    /// </param>
    protected virtual void OnDoReactionByAdditionalFunction( string funcId, CoDIAValue data )
    {
    }

    #endregion Function-Manager Processing

    #region Fetching and reacting on events from proxy

    /// <summary>
    /// Handle Hydrant lock state.
    /// </summary>
    /// <param name="isLocked">isLocked</param>
    protected virtual void OnLockingStateChanged( bool isLocked )
    {
      try
      {
        if ( null != UserInteractionProxy )
        {
          if ( isLocked )
          {
            _LockMask |= DEVICE_LOCK;
          }
          else
          {
            _LockMask &= ~DEVICE_LOCK;
          }

          uiCommandManager.UpdateCommands();

        }
      }
      catch ( Exception e )
      {
        LogTrace.Method.TerminateAbnormal( this, "OnLockingStateChanged", e.Message );
      }
    }

    /// <summary>
    /// Application may hide modal dialogs temporarily.
    /// </summary>
    /// <param name="modalDialogs">
    /// suspend modal dialog?
    /// </param>
    protected virtual void OnPermitModalDialogs( bool modalDialogs )
    {
      try
      {
        if ( null != UserInteractionProxy )
        {
          uiCommandManager.UpdateCommands();
        }
      }
      catch ( Exception e )
      {
        LogTrace.Method.TerminateAbnormal( this, "OnPermitModalDialogs", e.Message );
      }
    }

    /// <summary>
    /// Function is fired when any Dataset is locked/unlocked
    /// </summary>
    /// <param name="isLocked">
    /// Is locked
    /// </param>
    protected virtual void OnDatasetLocked( bool isLocked )
    {
      try
      {
        if ( null != UserInteractionProxy )
        {
          if ( isLocked )
          {
            _LockMask |= DATASET_LOCK;
          }
          else
          {
            _LockMask &= ~DATASET_LOCK;
          }

          uiCommandManager.UpdateCommands();
          StatusBar.UpdateDataSourceBarItem( isLocked );

        }
      }
      catch ( Exception e )
      {
        LogTrace.Method.TerminateAbnormal( this, "OnDatasetLocked", e.Message );
      }
    }

    /// <summary>
    /// Handle Hydrant working version state.
    /// </summary>
    /// <param name="modified">
    /// If remote device modified?
    /// </param>
    protected virtual void OnDatasetModifiedInDevice( bool modified )
    {
      try
      {
        if ( null != UserInteractionProxy )
        {
          // The device's modification flag maps directly to the second data source state.
          Interfaces.Enumerations.DtmDatasetState datasetState = ( modified ) ? Interfaces.Enumerations.DtmDatasetState.DtmDatasetModified : Interfaces.Enumerations.DtmDatasetState.DtmDatasetUnmodified;
          StatusBar.UpdateSecondDataSourceBarItem( datasetState );
        }
      }
      catch ( Exception e )
      {
        LogTrace.Method.TerminateAbnormal( this, "OnDatasetModifiedInDevice", e.Message );
      }
    }

    /// <summary>
    /// Handle Hydrant access level.
    /// </summary>
    /// <param name="userRole">
    /// new userRole
    /// </param>
    protected virtual void OnUserRole( Interfaces.Enumerations.DtmUserRole userRole )
    {
      try
      {
        if ( null != UserInteractionProxy )
        {
          StatusBar.UpdateUserRoleBarItem();
        }
      }
      catch ( Exception e )
      {
        LogTrace.Method.TerminateAbnormal( this, "OnUserRole", e.Message );
      }
    }

    /// <summary>
    /// Handle administrator state.
    /// </summary>
    /// <param name="isAdmin">isAdmin?</param>
    protected virtual void OnAdministrator( bool isAdmin )
    {
      try
      {
        if ( null != UserInteractionProxy )
        {
          StatusBar.UpdateUserRoleBarItem();
        }
      }
      catch ( Exception e )
      {
        LogTrace.Method.TerminateAbnormal( this, "OnAdministrator", e.Message );
      }
    }

    /// <summary>
    /// Handle LanguageEvent.
    /// </summary>
    /// <param name="cultureInfo">CultureInfo</param>
    protected virtual void OnLanguage( CultureInfo cultureInfo )
    {
      try
      {
        if ( null != UserInteractionProxy )
        {
          AdaptLanguage( this, cultureInfo );
        }
      }
      catch ( Exception e )
      {
        LogTrace.Method.TerminateAbnormal( this, "OnLanguage", e.Message );
      }
    }

    
    /// <summary>
    /// Callback is fired when Module is started
    /// </summary>
    /// <param name="requestId">
    /// Request Id
    /// </param>
    /// <param name="result">
    /// Result
    /// </param>
    /// <param name="args">
    /// Function parameter
    /// </param>
    protected virtual void OnStartModule( int requestId, CoDIA.Infrastructure.Exceptions.CoDIAException result, params string[] args )
    {
      Log.Notice( this, "MethodEnter: OnStartModule" );
    }

    /// <summary>
    /// Auswertung der Hydrant-Events.
    /// </summary>
    /// <param name="sender">
    /// Sender
    /// </param>
    /// <param name="clientRefId">
    /// clientRefId
    /// </param>
    /// <param name="result">
    /// result
    /// </param>
    /// <param name="data">
    /// data
    /// </param>
    protected virtual void OnReceiveDataFromModel
      ( object sender, int clientRefId, CoDIA.Infrastructure.Exceptions.CoDIAException result, object[] data )
    {
      // Values outside the enum are logged as plain numbers.
      Log.Notice( this, "MethodEnter: FormBase.OnReceiveDataFromModel, clientRef: " + (BaseGUIActionIds)clientRefId );

      // Failed results are ignored completely. No handler is called.
      if ( result.IsSuccess() )
      {
        switch ( (BaseGUIActionIds)clientRefId )
        {
          case BaseGUIActionIds.OpenAddress:
            OnInitializePresentation( Convert.ToBoolean( data[0] ) );
            break;
          case BaseGUIActionIds.UpdateUI:
            OnUpdateUI( data[0], ( (UpdateEventArgsBase)data[1] ) );
            break;
          case BaseGUIActionIds.Terminate:
            OnCanTerminate( sender );
            break;

          case BaseGUIActionIds.DdParserExpressionResult:
            // Payload layout is data[0] callback, data[1] request id, data[2] result, data[3]
            // value, and an optional data[4] string array. Other lengths, or a data[0] of another
            // type, are ignored.
            if ( data[ 0 ] is CoDIAValueReaderCallback )
            {
              switch ( data.Length )
              {
                case 4:
                  (data[0] as CoDIAValueReaderCallback)( (int) data[1], (CoDIA.Infrastructure.Exceptions.CoDIAException) data[2], (CoDIAValue) data[3] );
                  break;
                case 5:
                  ( data[0] as CoDIAValueReaderCallback )( (int) data[1], (CoDIA.Infrastructure.Exceptions.CoDIAException) data[2], (CoDIAValue) data[3], (string[]) data[4] );
                  break;
                default:
                  break;
              }
            }

            break;
          case BaseGUIActionIds.DdParserExpressionMultiResult:
            if ( data[ 0 ] is CoDIAValueMultiReaderCallback )
            {
              switch ( data.Length )
              {
                case 4:
                  ( data[0] as CoDIAValueMultiReaderCallback )( Convert.ToInt32( data[1] ), (CoDIA.Infrastructure.Exceptions.CoDIAException) data[2], (ReadResponseData[]) data[3] );
                  break;
                case 5:
                  ( data[0] as CoDIAValueMultiReaderCallback )( Convert.ToInt32( data[1] ), (CoDIA.Infrastructure.Exceptions.CoDIAException) data[2], (ReadResponseData[]) data[3], (string[]) data[4] );
                  break;
                default:
                  break;
              }
            }

            break;
          case BaseGUIActionIds.DataGridViewFilter:
            if ( data[ 0 ] is ResultEventHandler )
            {
              switch ( data.Length )
              {
                case 3:
                  ( data[0] as ResultEventHandler )( Convert.ToInt32( data[1] ), (CoDIA.Infrastructure.Exceptions.CoDIAException) data[2] );
                  break;
                case 4:
                  ( data[0] as ResultEventHandler )( Convert.ToInt32( data[1] ), (CoDIA.Infrastructure.Exceptions.CoDIAException) data[2], (string[]) data[3] );
                  break;
                default:
                  break;
              }
            }

            break;
          case BaseGUIActionIds.HiddenCommunicationAction:
            if ( data[ 0 ] is ResultReturnEventHandler )
            {
              switch ( data.Length )
              {
                case 3:
                  ( data[0] as ResultReturnEventHandler )( Convert.ToInt32( data[1] ), (CoDIA.Infrastructure.Exceptions.CoDIAException) data[2] );
                  break;
                case 4:
                  ( data[0] as ResultReturnEventHandler )( Convert.ToInt32( data[1] ), (CoDIA.Infrastructure.Exceptions.CoDIAException) data[2], (object[]) data[3] );
                  break;
                default:
                  break;
              }
            }

            break;
          case BaseGUIActionIds.UserRoleChange:
            OnUserRole( (Interfaces.Enumerations.DtmUserRole)data[0] );
            break;
          case BaseGUIActionIds.AdminStateChange:
            OnAdministrator( Convert.ToBoolean( data[0] ) );
            break;
          case BaseGUIActionIds.ConnectionChange:
            OnChangeOnlineMode( Convert.ToBoolean( data[0] ) );
            break;
          case BaseGUIActionIds.DatasetLockChange:
            OnDatasetLocked( Convert.ToBoolean( data[0] ) );
            break;
          case BaseGUIActionIds.DatasetModifiedInDevice:
            OnDatasetModifiedInDevice( Convert.ToBoolean( data[0] ) );
            break;
          case BaseGUIActionIds.FunctionActivated:
            FMFunctionUpdate( (FMTokenizer)data[0] );
            break;
          case BaseGUIActionIds.LockingStateChange:
            OnLockingStateChanged( Convert.ToBoolean( data[0] ) );
            break;
          case BaseGUIActionIds.PermitModalDialog:
            OnPermitModalDialogs( Convert.ToBoolean( data[0] ) );
            break;
          case BaseGUIActionIds.LanguageChange:
            // This case calls AdaptLanguage directly, so an override of OnLanguage is not reached
            // from here.
            AdaptLanguage( this, ( data[0] as ICultureInfoDataType ).Value );
            break;
          default:
            break;
        }
      }
    }

    #endregion Fetching and reacting on events from proxy

    #region Interfaces

    /// <summary>
    /// Gets Proxy
    /// </summary>
    public IGUIUserInteractionProxy UserInteractionProxy
    {
      get { return _GUIUserInteractionProxy; }
    }

    /// <summary>
    /// Gets UICommandManager
    /// </summary>
    public IUICommandManager UICommandManager
    {
      get { return uiCommandManager; }
    }

    /// <summary>
    /// Gets the focused control.
    /// </summary>
    public Control FocusedControl
    {
      get { return GetFocusedControl( this ); }
    }

    /// <summary>
    /// Gets permission status
    /// </summary>
    public bool IsUserAccessPermitted
    {
      get
      {
        bool retValue = false;
        if ( null != UserInteractionProxy )
        {
          // Unknown and any role not listed here give false, because false is the initial value.
          // Service, Expert and Operator give true.
          switch ( UserInteractionProxy.UserRole )
          {
            case Interfaces.Enumerations.DtmUserRole.Unknown:
              retValue = false;
              break;
            case Interfaces.Enumerations.DtmUserRole.Service:
              retValue = true;
              break;
            case Interfaces.Enumerations.DtmUserRole.Expert:
            case Interfaces.Enumerations.DtmUserRole.Operator:
              retValue = true;
              break;
          }
        }

        return retValue;
      }
    }

    /// <summary>
    /// Gets lock status - datasetlock and devicelock
    /// </summary>
    public bool IsLockedByDeviceModel
    {
      // This is true if either the dataset bit or the device bit is set. The FM bit is reported
      // separately by IsLockedByFunctionManager.
      get { return ( DATASET_LOCK == (_LockMask & DATASET_LOCK ) || DEVICE_LOCK == ( _LockMask & DEVICE_LOCK )); }
    }
    
    /// <summary>
    /// Gets lock status - FMlock
    /// </summary>
    public bool IsLockedByFunctionManager
    {
      get { return ( FM_LOCK == ( _LockMask & FM_LOCK ) ); }
    }

    /// <summary>
    /// Gets or sets MenuBar
    /// </summary>
    public IMenuBar MenuBar
    {
      get { return _MenuBar; }
      set { _MenuBar = value; }
    }

    /// <summary>
    /// Gets or sets ToolBar
    /// </summary>
    public IToolBar ToolBar
    {
      get { return _ToolBar; }
      set { _ToolBar = value; }
    }

    /// <summary>
    /// Gets or sets Header
    /// </summary>
    public IHeader Header
    {
      get { return _Header; }
      set { _Header = value; }
    }

    /// <summary>
    /// Gets or sets StatusBar
    /// </summary>
    public IStatusBar StatusBar
    {
      get { return _StatusBar; }
      set { _StatusBar = value; }
    }

    /// <summary>
    /// Applies focus to presentation
    /// </summary>
    /// <returns>succesful?</returns>
    public virtual bool SetFocus()
    {
      return Focus();
    }

    /// <summary>
    /// Returns text from GuiResource or ModuleManager
    /// </summary>
    /// <returns> text</returns>
    public virtual string GetSpecialDescription()
    {
      return string.Empty;
    }

    /// <summary>
    /// Returns LocalizedString which stored in Resource.cs
    /// </summary>
    /// <param name="item">BarItem</param>
    /// <param name="resourceName">Name of resource</param>
    /// <returns>Resource string</returns>
    public virtual string GetLocalizedStringFromResource(BarItem item, string resourceName)
    {
      string guiText = string.Empty;
      
      // Three parts, e.g. "A|B|C", mean a GuiResources lookup with C as the localized field. Two
      // parts mean an FM module-info lookup keyed by the second part. Any other count returns an
      // empty string.
      string[] split = resourceName.Split(new char[] {'|'});
      if ( 3 == split.Length )
      {
        // Get text from GuiResource
        Type[] resNestedTypes = typeof(GuiResources).GetNestedTypes();
        foreach ( Type curType in resNestedTypes )
        {
          object theValue = GUIHelper.FindReflectedField( curType, split );
          if ( null != theValue )
          {
            LocalizedString language = GUIHelper.FetchLocalizedField( theValue, split[2] ) as LocalizedString;
            if ( null != language )
            {
              guiText = _GUIUserInteractionProxy.ResourceManager.GetString( language );
              // The first nested resource type that yields a localized string wins.
              break;
            }
          }
        }
      }
      else if ( 2 == split.Length )
      {
        // Text from moduleManager
        guiText = _GUIUserInteractionProxy.GetFMModulInfo( split[1] );
        // A module without FM text has its bar item hidden, and the empty string is returned.
        if ( GuiHelper.IsNullOrEmptyString( guiText ) && null != item )
        {
          item.BeginUpdate();
          item.Visibility = BarItemVisibility.Never;
          item.EndUpdate();
        }
      }

      return guiText;
    }

    /// <summary>
    /// Called at creating GUI - Attach to model components.
    /// </summary>
    /// <param name="guiUserInteractionProxy">Proxy</param>
    /// <returns>bool</returns>
    public bool AttachToModel( IGUIUserInteractionProxy guiUserInteractionProxy )
    {
      bool retValue = false;
      // Attaching works only once. A second call, even with another proxy, returns false and keeps
      // the first proxy, and a null argument also returns false.
      if ( ( null == _GUIUserInteractionProxy ) && ( null != guiUserInteractionProxy ) )
      {
        retValue = true;
        this._GUIUserInteractionProxy = guiUserInteractionProxy;

        // use this if client wants to receive data from model
        _GUIUserInteractionProxy.ReceiveDataFromModel += OnReceiveDataFromProxy;
      }

      return retValue;
    }

    /// <summary>
    /// Called at creating GUI - Detach from model components.
    /// </summary>
    public void DetachFromModel()
    {
      if ( null != _GUIUserInteractionProxy )
      {
        // do not forget to deregister
        _GUIUserInteractionProxy.ReceiveDataFromModel -= OnReceiveDataFromProxy;
        _GUIUserInteractionProxy = null;
      }
    }

    /// <summary>
    /// Registers a command
    /// </summary>
    /// <param name="target">target</param>
    /// <param name="container">container</param>
    /// <param name="command">command</param>
    public void AddCommand( Control target, IBaseControl container, string command )
    {
      this.uiCommandManager.AddCommand( new UICommand( target, container, command ) );
    }

    /// <summary>
    /// Function should be overwritten to add commands
    /// </summary>
    protected virtual void OnAddCommands()
    {
    }

    #endregion Interfaces

    #region Helpers

    /// <summary>
    /// Returns ControlFactory
    /// </summary>
    /// <returns>Factory</returns>
    protected IGuiControlFactory GetGuiControlFactory()
    {
      // A new factory is created on every call.
      return new GuiControlFactory( this );
    }

    /// <summary>
    /// Handles QuickButton clicking events
    /// </summary>
    /// <param name="itemId">item id</param>
    /// <returns>success flag</returns>
    protected bool IsQuickStartModuleId( int itemId )
    {
      bool retval = false;
      if ( null != ToolBar )
      {

        // This list must match the quick-start ids handled in OnMainMenuItemClick.
        string toolId = ToolBar.GetUniqueId( itemId );
        switch ( toolId )
        {
          case "idUDMModule":
          case "idLINModule":
          case "idECModule":
          case "idEVModule":
          case "idOCPModule":
          case "idCMPModule":
          case "idHRModule":
          case "idCONCModule":
          case "idViscosityModule":
          case "idABOUTBOXModule":
            {
              retval = true;
              break;
            }
          default:
            break;
        }
      }

      return retval;
    }

    /// <summary>
    /// Log on DTM status when DTM is offline
    /// </summary>
    /// <param name="hide">
    /// Flag - hide/show
    /// </param>
    protected void HandleDtmOnlineProtector( bool hide )
    {
      if ( hide )
      {
        if ( null != _DtmOnlineProtector )
        {
          // The counter is reset so that the next time the protector is shown it counts from zero.
          _DtmOnlineProtectorCount = 0;

          // Dispose for removes all components
          ((Control)_DtmOnlineProtector).Dispose();
          _DtmOnlineProtector = null;
        }
      }
      else
      {
        if ( null == _DtmOnlineProtector )
        {
          // Instanziate
          _DtmOnlineProtector = GetGuiControlFactory().CreateDtmOnlineProtector();
          _DtmOnlineProtector.Content = _GUIUserInteractionProxy.ResourceManager.GetImage( GuiBaseImageResources.Common.ConnectionNotEstablished );

          Controls.Add( ( _DtmOnlineProtector as Control ) );
          ( _DtmOnlineProtector as Control ).BringToFront();
        }
      }
    }

    /// <summary>
    /// Gets the focused control
    /// </summary>
    /// <param name="parentCtl">
    /// Parent control
    /// </param>
    /// <returns>
    /// Focused control
    /// </returns>
    [SuppressMessage
      ( "Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity",
      Justification = "Cannot be split up - used by all Forms." )]
    protected Control GetFocusedControl( Control parentCtl )
    {
      Control retCtl = null;
      // This is a depth-first search of descendants only, never parentCtl itself. It returns the
      // first focused control found, or null.
      foreach ( Control cur in parentCtl.Controls )
      {
        if ( cur.Focused )
        {
          retCtl = cur;
        }
        else
        {
          retCtl = GetFocusedControl( cur );
        }

        if ( null != retCtl )
        {
          break;
        }
      }

      return retCtl;
    }

    /// <summary>
    /// Set automaton id to control
    /// </summary>
    /// <param name="parent">current control</param>
    private void SetAutomationIdByControlRef(Control parent)
    {
      if ( null != automationTable )
      {
        // 1. The control is in the table
        // 2. Change the control id
        // 3. Go recursively down the tree
        if (automationTable.ContainsKey(parent.Name))
        {
          // The lookup uses the control's current Name before it is renamed. A later pass would
          // look up the new names instead.
          string automationId = automationTable[parent.Name] as string;
          if ( false == GuiHelper.IsNullOrEmptyString( automationId ) )
          {
            parent.Name = automationId;

            // Make automation for each control item
            if ( parent is ITestAutomation )
            {
              ( parent as ITestAutomation ).AutomationID = automationId;
            }
          }
        }

        // Parents are renamed before their children are visited. The whole tree is walked even
        // when the parent has no entry.
        foreach ( Control cur in parent.Controls )
        {
          SetAutomationIdByControlRef( cur );
        }
      }
    }

    /// <summary>
    /// Creates hash table of all referenced control 
    /// </summary>
    /// <returns> Success flag is hash table creation</returns>
    private bool CreateAutomationHash()
    {
      bool bRetVal = false;
      string assemblyName = GetType().Assembly.GetName().Name;

      // GetType() resolves to the derived form, so each derived form reads from its own assembly.
      // For an assembly "Foo" the default name is "Foo.Resources.Automation.xml".
      Stream targetStream = GetType().Assembly.GetManifestResourceStream( string.Format( "{0}.Resources.{1}", assemblyName, OnAutomationResourcePath() ));
      if ( null != targetStream )
      {
        // The table is created once and reused across loads. A name already present keeps its
        // first automation id.
        if ( null == automationTable )
        {
          automationTable = new Hashtable( 50 );
        }

        XmlDocument doc = new XmlDocument();
        // With no resolver, external resources referenced by the document are not fetched while
        // loading.
        doc.XmlResolver = null;
        doc.Load( targetStream );
        XmlNamespaceManager nsManager = new XmlNamespaceManager( doc.NameTable );
        // The assembly name is bound as the prefix for "urn:moduleautomation". This lets the XPath
        // match no matter which prefix the file itself uses, e.g. "descendant::Foo:Controls".
        nsManager.AddNamespace( assemblyName, "urn:moduleautomation" );

        // Check some signs that file is available module automatoin description file
        XmlNode xmlValue = doc.SelectSingleNode( string.Format( "descendant::{0}:{1}", assemblyName, xmlTagDescription ), nsManager );
        if ( null != xmlValue )
        {
          // Gets main node with bunch of control(nodes)
          xmlValue = doc.SelectSingleNode( string.Format( "descendant::{0}:{1}", assemblyName, xmlTagControls ), nsManager );
          if ( null != xmlValue )
          {
            XmlNodeList childList = xmlValue.ChildNodes;
            // Only element children of the Controls node are read. Comments and other node types
            // are skipped.
            foreach ( XmlNode childNode in childList)
            {
              XmlElement xmlElement = childNode as XmlElement;
              if ( null == xmlElement )
              {
                continue;
              }

              string strAutomationId = string.Empty;
              string strName = string.Empty;

              // foreach will search all attribute even!!!! Name will always occur before AutomationId and there will only
              // one of each at one element
              foreach ( XmlAttribute xmlAttribute in xmlElement.Attributes )
              {
                switch ( xmlAttribute.Name )
                {
                  case tagName:
                    strName = xmlAttribute.Value;
                    break;
                  case tagAutomationID:
                    strAutomationId = xmlAttribute.Value;
                    break;
                  default:
                    break;
                }
              }

              // Present results to Hashtable
              if ( false == GuiHelper.IsNullOrEmptyString( strName ) &&
                   false == GuiHelper.IsNullOrEmptyString( strAutomationId ) &&
                   false == automationTable.ContainsKey( strName ) )
              {
                automationTable.Add( strName, strAutomationId );
              }
            }
          }
        }

        // Set flag for we are done without exceptions and return true
        bRetVal = true;
        targetStream.Close();
      }

      return bRetVal;
    }

    /// <summary>
    /// Enable/disable control by AllowedBarFunc.
    /// </summary>
    /// <param name="control">
    /// Toolbar or Menubar
    /// </param>
    /// <param name="uniqueId">
    /// Unique GUI id
    /// </param>
    /// <param name="enable">
    /// Enable flag
    /// </param>
    private void Adapt( IBarControl control, string uniqueId, bool enable )
    {
      // Any failure while adapting a bar item is logged and not rethrown.
      try
      {
        // switch from string to int
        int itemId = control.GetId( uniqueId );
        // GetId returns -1 when the bar has no item with this unique id, and then nothing is
        // changed.
        if ( -1 != itemId ) // ID is greater than 0 normaly
        {
          control.Activate( enable, itemId );
        }
      }
      catch ( Exception e )
      {
        LogTrace.Method.TerminateAbnormal( this, "Adapt", e.Message );
      }
    }

    /// <summary>
    /// Language update
    /// </summary>
    /// <param name="root">root control</param>
    /// <param name="cultureInfo">culture information</param>
    private void AdaptLanguage( Control root, CultureInfo cultureInfo )
    {
      try
      {
        if ( null != UserInteractionProxy )
        {
          // Languages are set parent first, then children. An exception is caught at the level
          // where it occurs, so sibling subtrees still get updated.
          if ( root is ISupportLanguage )
          {
            ( root as ISupportLanguage ).SetLanguage( UserInteractionProxy.ResourceManager, cultureInfo );
          }

          foreach ( Control ctlCur in root.Controls )
          {
            AdaptLanguage( ctlCur, cultureInfo );
          }
        }
      }
      catch ( Exception e )
      {
        LogTrace.Method.TerminateAbnormal( this, "AdaptLanguage", e.Message );
      }
    }

    /// <summary>
    /// invokes the DoReaction functionality in child controls
    /// </summary>
    /// <param name="tokenizer">the tokenizer</param>
    private void FMFunctionUpdate( FMTokenizer tokenizer )
    {
      if ( null == tokenizer )
      {
        return;
      }

      try
      {
        if ( null != UserInteractionProxy )
        {
          String[] modules = UserInteractionProxy.GetFMFunctions();
          // If the proxy returns no function list, nothing is dispatched, not even the enable
          // reaction.
          if ( null != modules )
          {
            // Enabling and visibility reactions run here before the module loop, whether or not
            // any module matches. A visible tokenizer whose module matches gets
            // OnDoReactionByVisibility a second time inside the loop.
            if ( tokenizer.HasInvokedEnableFunc )
            {
              OnDoReactionByEnabling( tokenizer, tokenizer.IsEnable );
            }
            else if ( tokenizer.HasInvokedVisibleFunc )
            {
              OnDoReactionByVisibility( tokenizer, tokenizer.IsVisible );
            }

            // the following intends to reduce the resource usage for functions modules
            // Enable/disable - modules and their containing functions might not be available
            // Manage message dialogs for specific functions
            foreach ( string strCur in modules )
            {
              if ( FMTokenizer.IsMatchedModule( strCur, tokenizer ) )
              {
                // Lock takes precedence over visibility. Any matching tokenizer that is neither
                // lock nor visible, enable tokenizers included, goes to
                // OnDoReactionByAdditionalFunction.
                if ( tokenizer.HasInvokedLockFunc )
                {
                  OnDoReactionByLocking( tokenizer, tokenizer.IsLocked );
                }
                else if ( tokenizer.HasInvokedVisibleFunc )
                {
                  OnDoReactionByVisibility( tokenizer, tokenizer.IsVisible );
                }
                else
                {
                  OnDoReactionByAdditionalFunction( tokenizer.GetFunctionId(), tokenizer.Data );
                }
              }
            }
          }
        }
      }
      catch ( Exception e )
      {
        LogTrace.Method.TerminateAbnormal( this, "OnFMFunctionUpdate", e.Message );
      }
    }

    /// <summary>
    /// On proxy events 
    /// </summary>
    /// <param name="sender">sender</param>
    /// <param name="clientRefId">clientRefId</param>
    /// <param name="result">result</param>
    /// <param name="args">args</param>
    private void OnReceiveDataFromProxy
      ( object sender, int clientRefId, CoDIA.Infrastructure.Exceptions.CoDIAException result, object[] args )
    {
      Log.Notice( this, "MethodEnter: OnReceiveDataFromProxy, IsHandleCreated: " + IsHandleCreated + " IsDisposed: " + IsDisposed );

      // A call queued by BeginInvoke can arrive after DetachFromModel has cleared the proxy, and
      // this return drops it.
      if ( null == UserInteractionProxy )
      {
        return;
      }

      try
      {
        // Events that arrive before the handle exists or after disposal are dropped, not queued.
        // BeginInvoke needs a created handle.
        if ( IsHandleCreated && !IsDisposed )
        {
          // At least one of Parent or ParentForm must have a handle. Otherwise the event is only
          // logged and lost.
          if ( ( null != Parent && Parent.IsHandleCreated ) ||
               ( null != ParentForm && ParentForm.IsHandleCreated ) )
          {
            // The proxy can raise events off the UI thread. BeginInvoke queues a call to this same
            // method on the UI thread without blocking the caller, and the handle, parent and
            // proxy checks run again when it arrives.
            if ( InvokeRequired )
            {
              LogTrace.Method.Invoke( this, "OnReceiveDataFromProxyDelegate" );
              OnReceiveDataFromProxyDelegate theCallback = OnReceiveDataFromProxy;
              BeginInvoke( theCallback, new object[] { sender, clientRefId, result, args } );
            }
            else
            {
              // Will be invoked in UI thread
              OnReceiveDataFromModel( sender, clientRefId, result, args );
            }
          }
          else
          {
            Log.Notice( this, "Parent is not available." );
          }
        }
      }
      catch ( Exception e )
      {
        LogTrace.Method.TerminateAbnormal( this, "OnReceiveDataFromProxy", e.Message );
      }
    }

    /// <summary>
    /// Gets the name of automatoin resource file
    /// </summary>
    /// <returns>path of automation file</returns>
    protected virtual string OnAutomationResourcePath()
    {
      // Override this to read a different automation file from the same Resources folder.
      string sRetVal = "Automation.xml";

      return sRetVal;
    }

    #endregion Helpers
    
    #region Delegates for BeginInvoke

    /// <summary>
    /// Callback an abstraction for a function pointer.
    /// </summary>
    /// <param name="sender">unused</param>
    /// <param name="clientRefId">ClientRefId</param>
    /// <param name="result">result</param>
    /// <param name="args">args</param>
    private delegate void OnReceiveDataFromProxyDelegate( object sender, int clientRefId, CoDIA.Infrastructure.Exceptions.CoDIAException result,object[] args );
    #endregion Delegates for BeginInvoke
    protected class GUIBaseFlags
    {
      /// <summary>
      /// No avialability
      /// </summary>
      public const uint _None = 0x0000;
    }
  }
}
