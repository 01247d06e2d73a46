/*
 * Hosts a comparison panel that is loaded by reflection, and connects it to the generic GUI
 * messaging and to a DTM bridge. The host first calls Initialize, which registers this control
 * with an interaction manager. ReceiveMessage then reacts only to an initialize-data-control
 * message sent by another source. That message stores the bridge, subscribes to connection-state
 * changes, reads three compare-mode flags from the module configuration into the panel, sets
 * localization and builds the main state machine. The state machine is given to the control port
 * and then receives an InitializationCompleted signal. Dispose unsubscribes from the
 * connection-state event.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using System.ComponentModel;
using ZenbeFen.Frameworks.GenericUI.Core;
using ZenbeFen.Frameworks.GenericUI.Presentation;
using ZenbeFen.Frameworks.GenericUI.Presentation.Messages;
using ZenbeFen.Frameworks.GenericUI.Presentation.Controls;
using ZenbeFen.Frameworks.GenericUI.DtmBridge.CoDIA;
using ZenbeFen.Frameworks.GenericUI.DtmDataTypes;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;
using CoDIA.Extension.DataTypes;

using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.GUI.StateMachine;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.GUI.StateMachine.MainStateMachine;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.GUI.UserInterface;

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.GUI
{
    //
    // Summary:
    //     This is main panel of Device Comparison GUI. 
    //
    public class DatasetComparisonPresentation : System.Windows.Forms.UserControl, 
                                                IGuiControl, IDisposedProperty, 
                                                IGuiInteractionClient
    {
        /// <summary>
        /// Needed to access the Code Gateway
        /// </summary>
        private IGuiInteractionManager _InteractionManager;

        /// <summary>
        /// Needed to access the ControlPort
        /// </summary>
        private CodiaDtmBridge _DtmBridge;

        /// <summary>
        ///Wrapper control for the comparison panel
        /// </summary>
        private Control _CompareGuiPanel;

        /// <summary>
        /// Needed when dealing with the generic GUI infrastructure
        /// </summary>
        private IDtmInfo _DtmInfo;

        /// <summary>
        /// Delegate for cross-thread marshalling.
        /// </summary>
        /// <param name="connectionState">The current DTM connection state</param>
        private delegate void UpdateConnectionStateHandler(
            DtmConnectionState connectionState);

        /// <summary>
        /// state machine of the dataset comparison GUI module
        /// </summary>
        private MainStateMachine _MainStateMachine;

        /// <summary>
        /// Indicates disposal of the top level module
        /// </summary>
        private bool _disposed;

        /// <summary>
        /// Designer components container
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Construction already loads the panel assembly through InitializeComponent. The bridge
        /// and interaction manager stay null until Initialize and the initialize message arrive.
        /// </summary>
        public DatasetComparisonPresentation()
        {
            InitializeComponent();
            _disposed = false;
            _InteractionManager = null;
            _DtmBridge = null;
        }

        /// <summary>
        /// Dispose pattern to free resources.
        /// </summary>
        /// <param name="disposing">
        ///  <c>true</c> if <b>Dispose</b> was called explicitly; 
        ///  <c>false</c> if this method was invoked by the garbage collector.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // The _disposed flag makes repeated explicit Dispose calls release components and
            // unsubscribe only once. base.Dispose still runs on every call.
            if (disposing && !_disposed)
            {
                if (components != null)
                {
                    components.Dispose();
                }

                if (null != _DtmInfo)
                {
                    // Removing a newly created delegate works because delegate removal compares
                    // target and method, not the delegate object. Without this removal the DTM
                    // info would keep referencing this control after disposal.
                    _DtmInfo.ConnectionStateChanged -=
                        new EventHandler(DtmInfo_ConnectionStateChanged);
                    _DtmInfo = null;
                }

                _disposed = true;
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// The panel is created before SuspendLayout and is docked to fill this control, so the
        /// panel's type decides all visible content.
        /// </summary>
        private void InitializeComponent()
        {
            _CompareGuiPanel = LoadComparisonGuiPanel();
            
            SuspendLayout();

            _CompareGuiPanel.Name = "CompareGuiPanel";
            _CompareGuiPanel.Dock = DockStyle.Fill;
            Controls.Add(_CompareGuiPanel);

            // DatasetComparisonPresentation
            this.Name = "DatasetComparisonPresentation";
            this.Size = new System.Drawing.Size(512, 208);
            this.ResumeLayout(false);
        }

        #region IGuiInteractionClient methods


        /// <summary>
        /// See <see cref="P:ZenbeFen.Frameworks.GenericUI.Presentation.Controls.IGuiControl.Name"/>.
        /// </summary>
        string IGuiControl.Name
        {
            get
            {
                return base.Name;
            }
            set
            {
                base.Name = value;
            }
        }

        /// <summary>
        /// See <see cref="P:ZenbeFen.Frameworks.GenericUI.Presentation.Controls.IGuiControl.Enabled"/>.
        /// </summary>
        bool IGuiControl.Enabled
        {
            get
            {
                return base.Enabled;
            }
            set
            {
                base.Enabled = value;
            }
        }

        /// <summary>
        /// See <see cref="P:ZenbeFen.Frameworks.GenericUI.Presentation.Controls.IGuiControl.Visible"/>.
        /// </summary>
        bool IGuiControl.Visible
        {
            get
            {
                return base.Visible;
            }
            set
            {
                base.Visible = value;
            }
        }

        /// <summary>
        /// See <see cref="E:ZenbeFen.Frameworks.GenericUI.Presentation.Controls.IGuiControl.Click"/>.
        /// </summary>
        event EventHandler IGuiControl.Click
        {
            add
            {
                base.Click += value;
            }
            remove
            {
                base.Click -= value;
            }
        }

        /// <summary>
        /// See <see cref="E:ZenbeFen.Frameworks.GenericUI.Presentation.Controls.IGuiControl.EnabledChanged"/>.
        /// </summary>
        event EventHandler IGuiControl.EnabledChanged
        {
            add
            {
                base.EnabledChanged += value;
            }
            remove
            {
                base.EnabledChanged -= value;
            }
        }

        /// <summary>
        /// See <see cref="E:ZenbeFen.Frameworks.GenericUI.Presentation.Controls.IGuiControl.VisibleChanged"/>.
        /// </summary>
        event EventHandler IGuiControl.VisibleChanged
        {
            add
            {
                base.VisibleChanged += value;
            }
            remove
            {
                base.VisibleChanged -= value;
            }
        }

        /// <summary>
        /// See <see cref="P:ZenbeFen.Frameworks.GenericUI.Core.IDisposedProperty.IsDisposed"/>.
        /// </summary>
        bool IDisposedProperty.IsDisposed
        {
            get
            {
                // This reports the base Control's disposed state, which base.Dispose sets. It is
                // not the local _disposed flag.
                return base.IsDisposed;
            }
        }

        /// <summary>
        /// Initialize must have run first, otherwise the member check on _InteractionManager fails
        /// before anything is forwarded.
        /// </summary>
        public void SendMessage(IGuiMessage message)
        {
            DbC.RequireParameterNotNull(this, message);
            DbC.RequireMemberNotNull(this, _InteractionManager);
            _InteractionManager.SendMessage(message);
        }

        public void ReceiveMessage(IGuiMessage message)
        {

            // The Source comparison drops messages this control sent itself. Null messages and
            // every other message type are ignored silently.
            if (null != message && 
                this != message.Source &&
                message is IGuiInitializeDataControlMessage)
            {
                OnGuiInitializeDataControlMessage(
                    message as IGuiInitializeDataControlMessage);
            }
        }

        /// <summary>
        /// See <see cref="M:ZenbeFen.Frameworks.GenericUI.Presentation.IGuiInteractionClient.Initialize(ZenbeFen.Frameworks.GenericUI.Presentation.IGuiInteractionManager)"/>.
        /// </summary>
        public void Initialize(IGuiInteractionManager manager)
        {
            // Stores the manager that SendMessage later forwards to, then registers this control
            // as a client of that manager.
            DbC.RequireParameterNotNull(this, manager);
            _InteractionManager = manager;
            _InteractionManager.RegisterClient(this);
        }

        #endregion

        /// <summary>
        /// The result is non-null after construction, because LoadComparisonGuiPanel requires the
        /// instance to implement IComparisonGuiPanel.
        /// </summary>
        public IComparisonGuiPanel ComparisonGuiPanel
        {
            get
            {
                return _CompareGuiPanel as IComparisonGuiPanel;
            }
        }

        public CodiaDtmBridge DtmBridge
        {
            get { return _DtmBridge; }
        }

        private void OnGuiInitializeDataControlMessage(
            IGuiInitializeDataControlMessage msg)
        {

            DbC.RequireParameterNotNull(this, msg);
            // The bridge is used as a CodiaDtmBridge. Its DtmInfo, ControlPort, ResourceManager
            // and ServiceManager are used here and again in InitializePresentation.
            _DtmBridge = msg.DtmBridge as CodiaDtmBridge;

            //
            // Initialize local variables.
            //
            _DtmInfo = _DtmBridge.DtmInfo;

            //
            // Monitor the connection state.
            //
            _DtmInfo.ConnectionStateChanged +=
                new EventHandler(DtmInfo_ConnectionStateChanged);

            // Applies the current state once, so the initial connection state takes effect and not
            // only the later changes reported by the event.
            UpdateConnectionState(_DtmBridge.DtmInfo.ConnectionState);

            // Each mode flag defaults to false when its key is missing from the module
            // configuration. A value that is present is converted through its string form, so
            // "True" gives true.
            bool enableOffline = false;
            if (_DtmBridge.ControlPort.ModuleConfig
                .ContainsKey("EnableOffline"))
            {
                try
                {
                    enableOffline = Convert.ToBoolean(
                        _DtmBridge.ControlPort.ModuleConfig[
                        "EnableOffline"].ToString());
                }
                catch (InvalidCastException)
                {
                    // The same text, with the key name and the raw value, goes both to the error
                    // log and to DbC.Fail.
                    string msgInfo = String.Format(
                        "Invalid cast in Compare GUI module for attribute " +
                        "{0}. Expected value of type bool. Read value is {1}",
                        "EnableOffline", 
                        _DtmBridge.ControlPort.ModuleConfig[
                        "EnableOffline"].ToString());
                    Log.Error(this, msgInfo);
                    DbC.Fail(this, msgInfo);
                }
            }

            // Same lookup, default and error handling as EnableOffline, for the online mode.
            bool enableOnline = false;
            if (_DtmBridge.ControlPort.ModuleConfig
                .ContainsKey("EnableOnline"))
            {
                try
                {
                    enableOnline = 
                        Convert.ToBoolean(_DtmBridge.ControlPort.ModuleConfig[
                        "EnableOnline"].ToString());
                }
                catch (InvalidCastException)
                {
                    string msgInfo = String.Format(
                        "Invalid cast in Compare GUI module for attribute " +
                        "{0}. Expected value of type bool. Read value is {1}",
                        "EnableOnline", 
                        _DtmBridge.ControlPort.ModuleConfig[
                        "EnableOnline"].ToString());
                    Log.Error(this, msgInfo);
                    DbC.Fail(this, msgInfo);
                }
            }

            // Same pattern again, for the file mode.
            bool enableFile = false;
            if (_DtmBridge.ControlPort.ModuleConfig
                .ContainsKey("EnableFile"))
            {
                try
                {
                    enableFile =
                        Convert.ToBoolean(_DtmBridge.ControlPort.ModuleConfig[
                        "EnableFile"].ToString());
                }
                catch (InvalidCastException)
                {
                    string msgInfo = String.Format(
                        "Invalid cast in Compare GUI module for attribute " +
                        "{0}. Expected value of type bool. Read value is {1}",
                        "EnableFile",
                        _DtmBridge.ControlPort.ModuleConfig[
                        "EnableFile"].ToString());
                    Log.Error(this, msgInfo);
                    DbC.Fail(this, msgInfo);
                }
            }

            // The panel receives its allowed modes before the state machine exists and before any
            // state signal reaches it.
            ComparisonGuiPanel.SetCompareModes(
                enableOffline,
                enableOnline,
                enableFile);

            ComparisonGuiPanel.InitializeLocalization(
                _DtmBridge.ResourceManager);

            // This must come last, because InitializePresentation requires the bridge stored
            // above.
            InitializePresentation();
        }

        /// <summary>
        /// Method to initialize the presentation depending on element
        /// is properly initialized.
        /// </summary>
        private void InitializePresentation()
        {
            // This only works after an initialize message has set the bridge.
            DbC.RequireMemberNotNull(this, DtmBridge);

            // A direct cast, so a control port of any other type throws InvalidCastException here.
            DtmUserInterfacePort port =
                (DtmUserInterfacePort)DtmBridge.ControlPort;

            _MainStateMachine = new MainStateMachine(
                ComparisonGuiPanel,
                port,
                DtmBridge.ServiceManager.FunctionExecutionService.Server,
                DtmBridge.ServiceManager.FunctionExecutionService.Client);

            // The port gets its reference to the state machine before the first signal is sent, so
            // it is already set while InitializationCompleted is handled.
            port.MainStateMachine = _MainStateMachine;

            // The signal carries an empty argument array.
            _MainStateMachine.SendAndExecuteSignal(
                new SignalContainer(
                    0,
                    this,
                    StateMachine.StateMachineSignals.Signals.Module.
                         MainStateMachine.InitializationCompleted,
                    new object[0]));
        }

        /// <summary>
        /// Method to load the comparison GUI panel. With this approach the tool's GUI can be
        /// exchanged easily e.g when switching from Windows Forms to DevExpress components
        /// or to other 3rd party binaries.
        /// </summary>
        private Control LoadComparisonGuiPanel()
        {
            // The assembly is loaded by partial name and the type is looked up by its full name.
            // Activator.CreateInstance then needs a public parameterless constructor on that type.
            Assembly assem = Assembly.LoadWithPartialName(
                "PF.DatasetComparison.GUI.ComparisonDxPanel");

            Type type = assem.GetType(
                "ZenbeFen.Components.CoDIABased.PF" +
                ".DatasetComparison.GUI.ComparisonDxPanel.CompareMainPanelDx");

            // Create object instance from type
            Object obj = Activator.CreateInstance(type);
            // Both checks must pass: the host uses the instance as a Control for layout and as
            // IComparisonGuiPanel for all panel calls.
            DbC.RequireParameterNotNull(this, obj as IComparisonGuiPanel);
            DbC.RequireParameterNotNull(this, obj as Control);
            return obj as Control;
        }

        #region DTM callbacks

        /// <summary>
        /// This method is used to keep track of changes in the DTM's
        /// connection state.
        /// </summary>
        private void DtmInfo_ConnectionStateChanged(
            object sender, EventArgs args)
        {
            // Events that arrive after disposal, or after _DtmInfo has been cleared, are ignored.
            if (_disposed)
            {
                return;
            }

            if (_DtmInfo == null)
            {
                return;
            }

            UpdateConnectionState(_DtmInfo.ConnectionState);
        }

        private void UpdateConnectionState(
            DtmConnectionState connectionState)
        {
            // The event may arrive off the UI thread. BeginInvoke queues this same method on the
            // control's thread and returns at once, and the queued call then finds InvokeRequired
            // false.
            if (InvokeRequired)
            {
                UpdateConnectionStateHandler updateCsHandler = 
                    new UpdateConnectionStateHandler(
                    UpdateConnectionState);
                BeginInvoke(updateCsHandler, connectionState);
                return;
            }

            //
            // Change the connection state
            //
            _DtmBridge.DtmInfo.UpdateConnectionState(
                connectionState);
        }

        #endregion

    }
}
