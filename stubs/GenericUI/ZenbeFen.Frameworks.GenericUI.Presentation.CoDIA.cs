// Stand-in for ZenbeFen.Frameworks.GenericUI (ZenbeFen.Frameworks.GenericUI.Presentation.CoDIA), written from this project's callers.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.Logging;
using CoDIA.Services.Application.UserInteraction.FunctionExecutionService;
using ZenbeFen.Frameworks.GenericUI.DtmBridge;
using ZenbeFen.Frameworks.GenericUI.DtmBridge.CoDIA;
using ZenbeFen.Frameworks.GenericUI.Presentation.Messages;

namespace ZenbeFen.Frameworks.GenericUI.Presentation.CoDIA
{
    /// <summary>
    /// A CoDIA module's user interface (the [Control] of a <see cref="CodiaControlPort"/>). When
    /// the host gives it to its control port it creates its bridge (<see cref="CreateDtmBridge"/>);
    /// when the port is active it builds itself from the layout that the port's configuration
    /// attribute "UserInterfaceLayout" names (default "CustomModule"), through the builder of
    /// <see cref="CreateDtmUserInterfaceBuilder"/>: it adds the layout's controls, registers those
    /// that take part in the messaging, sends each the initialize-data message with the bridge and
    /// raises <see cref="UserInterfaceInitialized"/>. It is the interaction manager of its parts:
    /// a message sent by one part goes to every registered part.
    /// </summary>
    public class CodiaDtmUserInterfaceBase : UserControl, IGuiInteractionManager
    {
        /// <summary>Configuration attribute of the control port naming the layout.</summary>
        public const string LayoutConfigurationAttribute = "UserInterfaceLayout";

        /// <summary>Layout used when the configuration names none: the module's own layout.</summary>
        public const string DefaultLayoutName = "CustomModule";

        private readonly List<IGuiInteractionClient> _Clients = new List<IGuiInteractionClient>();
        private CodiaControlPort _ControlPort;
        private IDtmBridge _DtmBridge;
        private XmlDocument _Layout;
        private ToolStrip _ToolBar;
        private GuiLockTypes _GuiLockLevel = GuiLockTypes.GUILOCKTYPE_NO_LOCK;
        private bool _IsUserInterfaceInitialized;

        /// <summary>Raised once the layout's controls are built and initialized.</summary>
        public event EventHandler UserInterfaceInitialized;

        public CodiaControlPort ControlPort
        {
            get { return _ControlPort; }
        }

        public IDtmBridge DtmBridge
        {
            get { return _DtmBridge; }
        }

        public bool IsUserInterfaceInitialized
        {
            get { return _IsUserInterfaceInitialized; }
        }

        public GuiLockTypes GuiLockLevel
        {
            get { return _GuiLockLevel; }
            set
            {
                if (_GuiLockLevel != value)
                {
                    _GuiLockLevel = value;
                    OnGuiLockLevelChanged();
                }
            }
        }

        protected virtual IDtmBridge CreateDtmBridge()
        {
            return new CodiaDtmBridge(this);
        }

        public virtual IDtmUserInterfaceBuilder CreateDtmUserInterfaceBuilder()
        {
            return new DtmUserInterfaceBuilder();
        }

        protected virtual void OnGuiLockLevelChanged()
        {
        }

        /// <summary>Called by the control port the host gave this user interface to.</summary>
        internal void AttachControlPort(CodiaControlPort controlPort)
        {
            _ControlPort = controlPort;
            _DtmBridge = CreateDtmBridge();
            CodiaDtmBridge codiaBridge = _DtmBridge as CodiaDtmBridge;
            if (codiaBridge != null)
            {
                controlPort.SetDtmBridge(codiaBridge);
            }
        }

        /// <summary>Called by the control port once it is active: builds the user interface (in the UI thread).</summary>
        internal void ControlPortActivated()
        {
            if (IsHandleCreated && InvokeRequired)
            {
                BeginInvoke((MethodInvoker)InitializeUserInterface);
            }
            else
            {
                InitializeUserInterface();
            }
        }

        /// <summary>Builds the user interface; when that fails the reason is logged and shown in place of the layout.</summary>
        private void InitializeUserInterface()
        {
            if (_IsUserInterfaceInitialized || IsDisposed)
            {
                return;
            }
            try
            {
                BuildUserInterface();
            }
            catch (Exception e)
            {
                Exception cause = e;
                while (cause is System.Reflection.TargetInvocationException && cause.InnerException != null)
                {
                    cause = cause.InnerException;
                }
                Log.Error(this, "The user interface could not be built: " + cause);
                Controls.Clear();
                Controls.Add(new Label { Dock = DockStyle.Fill, Text = "The user interface could not be built: " + cause.Message });
            }
        }

        private void BuildUserInterface()
        {
            string layoutName = DefaultLayoutName;
            string configured;
            if (_ControlPort != null && _ControlPort.ModuleConfig.TryGetValue(LayoutConfigurationAttribute, out configured) && !string.IsNullOrEmpty(configured))
            {
                layoutName = configured;
            }
            IDtmUserInterfaceBuilder builder = CreateDtmUserInterfaceBuilder();
            _Layout = builder.GetLayout(layoutName);
            if (_Layout == null)
            {
                Log.Warn(this, "No user interface layout '" + layoutName + "'.");
            }
            Control[] controls = builder.CreateControls(_Layout);
            SuspendLayout();
            // docked controls are laid out from the last added: add in reverse to keep the layout's order
            for (int i = controls.Length - 1; i >= 0; i--)
            {
                Controls.Add(controls[i]);
            }
            ResumeLayout(true);
            foreach (Control control in controls)
            {
                IGuiInteractionClient client = control as IGuiInteractionClient;
                if (client != null)
                {
                    client.Initialize(this);
                }
            }
            SendMessage(new GuiInitializeDataControlMessage(this, _DtmBridge));
            _IsUserInterfaceInitialized = true;
            EventHandler handler = UserInterfaceInitialized;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        public void RegisterClient(IGuiInteractionClient client)
        {
            if (client != null && !_Clients.Contains(client))
            {
                _Clients.Add(client);
            }
        }

        /// <summary>Delivers the message to every registered part (each ignores its own); the tool bar message is handled here.</summary>
        public void SendMessage(IGuiMessage message)
        {
            if (message == null)
            {
                return;
            }
            if (message is GuiDtmToolBarAddItemsFromConfigurationMessage)
            {
                AddToolBarItemsFromLayout();
            }
            foreach (IGuiInteractionClient client in _Clients.ToArray())
            {
                client.ReceiveMessage(message);
            }
        }

        /// <summary>Each <c>ToolBar/Item</c> of the layout becomes a button that invokes its function through the function execution service.</summary>
        private void AddToolBarItemsFromLayout()
        {
            if (_Layout == null)
            {
                return;
            }
            foreach (XmlElement item in _Layout.SelectNodes("//ToolBar/Item"))
            {
                if (_ToolBar == null)
                {
                    _ToolBar = new ToolStrip { Dock = DockStyle.Top };
                    Controls.Add(_ToolBar);
                }
                string function = item.GetAttribute("Function");
                ToolStripButton button = new ToolStripButton(item.HasAttribute("Text") ? item.GetAttribute("Text") : function);
                button.Click += (sender, e) =>
                {
                    CodiaDtmBridge bridge = _DtmBridge as CodiaDtmBridge;
                    IFunctionExecutionServer server = bridge == null || bridge.ServiceManager == null ? null : bridge.ServiceManager.FunctionExecutionService.Server;
                    if (server != null)
                    {
                        server.InvokeFunctionRequest(CoRoutine.NewRequestIdentifier(), new FunctionIdentifier(function));
                    }
                };
                _ToolBar.Items.Add(button);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _Clients.Clear();
            }
            base.Dispose(disposing);
        }
    }
}
