/*
 * Abstract presentation-model port that connects a user-interface control with the device data,
 * function-execution and messaging services. On activation it answers the port request, creates
 * the observer manager and attaches the UI through a user-interaction proxy. It then reads the
 * top-level function list and resolves the module labels, and only after that does it subscribe to
 * device-state parameters and tell the UI it may open. Subscription callbacks cache each state in
 * a private field and forward the change to the UI through the proxy, while requests from the UI
 * come back into OnReceiveDataFromUI as a request id plus a positional argument array.
 * Deactivation unsubscribes, asks a live UI to shut down, and then releases services and the UI
 * link, with named request-queue entries bracketing the subscriptions, the UI shutdown handshake
 * and the coroutine sequences.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using CoDIA.Infrastructure.Localization;
using CoDIA.Services.Application.UserInteraction.MessagingService;
using PrireLin.BaseLib.CALTEZO.Interfaces.Ports;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces;
using CoDIA.Infrastructure.Logging;
using PrireLin.BaseLib.CALTEZO.Configuration;
using CoDIA.Services.Application.UserInteraction.FunctionExecutionService;
using PrireLin.BaseLib.GUI.PresentationModel.Interfaces;
using CoDIA.BasicDataTypes;
using CoDIA.Services.Application.DataAccess.BaseSubscriptionService;
using CoDIA.Services.Application.DataAccess.DataAccessService;
using CoDIA.Extension.DataTypes;
using CoDIA.Services.AbstractService;
using PrireLin.BaseLib.GUI.Presentation.Interfaces;
using PrireLin.BaseLib.CALTEZO.Interfaces;
using CoDIA.Infrastructure.Exceptions;
using PrireLin.BaseLib.GUI.Core;
using PrireLin.BaseLib.GUI.Core.Interfaces;
using CoDIA.Infrastructure.DesignByContract;
using System.ComponentModel;
using CoDIA.Services.Infrastructure.Base.TimerService;
using PrireLin.BaseLib.GUI.DataAccess;
using PrireLin.BaseLib.GUI.Interfaces;
using PrireLin.BaseLib.GUI.Interfaces.Enumerations;
using CoDIA.Services.Implementation.Clients.Application.UserInteraction.FunctionExecutionService;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.AsynchronousExecution.Implementation;
using CoDIA.Infrastructure.Threading.UIThread;

namespace PrireLin.BaseLib.GUI.PresentationModel
{
    //*****************************************************************************
    /// <summary>
    /// Derived classes must call base.
    /// </summary>
    //*****************************************************************************
    public abstract class ControlPortBase : PrireLin.BaseLib.CALTEZO.Ports.DynamicPort, IPresentationModelBase
    {
        /// <summary>
        /// Public alias names for other code. Inside this class the aliases are always read back
        /// through ServiceManager, which receives the constructor's alias arguments via
        /// OnCreateServiceManager.
        /// </summary>
        public const string MessagingPortName = "MessagingPortAlias";
        public const string FunctionExecutionPortName = "FunctionExecutionPortAlias";
        public const string DataAccessPortAlias = "DataAccessPortAlias";

        /// <summary>
        /// Set in Initialize from the hosted control. AttachModelToUserInterface and
        /// DetachModelFromUserInterface require it, so Initialize must run before activation.
        /// </summary>
        protected IPresentationBase _UserInterface;
        protected IGUIUserInteractionProxy _GUIUserInteractionProxy;
        /// <summary>
        /// Created once in the constructor by the abstract factory. Service calls, alias lookups
        /// and the ServiceEvents callback registry all go through this object.
        /// </summary>
        private ControlPortServiceManagerBase _ServiceManager;
        /// <summary>
        /// Created in OnPortActivateRequest and disposed in Shutdown. RegisterSubscriptionCallback
        /// and UnregisterSubscriptionCallback dereference it, so they only work between those two
        /// points.
        /// </summary>
        private IObserverManager _ObserverManager;
        /// <summary>
        /// Filled in InitializeServicesRequest from the port initialization data and exposed to
        /// derived classes through FunctionHandle.
        /// </summary>
        private FunctionInstanceHandle _FunctionHandle;
        /// <summary>
        /// Connection, diagnosis and role fields start at Disconnected, Bad and OPERATOR in the
        /// constructor and keep those values until a subscription callback reports otherwise.
        /// </summary>
        private EConnectionState _ConnectionState;
        private DeviceDiagnosisStatus _DeviceDiagnosisState;
        private bool _DeviceIsLocked;
        private DtmUserRole _UserRole;
        private bool _IsAdmin;
        private bool _IsOnline;
        private bool _IsCommunicationEnabled;
        private bool _IsLockedDataset;
        private bool _IsModifiedDataset;
        /// <summary>
        /// Starts false and is only changed by OnPerformPermitModalDialogsUpdate. While it is
        /// false, OnReceiveDataFromUI silently drops ShowMessageBox requests.
        /// </summary>
        private bool _IsModalDialogPermit;
        /// <summary>
        /// Holds a copy of the extra arguments of the last ShowMessageBox call for the UI to read
        /// through MsgBoxArgs. It starts as an empty array so the first Array.Clear has something
        /// valid to clear.
        /// </summary>
        private object[] _MsgBoxArgs;
        /// <summary>
        /// Created in OnPortActivated. The Configuration getter dereferences it, so reading
        /// Configuration before activation throws.
        /// </summary>
        private ConfigurationValue _Configuration;
        /// <summary>
        /// Maps Text and Help data references of modules listed by the device to their resolved
        /// label strings. Keys are added with null values in the first read stage, and values are
        /// filled in the second stage when the device returns a localized string.
        /// </summary>
        private Hashtable _FunctionManageModules;
        /// <summary>
        /// Created by a virtual factory in the constructor. Its FunctionFinishedNotification is
        /// hooked to the function-execution client on activation and unhooked on deactivation, and
        /// IsFunctionFinished is passed through to it.
        /// </summary>
        private GUIFunctionExecutionHandler _GUIFunctionExecutionHandler;

        /// <summary>
        /// Reached through ReadDataAccess, which is called by both GetDeviceModelParameter
        /// overloads and by the UI's ReadModellParam request. dataType is typeof(IDataPath) for a
        /// single path or typeof(IDataPath[]) for several paths, the same convention that
        /// InvokeServiceAdapterAccess understands.
        /// </summary>
        protected abstract void OnReadDataAccess(int requestId, Type dataType, params string[] args);

        /// <summary>
        /// Reached through WriteDataAccess, which SetDeviceModelParameter calls after registering
        /// the result callback. The args are the path parts of the target parameter.
        /// </summary>
        protected abstract void OnWriteDataAccess(int requestId, CoDIAValue dataValue, params string[] args);

        /// <summary>
        /// Called from the base constructor with the constructor's aliases, so an override runs
        /// before any field initializer or constructor body of the derived class.
        /// </summary>
        protected abstract ControlPortServiceManagerBase OnCreateServiceManager(string defaultDataPortAlias, string messagingPortAlias, string functionExecutionPortAlias, params string[] optionalPortAliases);

         /// <summary>
        /// Constructor.
        /// </summary>
        protected ControlPortBase(string defaultDataPortAlias,
                                  string messagingPortAlias,
                                  string functionExecutionPortAlias,
                                  params string[] optionalPortAliases)
            : base(false)
        {
            // Field initialization order matters here: the collections and default states are set
            // before the virtual factories run, so an override that reads them sees defined
            // values.
            _MsgBoxArgs = new object[0];

            
            _FunctionManageModules = new Hashtable();

            // Until the user-level, connection-state and diagnosis values arrive, the UI sees the
            // operator role, a disconnected device and a bad diagnosis state.
            _UserRole = DtmUserRole.DtmUserRole_OPERATOR;
            _ConnectionState = EConnectionState.EConnectionState_Disconnected;
            _DeviceDiagnosisState = DeviceDiagnosisStatus.DiagStatus_Bad;

            // These three virtual calls run inside the base constructor, so overrides execute
            // before the derived constructor body and must not rely on state that body sets. The
            // proxy and the execution handler exist before the service manager is created.
            _GUIUserInteractionProxy = OnCreateGUIInteractionProxy();
            _GUIFunctionExecutionHandler = OnGetGUIFunctionExecutionHandler();
            _ServiceManager = OnCreateServiceManager(defaultDataPortAlias, messagingPortAlias, functionExecutionPortAlias, optionalPortAliases);
        }

        #region FN_DevDescr
        //--- FN_DevDescr ---//
        public string FMECModulFunction = "Functions.EC_Dialog";
        public string FMEVModulFunction = "Functions.EV_Dialog";
        public string FMLinOnModulFunction = "Functions.LinOnline";
        public string FMLinOffModulFunction = "Functions.LinOffline";
        public string FMUDMModulFunction = "Functions.UDM_Dialog";
        public string FMOCPModulFunction = "Functions.OneClickPrint_GUI";
        public string FMCMPModulFunction = "Functions.Compare_Dialog";
        public string FMHRModulFunction = "Functions.HistoROM_Dialog";
        public string FMCONCModulFunction = "Functions.Concentration_Dialog";
        public string FMViscosityModulFunction = "Functions.Viscosity_Dialog";
        public string FMLinearizationModulFunction = "Functions.Linearization_Dialog";
        public string FMABOUTModulFunction = "Functions.AboutBox_Dialog";

        //--- FM Text and Help ---//
        private string FMECTextFunc = "Functions.EC_Dialog.Text";
        /// <summary>
        /// When the device lists the matching top-level function, the Text and Help references
        /// become keys of _FunctionManageModules, and GetFMModulInfo looks them up by exactly these
        /// strings.
        /// </summary>
        private string FMEVTextFunc = "Functions.EV_Dialog.Text";
        private string FMLinOnTextFunc = "Functions.LinOnline.Text";
        private string FMLinOffTextFunc = "Functions.LinOffline.Text";
        private string FMUDMTextFunc = "Functions.UDM_Dialog.Text";
        private string FMOCPTextFunc = "Functions.OneClickPrint_GUI.Text";
        private string FMCMPTextFunc = "Functions.Compare_Dialog.Text";
        private string FMHRTextFunc = "Functions.HistoROM_Dialog.Text";
        private string FMCONCTextFunc = "Functions.Concentration_Dialog.Text";
        private string FMViscosityTextFunc = "Functions.Viscosity_Dialog.Text";
        private string FMLinearizationTextFunc = "Functions.Linearization_Dialog.Text";
        private string FMABOUTTextFunc = "Functions.AboutBox_Dialog.Text";
        private string FMModulesVisibilityTextFunc = "Functions.VisibilityInToolbar.Text";

        private string FMECHelpFunc = "Functions.EC_Dialog.Help";
        private string FMEVHelpFunc = "Functions.EV_Dialog.Help";
        private string FMLinOnHelpFunc = "Functions.LinOnline.Help";
        private string FMLinOffHelpFunc = "Functions.LinOffline.Help";
        private string FMUDMHelpFunc = "Functions.UDM_Dialog.Help";
        private string FMOCPHelpFunc = "Functions.OneClickPrint_GUI.Help";
        private string FMCMPHelpFunc = "Functions.Compare_Dialog.Help";
        private string FMHRHelpFunc = "Functions.HistoROM_Dialog.Help";
        private string FMCONCHelpFunc = "Functions.Concentration_Dialog.Help";
        private string FMViscosityHelpFunc = "Functions.Viscosity_Dialog.Help";
        private string FMLinearizationHelpFunc = "Functions.Linearization_Dialog.Help";
        private string FMABOUTHelpFunc = "Functions.AboutBox_Dialog.Help";
        private string FMModulesVisibilityHelpFunc = "Functions.VisibilityInToolbar.Help";

        /// <summary>
        /// Protected references that derived classes can use. OnSubscribeFunctionManagerParameter
        /// takes the second element of each reference returned by OnGetFMFunctions as the module
        /// name, which fits strings of this shape.
        /// </summary>
        protected string FMECEnabledFunc = "Functions.EC_Dialog.IsEnabled";
        protected string FMEVEnabledFunc = "Functions.EV_Dialog.IsEnabled";
        protected string FMLinOnEnabledFunc = "Functions.LinOnline.IsEnabled";
        protected string FMLinOffEnabledFunc = "Functions.LinOffline.IsEnabled";
        protected string FMUDMEnabledFunc = "Functions.UDM_Dialog.IsEnabled";
        protected string FMOCPEnabledFunc = "Functions.OneClickPrint_GUI.IsEnabled";
        protected string FMCMPEnabledFunc = "Functions.Compare_Dialog.IsEnabled";
        protected string FMHREnabledFunc = "Functions.HistoROM_Dialog.IsEnabled";
        protected string FMCONCEnabledFunc = "Functions.Concentration_Dialog.IsEnabled";
        protected string FMViscosityEnabledFunc = "Functions.Viscosity_Dialog.IsEnabled";
        protected string FMABOUTEnabledFunc = "Functions.AboutBox_Dialog.IsEnabled";
        protected string FMModulesVisibilityFunc = "Functions.VisibilityInToolbar.IsEnabled";

        /// <summary>
        /// When a requested module is not among the device's top-level functions,
        /// OnSubscribeFunctionManagerParameter pairs these IsVisible references with a false value
        /// and sends them to the UI.
        /// </summary>
        protected string FMECVisibleFunc = "Functions.EC_Dialog.IsVisible";
        protected string FMEVVisibleFunc = "Functions.EV_Dialog.IsVisible";
        protected string FMLinOnVisibleFunc = "Functions.LinOnline.IsVisible";
        protected string FMLinOffVisibleFunc = "Functions.LinOffline.IsVisible";
        protected string FMUDMVisibleFunc = "Functions.UDM_Dialog.IsVisible";
        protected string FMOCPVisibleFunc = "Functions.OneClickPrint_GUI.IsVisible";
        protected string FMCMPVisibleFunc = "Functions.Compare_Dialog.IsVisible";
        protected string FMHRVisibleFunc = "Functions.HistoROM_Dialog.IsVisible";
        protected string FMCONCVisibleFunc = "Functions.Concentration_Dialog.IsVisible";
        protected string FMViscosityVisibleFunc = "Functions.Viscosity_Dialog.IsVisible";
        protected string FMABOUTVisibleFunc = "Functions.AboutBox_Dialog.IsVisible";

        protected string FMECLockedFunc = "Functions.EC_Dialog.IsLocked";
        protected string FMEVLockedFunc = "Functions.EV_Dialog.IsLocked";
        protected string FMCMPLockedFunc = "Functions.Compare_Dialog.IsLocked";
        protected string FMHRLockedFunc = "Functions.HistoROM_Dialog.IsLocked";
        protected string FMCONCLockedFunc = "Functions.Concentration_Dialog.IsLocked";
        protected string FMViscosityLockedFunc = "Functions.Viscosity_Dialog.IsLocked";
        protected string FMABOUTLockedFunc = "Functions.AboutBox_Dialog.IsLocked";
        protected string FMLinOnLockedFunc = "Functions.LinOnline.IsLocked";
        protected string FMLinOffLockedFunc = "Functions.LinOffline.IsLocked";


        #endregion

        #region ObligatoryBaseClass
        #region FN_Shutdown

        /// <summary>
        /// Final teardown step, reached from OnShutdownFallback or from a Close request sent by the
        /// UI. It disposes the observer manager, so activation must have created it, and removes
        /// the GUIShutdownActions entry that OnPortDeactivate queued, before the base finishes
        /// shutdown.
        /// </summary>
        protected virtual void Shutdown()
        {
            Log.Notice(this, "MethodEnter: ControlPortBase.Shutdown");
            _ObserverManager.Dispose();
            RemoveRequestFromQueue("GUIShutdownActions");
            ShutdownAfterReleaseAllRequests();
        }

        /// <summary>
        /// Default returns null, which makes OnSubscribeFunctionManagerParameter do nothing.
        /// Derived classes return the function-manager references they want tracked.
        /// </summary>
        protected virtual string[] OnGetFMFunctions()
        {
            return null;
        }

        /// <summary>
        /// Used when the UI cannot take part in shutdown, and also when a live UI answers the
        /// GUIReqId_Shutdown message. In both cases it ends in Shutdown.
        /// </summary>
        protected virtual void OnShutdownFallback()
        {
            Log.Notice(this, "MethodEnter: ControlPortBase.OnShutdownFallback");
            Shutdown();
        }

        /// <summary>
        /// Registered by OnPortDeactivate and unhooked here at once, so a later trigger does not
        /// run it again. A live UI receives GUIReqId_Shutdown and replies through the proxy, and
        /// that reply reaches OnReceiveDataFromUI, which calls OnShutdownFallback. A dead UI takes
        /// the fallback directly.
        /// </summary>
        protected override void OnShutdownStart(IPortBase port)
        {
            Log.Notice(this, "MethodEnter: ControlPortBase.OnShutdownStart");
            base.OnShutdownStart(port);
            ShutdownStartEvent -= new ShutdownHandler(OnShutdownStart);
            
            if (IsUIAlive == true)
            {
                _GUIUserInteractionProxy.SendMessage(this, (int)GUIRequestIDs.GUIReqId_Shutdown, CoDIAException.Success);
            }
            else
            {
                OnShutdownFallback();
            }
        }

        /// <summary>
        /// Unhooks itself first, like OnShutdownStart. Services are released before the UI is
        /// detached, and the base call comes last so the base sees a port whose services and UI
        /// link are already gone.
        /// </summary>
        protected override void OnShutdownEnd(IPortBase port)
        {
            Log.Notice(this, "MethodEnter: ControlPortBase.OnShutdownEnd");
            ShutdownEndEvent -= new ShutdownHandler(OnShutdownEnd);            
            ServiceManager.ReleaseServices();            
            DetachModelFromUserInterface();            
            base.OnShutdownEnd(port);
        }

        #endregion

        #region FN_ObligatoryProtected

        /// <summary>
        /// Factory called from the constructor. Overrides may return a specialized handler but must
        /// not rely on derived-class fields.
        /// </summary>
        protected virtual GUIFunctionExecutionHandler OnGetGUIFunctionExecutionHandler()
        {
            return new GUIFunctionExecutionHandler(this);
        }

        /// <summary>
        /// Factory called from the constructor. The proxy it returns carries every message between
        /// this model and the UI in both directions.
        /// </summary>
        protected virtual IGUIUserInteractionProxy OnCreateGUIInteractionProxy()
        {
            return new GUIUserInteractionProxy(this);
        }

        /// <summary>
        /// Decides whether a result callback has to be passed back through the proxy instead of
        /// being called here. args[0] must be one of the four callback delegate types, and its
        /// Target is the object that owns the callback. The result is true only when that object
        /// implements ISynchronizeInvoke, as a WinForms control does, and the UI is alive. For a
        /// static method Target is null, so the result is false. An empty args array throws on
        /// args[0], but callers in this class check args[0]'s type first.
        /// </summary>
        protected virtual bool OnMustDelegateToUserInterface(object[] args)
        {
            bool result = false;
            object receiver = null;

            if (args[0] is CoDIAValueReaderCallback)
            {
                receiver = ((CoDIAValueReaderCallback)args[0]).Target;
            }
            else if (args[0] is CoDIAValueMultiReaderCallback)
            {
                receiver = ((CoDIAValueMultiReaderCallback)args[0]).Target;
            }
            else if (args[0] is ResultEventHandler)
            {
                receiver = ((ResultEventHandler)args[0]).Target;
            }
            else if (args[0] is ResultReturnEventHandler)
            {
                receiver = ((ResultReturnEventHandler)args[0]).Target;
            }

            if (receiver != null)
            {
                result = IsUIAlive && receiver is ISynchronizeInvoke;
            }
            return result;
        }

        /// <summary>
        /// The activation response is sent before anything else. The observer manager must exist
        /// before OnPortActivated, because the chained read it starts ends by registering
        /// subscriptions.
        /// </summary>
        protected override void OnPortActivateRequest(int requestId)
        {
            Log.Notice(this, "MethodEnter: OnPortActivateRequest");

            PortConnectClient.PortActivateResponse(requestId, CoDIAException.Success);            
            _ObserverManager = CreateObserverManager();
            OnPortActivated();
        }

        /// <summary>
        /// Queues GUIShutdownActions, which Shutdown removes. OnPortDeactivateRequestSet
        /// unsubscribes everything, the shutdown handlers are hooked, and only then is the start
        /// event raised, so OnShutdownStart is already listening when the event fires.
        /// </summary>
        protected override void OnPortDeactivate(int portDeactivateRequestId)
        {
            Log.Notice(this, "MethodEnter: ControlPortBase.OnPortDeactivate");
            AddRequestToQueue("GUIShutdownActions");
            OnPortDeactivateRequestSet(portDeactivateRequestId);
            ShutdownStartEvent += OnShutdownStart;
            ShutdownEndEvent += OnShutdownEnd;
            TriggerShutdownStartEvent();
        }

        /// <summary>
        /// Startup order: base activation, UI attach (checked by DbC), configuration object, then
        /// the asynchronous module-info read, whose completion handlers later subscribe to
        /// parameters and open the UI.
        /// </summary>
        protected override void OnPortActivated()
        {
            Log.Notice(this, "MethodEnter: ControlPortBase.OnPortActivated");
            base.OnPortActivated();
            DbC.Assert(this, AttachModelToUserInterface(), "Didn't initialized user interface presentation layer.");
            _Configuration = new ConfigurationValue(new Configuration(this));
            ReadFunctionManagerModuleInfos();

            // Marks subscriptions as active. UnregisterSubscriptionCallback removes this entry
            // again once the observer manager has no observers left.
            AddRequestToQueue("BaseSubscriptionActive");

            // PortActivated subscribers run before the FunctionFinished handler is hooked on the
            // next statement, and before the module-info read has completed.
            if (PortActivated != null)
            {
                PortActivated(this, EventArgs.Empty);
            }

            (ServiceManager.GetFunctionExecutionServiceClient() as FunctionExecutionClient).FunctionFinished += new FunctionExecutionClient.FunctionFinishedEventHandler(_GUIFunctionExecutionHandler.FunctionFinishedNotification);
        }

        /// <summary>
        /// Every step mirrors OnPortActivated. Removing a newly created delegate works because C#
        /// delegates with the same target and method compare equal. The UI is told to close (Open
        /// with false), and the custom, function-manager and standard subscriptions are dropped in
        /// the reverse of the order in which they were made.
        /// </summary>
        protected override void OnPortDeactivateRequestSet(int portDeactivatedRequestId)
        {
            Log.Notice(this, "MethodEnter: ControlPortBase.OnPortDeactivateRequestSet");
            (ServiceManager.GetFunctionExecutionServiceClient() as FunctionExecutionClient).FunctionFinished -= new FunctionExecutionClient.FunctionFinishedEventHandler(_GUIFunctionExecutionHandler.FunctionFinishedNotification);
            base.OnPortDeactivateRequestSet(portDeactivatedRequestId);

            _GUIUserInteractionProxy.SendMessage(this, (int)GUIRequestIDs.GUIReqId_Open, CoDIAException.Success, false); 
            OnSubscribeCustomParameter(false);       
            OnSubscribeFunctionManagerParameter(false);
            OnSubscribeStandardDeviceModelParameter(false);

            if (PortDeactivated != null)
            {
                PortDeactivated(this, EventArgs.Empty);
            }    
        }

        /// <summary>
        /// Helper that maps a read or write request onto the service manager. A single-path read
        /// joins all args into one DataPath, an array-path read makes one DataPath per arg and uses
        /// the multi-reader, and any other dataType is ignored. A write needs at least one arg and
        /// is skipped otherwise.
        /// </summary>
        protected virtual void InvokeServiceAdapterAccess(IControlPortServiceManagerBase serviceManagerBase, int requestId, Type dataType, CoDIAValue dataValue, bool reading, params string[] args)
        {
            if (reading == true)
            {
                if (dataType == typeof(IDataPath))
                {
                    serviceManagerBase.InvokeDeviceModelReader(requestId, new DataPath(args));
                }
                else if (dataType == typeof(IDataPath[]))
                {
                    // Example: args {"A.B", "C.D"} give two DataPath entries, and a single
                    // multi-read covers both paths under the same requestId.
                    IDataPath[] paths = new IDataPath[args.Length];
                    paths.Initialize();
                    for (int i = 0; i < paths.Length; i++)
                    {
                        paths[i] = new DataPath(args[i]);
                    }
                    serviceManagerBase.InvokeDeviceModelMultiReader(requestId, paths);
                }
                return;
            }
            else if (args != null && args.Length > 0)
            {
                // All args form one path for the written value, the same way a single-path read
                // builds its path.
                serviceManagerBase.InvokeDeviceModelWriter(requestId, new DataPath(args), dataValue);
            }
        }

        /// <summary>
        /// Hook for derived classes. It is called with true after the standard and function-manager
        /// subscriptions on activation, and with false first during deactivation.
        /// </summary>
        protected virtual void OnSubscribeCustomParameter(bool serviceActivated)
        {
        }

        /// <summary>
        /// For each reference from GetFMFunctions, the module name is the second element of its
        /// DataObjectReferenceValue. If _FunctionManageModules holds a key for the same module, the
        /// device has that module and the reference is subscribed or unsubscribed on the
        /// function-execution port. Otherwise the UI gets an attribute message built from a false
        /// value.
        /// </summary>
        protected virtual void OnSubscribeFunctionManagerParameter(bool serviceActivated)
        {
            string[] modules = GetFMFunctions();
            if (modules != null)
            {
                bool alreadySubscribed;
                string subscribedModule, subscribeRequestedModule;
                FMTokenizer fmTokenizer;

                foreach (string functionParameter in modules)
                {
                    alreadySubscribed = false;
                    subscribedModule = (new DataObjectReferenceValue(functionParameter)).Value[1];

                    // The keys are the Text and Help references added in the first module-info
                    // read stage, so a match means the device listed this module as a top-level
                    // function. The loop stops at the first match.
                    foreach (string moduleData in _FunctionManageModules.Keys)
                    {
                        subscribeRequestedModule = (new DataObjectReferenceValue(moduleData)).Value[1];
                        alreadySubscribed = subscribedModule.Equals(subscribeRequestedModule);
                        if (alreadySubscribed == true)
                        {
                            if (serviceActivated == true)
                            {
                                // Value changes for this reference arrive in
                                // OnFMFunctionValuesUpdate, which forwards them to the UI as
                                // FMTokenizer messages.
                                RegisterSubscriptionCallback(FunctionExecutionPortAlias, functionParameter, OnFMFunctionValuesUpdate);
                            }
                            else
                            {
                                UnregisterSubscriptionCallback(functionParameter);
                            }
                            break;
                        }
                    }
                    // This branch runs on activation and on deactivation alike, because no
                    // subscription exists to remove for a module the device does not have.
                    if (alreadySubscribed == false)
                    {
                        fmTokenizer = null;
                        switch (subscribedModule)
                        {
                        case "EC_Dialog":
                                fmTokenizer = new FMTokenizer(new BooleanValue(false), FMECVisibleFunc);
                            break;
                        case "EV_Dialog":
                                fmTokenizer = new FMTokenizer(new BooleanValue(false), FMEVVisibleFunc);
                            break;
                        case "LinOnline":
                                fmTokenizer = new FMTokenizer(new BooleanValue(false), FMLinOnVisibleFunc);
                            break;
                        case "UDM_Dialog":
                                fmTokenizer = new FMTokenizer(new BooleanValue(false), FMUDMVisibleFunc);
                            break;
                        case "OneClickPrint_GUI":
                                fmTokenizer = new FMTokenizer(new BooleanValue(false), FMOCPVisibleFunc);
                            break;
                        case "Compare_Dialog":
                                fmTokenizer = new FMTokenizer(new BooleanValue(false), FMCMPVisibleFunc);
                            break;
                        case "HistoROM_Dialog":
                                fmTokenizer = new FMTokenizer(new BooleanValue(false), FMHRVisibleFunc);
                            break;
                        case "Concentration_Dialog":
                                fmTokenizer = new FMTokenizer(new BooleanValue(false), FMCONCVisibleFunc);
                            break;
                        case "Viscosity_Dialog":
                                fmTokenizer = new FMTokenizer(new BooleanValue(false), FMViscosityVisibleFunc);
                            break;
                        case "AboutBox_Dialog":
                                fmTokenizer = new FMTokenizer(new BooleanValue(false), FMABOUTVisibleFunc);
                            break;
                        case "VisibilityInToolbar":
                                fmTokenizer = new FMTokenizer(new BooleanValue(false), FMModulesVisibilityFunc);
                            break;
                        }
                        // Only the log line depends on a case having matched. The message below is
                        // sent either way, carrying whatever fmTokenizer holds.
                        if (fmTokenizer != null)
                        {
                            Log.Notice(this, "OnSubscribeFunctionManagerParameter: " + fmTokenizer.ToString());
                        }
                        _GUIUserInteractionProxy.SendMessage(this, (int)GUIRequestIDs.GUIReqId_FMModuleAttributes, CoDIAException.Success, fmTokenizer);
                    }
                }
            }
        }

        /// <summary>
        /// The locking-state path comes from the configuration attribute LockingState, so the
        /// configuration must be readable when this runs. Unsubscribing goes in the reverse of the
        /// subscribe order. OnPortDeactivateRequestSet calls this branch last, after the custom and
        /// function-manager subscriptions have been dropped.
        /// </summary>
        protected virtual void OnSubscribeStandardDeviceModelParameter(bool serviceActivated)
        {
            string lockingPath = GetConfigAttribute("LockingState");
            if (serviceActivated == true)
            {
                RegisterSubscriptionCallback(DefaultDataPortAlias, "CommunicationInformation.ConnectionState", OnPerformConnectionStateUpdate);
                RegisterSubscriptionCallback(DefaultDataPortAlias, "CommunicationInformation.CommunicationEnabled", OnPerformCommunicationEnabledUpdate);
                RegisterSubscriptionCallback(DefaultDataPortAlias, "DatasetState.DataSetLocked", OnPerformDatasetLockedUpdate);
                RegisterSubscriptionCallback(DefaultDataPortAlias, "DatasetState.ModifiedInDevice", OnPerformDatasetModifiedInDeviceUpdate);
                RegisterSubscriptionCallback(DefaultDataPortAlias, "EnvironmentInformation.ModalDialogsAllowed", OnPerformPermitModalDialogsUpdate);
                RegisterSubscriptionCallback(DefaultDataPortAlias, "UserInformation.UserLevel.Id", OnPerformUserRoleUpdate);
                RegisterSubscriptionCallback(DefaultDataPortAlias, "EnvironmentInformation.LanguageId", OnPerformLanguageUpdate);
                RegisterSubscriptionCallback(DefaultDataPortAlias, lockingPath, OnPerformLockingState);
            }
            else
            {
                UnregisterSubscriptionCallback(lockingPath);
                UnregisterSubscriptionCallback("EnvironmentInformation.LanguageId");
                UnregisterSubscriptionCallback("UserInformation.UserLevel.Id");
                UnregisterSubscriptionCallback("EnvironmentInformation.ModalDialogsAllowed");
                UnregisterSubscriptionCallback("DatasetState.ModifiedInDevice");
                UnregisterSubscriptionCallback("DatasetState.DataSetLocked");
                UnregisterSubscriptionCallback("CommunicationInformation.CommunicationEnabled");
                UnregisterSubscriptionCallback("CommunicationInformation.ConnectionState");
            }
        }

        /// <summary>
        /// Dispatcher for everything the UI sends through the proxy. A non-success result discards
        /// the whole message. Inside each case the argument count selects the overload, and any
        /// count not handled is ignored without an error. Arguments are positional, so the UI side
        /// must put them in exactly the order cast here.
        /// </summary>
        protected virtual void OnReceiveDataFromUI(object sender, int clientRefId, CoDIAException result, object[] args)
        {
            Log.Notice(this, string.Concat("MethodEnter: ControlPortBase.OnReceiveDataFromModel, clientRef: ", clientRefId));
            if (result.IsSuccess() == true)
            {
                switch (clientRefId)
                {
                    // Reply to the GUIReqId_Shutdown message sent in OnShutdownStart. Close, by
                    // contrast, goes straight to Shutdown without the fallback hook.
                    case (int)GUIRequestIDs.GUIReqId_Shutdown:
                        OnShutdownFallback();
                        break;
                    case (int)GUIRequestIDs.GUIReqId_Close:
                        Shutdown();
                        break;
                    case (int)GUIRequestIDs.GUIReqId_AddSubscriptionCallback:
                        // Layout: port alias, variable name, ObserverEventHandler, and optionally
                        // an AttributeSubscribeIDs array. Without the array,
                        // RegisterSubscriptionCallback subscribes to the Value attribute only.
                        switch (args.Length)
                        {
                            case 3:
                                RegisterSubscriptionCallback(Convert.ToString(args[0]), Convert.ToString(args[1]), (ObserverEventHandler)args[2]);
                                break;
                            case 4:
                                RegisterSubscriptionCallback(Convert.ToString(args[0]), Convert.ToString(args[1]), (ObserverEventHandler)args[2], (AttributeSubscribeIDs[])args[3]);
                                break;
                            default: break;
                        }
                        break;
                    case (int)GUIRequestIDs.GUIReqId_RemoveSubscriptionCallback:
                        switch (args.Length)
                        {
                            case 1:
                                UnregisterSubscriptionCallback(Convert.ToString(args[0]));
                                break;
                            case 2:
                                UnregisterSubscriptionCallback(Convert.ToString(args[0]), (ObserverEventHandler[])args[1]);
                                break;
                            default: break;
                        }
                        break;
                    case (int)GUIRequestIDs.GUIReqId_InvokeFunction:
                        // Layout: ResultEventHandler, FunctionIdentifier, and optionally
                        // FunctionParameters.
                        switch (args.Length)
                        {
                            case 2:
                                InvokeFunction((ResultEventHandler)args[0], (FunctionIdentifier)args[1]);
                                break;
                            case 3:
                                InvokeFunction((ResultEventHandler)args[0], (FunctionIdentifier)args[1], (FunctionParameters)args[2]);
                                break;
                            default: break;
                        }
                        break;
                    case (int)GUIRequestIDs.GUIReqId_ReadModellParam:
                        // Layout: request id, a Type (IDataPath or IDataPath[]), and optionally a
                        // string array of path parts, which are passed on to the derived
                        // OnReadDataAccess.
                        switch (args.Length)
                        {
                            case 2:
                                ReadDataAccess(Convert.ToInt32(args[0]), (Type)args[1]);
                                break;
                            case 3:
                                ReadDataAccess(Convert.ToInt32(args[0]), (Type)args[1], (string[])args[2]);
                                break;
                            default: break;
                        }
                        break;
                    case (int)GUIRequestIDs.GUIReqId_GetModellParam:
                        // Exactly three arguments: request id, a single- or multi-reader callback,
                        // and the path parts. The callback type chooses between single and multi
                        // read. Any other callback type is ignored.
                        if (3 == args.Length)
                        {
                            if (args[1] is CoDIAValueReaderCallback)
                            {
                                GetDeviceModelParameter(Convert.ToInt32(args[0]), (CoDIAValueReaderCallback)args[1], (string[])args[2]);
                            }
                            else if (args[1] is CoDIAValueMultiReaderCallback)
                            {
                                GetDeviceModelParameter(Convert.ToInt32(args[0]), (CoDIAValueMultiReaderCallback)args[1], (string[])args[2]);
                            }
                        }
                        break;
                    case (int)GUIRequestIDs.GUIReqId_SetModellParam:
                        // Exactly four arguments: request id, result callback, value to write, and
                        // the path parts.
                        if (4 == args.Length)
                        {
                            SetDeviceModelParameter(Convert.ToInt32(args[0]), (ResultEventHandler)args[1], (CoDIAValue)args[2], (string[])args[3]);
                        }
                        break;
                    case (int)GUIRequestIDs.GUIReqId_ShowMessageBox:
                        // Requests arriving before the device has reported that modal dialogs are
                        // allowed are dropped and their callback is never invoked. An eighth
                        // argument carries extra objects that ShowMessageBox stores in MsgBoxArgs.
                        if (IsModalDialogPermit == true)
                        {
                            switch (args.Length)
                            {
                                case 7:
                                    ShowMessageBox((ResultEventHandler)args[0], Convert.ToInt32(args[1]), (LocalizedString)args[2], (LocalizedString)args[3], (InputDialogIcon)args[4], (InputDialogButtons)args[5], (InputDialogButton)args[6]);
                                    break;
                                case 8:
                                    ShowMessageBox((ResultEventHandler)args[0], Convert.ToInt32(args[1]), (LocalizedString)args[2], (LocalizedString)args[3], (InputDialogIcon)args[4], (InputDialogButtons)args[5], (InputDialogButton)args[6], (object[])args[7]);
                                    break;
                                default: break;
                            }
                        }
                        break;
                    case (int)GUIRequestIDs.GUIReqId_ReadModellParamResult:
                        // Results arrive here as args[0] = callback, then request id, exception,
                        // value, and optional extra strings. If the callback's owner is a live
                        // ISynchronizeInvoke, the same message is bounced back to the proxy so the
                        // UI side can call it. Otherwise the callback is invoked directly on this
                        // thread.
                        if (args[0] is CoDIAValueReaderCallback)
                        {
                            if (OnMustDelegateToUserInterface(args) == true)
                            {
                                _GUIUserInteractionProxy.SendMessage(this, clientRefId, CoDIAException.Success, args);
                            }
                            else
                            {
                                switch (args.Length)
                                {
                                    case 4://subscribe
                                        ((CoDIAValueReaderCallback)args[0])(Convert.ToInt32(args[1]), (CoDIAException)args[2], (CoDIAValue)args[3]);
                                        break;
                                    case 5://configuration
                                        ((CoDIAValueReaderCallback)args[0])(Convert.ToInt32(args[1]), (CoDIAException)args[2], (CoDIAValue)args[3], (string[])args[4]);
                                        break;
                                    default: break;
                                }
                            }
                        }
                        break;
                    case (int)GUIRequestIDs.GUIReqId_ReadModellMultipleParamResult:
                        // Same routing as the single-value case, but the fourth argument is an
                        // array of ReadResponseData.
                        if (args[0] is CoDIAValueMultiReaderCallback)
                        {
                            if (OnMustDelegateToUserInterface(args) == true)
                            {
                                _GUIUserInteractionProxy.SendMessage(this, clientRefId, CoDIAException.Success, args);
                            }
                            else
                            {
                                switch (args.Length)
                                {
                                    case 4://subscribe
                                        ((CoDIAValueMultiReaderCallback)args[0])(Convert.ToInt32(args[1]), (CoDIAException)args[2], (ReadResponseData[])args[3]);
                                        break;
                                    case 5://configuration
                                        ((CoDIAValueMultiReaderCallback)args[0])(Convert.ToInt32(args[1]), (CoDIAException)args[2], (ReadResponseData[])args[3], (string[])args[4]);
                                        break;
                                    default: break;
                                }
                            }
                        }
                        break;
                    case (int)GUIRequestIDs.GUIReqId_ResultEvent:
                        // A three-element message calls the handler without extra data, and a
                        // four-element message adds a string array.
                        if (args[0] is ResultEventHandler)
                        {
                            if (OnMustDelegateToUserInterface(args) == true)
                            {
                                _GUIUserInteractionProxy.SendMessage(this, clientRefId, CoDIAException.Success, args);
                            }
                            else
                            {
                                switch (args.Length)
                                {
                                    case 3://callback
                                        ((ResultEventHandler)args[0])(Convert.ToInt32(args[1]), (CoDIAException)args[2]);
                                        break;
                                    case 4://subscribe
                                        ((ResultEventHandler)args[0])(Convert.ToInt32(args[1]), (CoDIAException)args[2], (string[])args[3]);
                                        break;
                                    default: break;
                                }
                            }
                        }
                        break;
                    case (int)GUIRequestIDs.GUIReqId_ResultReturn:
                        // Same as the result event, but the optional fourth argument is an object
                        // array.
                        if (args[0] is ResultReturnEventHandler)
                        {
                            if (OnMustDelegateToUserInterface(args) == true)
                            {
                                _GUIUserInteractionProxy.SendMessage(this, clientRefId, CoDIAException.Success, args);
                            }
                            else
                            {
                                switch (args.Length)
                                {
                                    case 3://callback
                                        ((ResultReturnEventHandler)args[0])(Convert.ToInt32(args[1]), (CoDIAException)args[2]);
                                        break;
                                    case 4://subscribe
                                        ((ResultReturnEventHandler)args[0])(Convert.ToInt32(args[1]), (CoDIAException)args[2], (object[])args[3]);
                                        break;
                                    default: break;
                                }
                            }
                        }
                        break;
                }
            }
        }
        #endregion

        #region FN_CoDIAObligatory


        #region PFPattern_Mapping

        /// <summary>
        /// The hosted control is required to implement IPresentationBase. The cast result is cached
        /// for attach and detach.
        /// </summary>
        protected override void Initialize()
        {
            DbC.Require(this, _control is IPresentationBase, "Provided control must implement the IPresentationBase interface.");
            _UserInterface = (_control as IPresentationBase);
        }

        /// <summary>
        /// Takes the function instance handle from the port initialization data. Both the data and
        /// the handle are asserted non-null before the base is told that initialization finished.
        /// </summary>
        protected override void InitializeServicesRequest(RequiredServices requiredServices)
        {
            GUIFunctionInitializationData functionInitData = requiredServices.GetPortInitializationData() as GUIFunctionInitializationData;
            DbC.Assert(this, functionInitData != null, "Didn't get GUIFunctionInitializationData.");
            _FunctionHandle = functionInitData.FunctionInstanceHandle;
            DbC.Assert(this, _FunctionHandle != null, "Didn't get function handle.");

            base.InitializeServicesResponse();
        }

        /// <summary>
        /// The service manager is initialized before the base, so clients handed out by
        /// GetServiceClient during the base step are already set up.
        /// </summary>
        protected override void InitializeServicesInternal(RequiredServices requiredServices)
        {
            ServiceManager.Initialize(requiredServices);
            base.InitializeServicesInternal(requiredServices);
        }

        #endregion

        #region PFPattern_ServiceAdaptation

        /// <summary>
        /// Maps (service type, port alias) pairs to clients held by the service manager. Data
        /// access and base subscription exist both for the default data alias and for the
        /// function-execution alias, the latter through alias-taking overloads. Example:
        /// IDataAccessServer with FunctionExecutionPortAlias goes to
        /// GetDataAccessServiceClient(portAliasName). An unmatched pair, or a missing service
        /// manager, falls back to the base implementation.
        /// </summary>
        public override IAbstractClient GetServiceClient(string portAliasName, Type requestedService)
        {
            Log.Notice(this, string.Format("MethodEnter: GetServiceClient of portalias: {0}, service type: {1}", portAliasName, requestedService));
            IAbstractClient result = null;

            if (ServiceManager != null)
            {
                if (requestedService == typeof(IDataAccessServer) &&
                    portAliasName == DefaultDataPortAlias)
                {
                    result = ServiceManager.GetDataAccessServiceClient();
                }
                else if (requestedService == typeof(IBaseSubscriptionServer) &&
                         portAliasName == DefaultDataPortAlias)
                {
                    result = ServiceManager.GetBaseSubscriptionClient();
                }
                else if (requestedService == typeof(CoDIA.Services.Application.UserInteraction.ProgressInformationService.IProgressInformationServer) &&
                         portAliasName == DefaultDataPortAlias)
                {
                    result = ServiceManager.GetProgressInformationClient();
                }
                else if (requestedService == typeof(IMessagingServer) &&
                         portAliasName == MessagingPortAlias)
                {
                    result = ServiceManager.GetMessagingServiceClient();
                }
                else if (requestedService == typeof(IFunctionExecutionServer) &&
                         portAliasName == FunctionExecutionPortAlias)
                {
                    result = ServiceManager.GetFunctionExecutionServiceClient();
                }
                else if (requestedService == typeof(IDataAccessServer) &&
                         portAliasName == FunctionExecutionPortAlias)
                {
                    result = ServiceManager.GetDataAccessServiceClient(portAliasName);
                }
                else if (requestedService == typeof(IBaseSubscriptionServer) &&
                         portAliasName == FunctionExecutionPortAlias)
                {
                    result = ServiceManager.GetBaseSubscriptionClient(portAliasName);
                }
            }

            if (result == null)
            {
                result = base.GetServiceClient(portAliasName, requestedService);
            }

            return result;
        }

        #endregion

        /// <summary>
        /// True only while the hosted control exists, has a window handle and is not disposed. Any
        /// exception while checking, for example from a control in an inconsistent state, is logged
        /// as a warning and treated as not alive. Shutdown and callback routing both depend on this
        /// value.
        /// </summary>
        public bool IsUIAlive
        {
            get
            {
                try
                {
                    return (_control != null && _control.IsHandleCreated && !_control.IsDisposed);
                }
                catch (Exception exc)
                {
                Log.Warn(this, "ControlPortBase.IsUIAlive: _control object is broken: " + (exc.InnerException != null ? exc.InnerException.Message : exc.Message));
                    return false;
                }
            }
        }

        #region IControlportServiceManagerBase Accessor
        public ControlPortServiceManagerBase ServiceManager
        {
            get
            {
                return _ServiceManager;
            }
        }

        public IGUIUserInteractionProxy UserInteractionProxy
        {
            get
            {
                return _GUIUserInteractionProxy;
            }
        }
        #endregion

        #region DefaultPortAlias
        /// <summary>
        /// These alias getters dereference ServiceManager, so they are valid only after
        /// OnCreateServiceManager returned a non-null manager.
        /// </summary>
        public string DefaultDataPortAlias
        {
            get
            {
                return ServiceManager.DefaultDataPortAlias;
            }
        }
        #endregion

        #region FunctionExecutionPortAlias
        public string FunctionExecutionPortAlias
        {
            get
            {
                return ServiceManager.FunctionExecutionPortAlias;
            }
        }
        #endregion

        #region MessagingPortAlias
        public string MessagingPortAlias
        {
            get
            {
                return ServiceManager.MessagingPortAlias;
            }
        }
        #endregion

        #region Subscription Portactived

        public event EventHandler PortActivated;
        public event EventHandler PortDeactivated;
                
        #endregion

        #region IsFunctionFinished

        /// <summary>
        /// Passes straight through to the execution handler, which also receives the
        /// FunctionFinished notifications hooked on activation.
        /// </summary>
        public bool IsFunctionFinished
        {
            get
            {
                return _GUIFunctionExecutionHandler.IsFunctionFinished;
            }
            set
            {
                _GUIFunctionExecutionHandler.IsFunctionFinished = value;
            }
        }
        #endregion

        #endregion
        #endregion
        #region HelpFunctions
        #region FN_HelpFunctions

        protected FunctionInstanceHandle FunctionHandle
        {
            get
            {
                return _FunctionHandle;
            }
        }

        /// <summary>
        /// Reuses the GUIReqId_ReadFMModuleData request id of the startup module-info read, so the
        /// callback registered here sits under the same id in ServiceEvents.
        /// </summary>
        protected void ReadFunctionManagerModuleLabel(CoDIAValueReaderCallback callback, string dataReference)
        {
            ServiceEvents.AddDeviceModelEvent((int)GUIRequestIDs.GUIReqId_ReadFMModuleData, callback);
            ServiceManager.InvokeDeviceModelReader((int)GUIRequestIDs.GUIReqId_ReadFMModuleData, new DataPath(dataReference), _ServiceManager.FunctionExecutionPortAlias);
        }
        
        /// <summary>
        /// Without explicit attributes, including the empty array C# passes when none are given,
        /// only the Value attribute is subscribed. Resubscribe is called before GetObserver for the
        /// same variable and callback. The return value tells whether the manager produced an
        /// observer.
        /// </summary>
        protected bool RegisterSubscriptionCallback(string portAlias, string variableName, ObserverEventHandler callback, params AttributeSubscribeIDs[] attributes)
        {
            if ((null == attributes) || (attributes.Length == 0))
            {
                attributes = new[] { AttributeSubscribeIDs.Value };
            }
            _ObserverManager.Resubscribe(variableName, callback, attributes);
            return _ObserverManager.GetObserver(this, portAlias, variableName, callback, attributes) != null;
        }

        /// <summary>
        /// With callbacks given, only those are detached from the variable. With none, the whole
        /// observer is removed. Once no observers remain, the BaseSubscriptionActive entry queued
        /// in OnPortActivated is removed and the base is asked to shut down after releasing all
        /// requests.
        /// </summary>
        protected void UnregisterSubscriptionCallback(string variableName, params ObserverEventHandler[] callbacks)
        {
            if (callbacks != null && callbacks.Length > 0)
            {
                _ObserverManager.RemoveObserverCallbacks(variableName, callbacks);
            }
            else
            {
                _ObserverManager.RemoveObserver(this, variableName);
            }

            if (_ObserverManager.HasObservers == false)
            {
                RemoveRequestFromQueue("BaseSubscriptionActive");
                ShutdownAfterReleaseAllRequests();
            }
        }

        /// <summary>
        /// The callback is registered before the request is sent, so a fast response finds it.
        /// Every call uses the same fixed request id.
        /// </summary>
        protected void InvokeFunction(ResultEventHandler callback, FunctionIdentifier identifier)
        {
            ServiceEvents.AddResultEvent((int)GUIRequestIDs.GUIReqId_InvokeFunction, callback);
            ServiceManager.InvokeFunctionManagerRequest((int)GUIRequestIDs.GUIReqId_InvokeFunction, identifier);
        }

        protected void InvokeFunction(ResultEventHandler callback, FunctionIdentifier identifier, FunctionParameters parameters)
        {
            ServiceEvents.AddResultEvent((int)GUIRequestIDs.GUIReqId_InvokeFunction, callback);
            ServiceManager.InvokeFunctionManagerRequest((int)GUIRequestIDs.GUIReqId_InvokeFunction, identifier, parameters);
        }

        /// <summary>
        /// Uses a fixed request id and registers no callback, so no completion is reported back to
        /// this class.
        /// </summary>
        private void ShowErrorMessage(LocalizedStringValue title, LocalizedStringValue descr)
        {
            ServiceManager.InvokeShowErrorMessage((int)GUIRequestIDs.GUIReqId_ShowErrorMessage, title, descr);
        }

        private void ShowInputDialog(ResultEventHandler callback, int requestId, LocalizedStringValue title, LocalizedStringValue descr,
            InputDialogIcon icon, InputDialogButtons buttons, InputDialogButton defaultButton)
        {
            // The callback is registered only when there is one and requestId is not -1. The
            // dialog is shown in every case.
            if (callback != null && requestId != -1)
            {
                ServiceEvents.AddResultEvent(requestId, new ResultEventHandler(callback));
            }
            ServiceManager.InvokeShowInputDialog(requestId, title, descr, icon, buttons, defaultButton);
        }

        /// <summary>
        /// The observer manager works on the service manager's subscription clients and the port's
        /// resource manager.
        /// </summary>
        private IObserverManager CreateObserverManager()
        {
            return new CodiaObserverManager(ServiceManager, ResourceManager);
        }



        /// <summary>
        /// The proxy event is hooked before AttachToModel, so messages the UI sends while attaching
        /// already reach OnReceiveDataFromProxy. The boolean from AttachToModel is what
        /// OnPortActivated asserts.
        /// </summary>
        private bool AttachModelToUserInterface()
        {
            DbC.RequireMemberNotNull(this, _UserInterface);
            _GUIUserInteractionProxy.ReceiveDataFromUI += new ReceiveMessageHandler(OnReceiveDataFromProxy);
            return _UserInterface.AttachToModel(_GUIUserInteractionProxy);
        }

        /// <summary>
        /// The reverse of attach: the UI lets go of the model first, and then this class stops
        /// listening to the proxy.
        /// </summary>
        private void DetachModelFromUserInterface()
        {
            DbC.RequireMemberNotNull(this, _UserInterface);
            DbC.RequireMemberNotNull(this, _GUIUserInteractionProxy);

            _UserInterface.DetachFromModel();
            _GUIUserInteractionProxy.ReceiveDataFromUI -= new ReceiveMessageHandler(OnReceiveDataFromProxy);
        }

        /// <summary>
        /// First stage of a two-stage read on the function-execution port. The list under
        /// Structure.TopLevelFunctions arrives in the single-value OnReadFunctionManagerModuleInfos
        /// overload.
        /// </summary>
        private void ReadFunctionManagerModuleInfos()
        {
            ServiceEvents.AddDeviceModelEvent((int)GUIRequestIDs.GUIReqId_ReadFMModuleData, new CoDIAValueReaderCallback(OnReadFunctionManagerModuleInfos));
            ServiceManager.InvokeDeviceModelReader((int)GUIRequestIDs.GUIReqId_ReadFMModuleData, new DataPath("Structure.TopLevelFunctions"), _ServiceManager.FunctionExecutionPortAlias);
        }

        #endregion

        #region ProgramAccess

        #region IBaseServiceEvents Member

        [SynchronousExecutionAllowed]
        private void Sequence_SwitchToCoDIAThread_Impl(SequenceContext context)
        {
            // Coroutine body. ExecutionPosition 0 is the first entry and 1 is the resume after the
            // timer response, while a negative position or one above 1 throws. The fromUIThread
            // flag survives the suspension by being pushed onto the context and popped on
            // re-entry.
            if (context.ExecutionPosition < 0)
            {
                throw new ExecutionNotStartedException();
            }
            context.ExecutionState = SequenceContext.SequenceExecutionState.Running;

            bool fromUIThread = false;
            if (context.ExecutionPosition != 0)
            {
                // On re-entry the flag pushed before suspending is popped first.
                fromUIThread = (bool)context.PopObject();
            }
            if (context.ExecutionPosition != 1)
            {
                if (context.ExecutionPosition > 1)
                {
                    throw new ExecutionFinishedException();
                }
                fromUIThread = UIThreadInformation.IsUIThread();
                // When the sequence does not start on the UI thread, it finishes at once, with
                // nothing queued and no timer request.
                if (fromUIThread == false)
                {
                    context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
                    return;
                }
                // The queued entry name includes the request identifier, so parallel sequences use
                // distinct entries. The matching removal happens after the resume.
                AddRequestToQueue("SwitchToCoDIAThread " + context.RequestIdentifier);
                ((ITimerServer)ApplicationServer).SynchronizeRequest(context.RequestIdentifier, ModuleName);

                context.Yield();
                // If WaitForResponse(1) returns true, the flag is saved and the method returns, so
                // the next entry has position 1. Otherwise BreakAfterYield is set and execution
                // falls through to the cleanup below in the same call.
                if (context.WaitForResponse(1))
                {
                    context.PushObject(fromUIThread);
                    return;
                }
                context.BreakAfterYield = true;
            }
            RemoveRequestFromQueue("SwitchToCoDIAThread " + context.RequestIdentifier);
            context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
        }

        [SynchronousExecutionAllowed]
        private void Sequence_SwitchToCoDIAThread_Proxy(SequenceContext context)
        {
            Sequence_SwitchToCoDIAThread_Impl(context);
        }

        /// <summary>
        /// Public entry point. A null context starts a new sequence, while a disposed one throws
        /// because it cannot be restarted. The proxy is bound as the sequence function, and no
        /// sequence parameters are passed.
        /// </summary>
        public void Sequence_SwitchToCoDIAThread(SequenceContext context)
        {
            SequenceFunction sequenceFunction = new SequenceFunction(Sequence_SwitchToCoDIAThread_Proxy);
            if (context == null)
            {
                context = new SequenceContext();
            }
            if (context.IsDisposed())
            {
                throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
            }
            context.ContextInformation.SequenceFunction = sequenceFunction;
            CoRoutine.ExecuteSequence(context, new object[0]);
        }

        #endregion
        #endregion
        #region ProgramAccess

        #region IPresentationModelBase Member

        /// <summary>
        /// Republishes the base resource manager as a public member for IPresentationModelBase.
        /// </summary>
        public new IResourceManager ResourceManager
        {
            get { return base.ResourceManager; }
        }

        /// <summary>
        /// Callback registry from the service manager, keyed by request id. Methods here add a
        /// callback before sending a request and remove it in the handler.
        /// </summary>
        public IBaseServiceEvents ServiceEvents
        {
            get { return ServiceManager.GetEventHandler; }
        }

        #endregion

        
        #endregion

        #region Out Getters

        #region GUI

        public ISupportConfiguration Configuration
        {
            // Valid only after OnPortActivated created _Configuration. Yields null if the boxed
            // value does not implement ISupportConfiguration.
            get { return _Configuration.BoxedValue as ISupportConfiguration; }
        }

        #endregion

        #region DataAccess

        #region HealthParameter

        #region CommunicationInformation
        public EConnectionState ConnectionState
        {
            get
            {
                return _ConnectionState;
            }
        }
        #endregion

        #region DeviceDiagnosisStatus
        public DeviceDiagnosisStatus DeviceDiagnosisState
        {
            get { return _DeviceDiagnosisState; }
        }
        #endregion

        #region DeviceIsLocked
        public bool DeviceIsLocked
        {
            get { return _DeviceIsLocked; }
        }
        #endregion

        #region UserRoleID
        public DtmUserRole UserRole
        {
            get { return _UserRole; }
        }
        #endregion

        #region Admin Role
        public bool IsAdministrator
        {
            get { return _IsAdmin; }
        }
        #endregion

        #endregion
        #region NonHealthParameter
        #region CommunicationInformation
        /// <summary>
        /// Set together with ConnectionState and true only for
        /// EConnectionState_ConnectCheckingGood.
        /// </summary>
        public bool IsOnline
        {
            get
            {
                return _IsOnline;
            }
        }

        public bool IsCommunicationEnabled
        {
            get
            {
                return _IsCommunicationEnabled;
            }
        }

        #endregion

        #region DataState
        public bool IsLockedDataset
        {
            get
            {
                return _IsLockedDataset;
            }
        }

        public bool IsModifiedDataset
        {
            get
            {
                return _IsModifiedDataset;
            }
        }
        #endregion

        #region ModalDlgAllowed

        public bool IsModalDialogPermit
        {
            get
            {
                return _IsModalDialogPermit;
            }
        }
        #endregion

        #endregion


        #endregion

        #endregion

        /// <summary>
        /// Returns the stored array itself, not a copy. Its contents are cleared on each
        /// ShowMessageBox call.
        /// </summary>
        public object[] MsgBoxArgs
        {
            get
            {
                return _MsgBoxArgs;
            }
        }

        /// <summary>
        /// Returns an empty string for a reference that is not a key. For a known key whose label
        /// is not resolved yet, or whose value is not a string, it returns null.
        /// </summary>
        public string GetFMModulInfo(string dataRef)
        {
            string result = string.Empty;
            if (_FunctionManageModules.ContainsKey(dataRef))
            {
                result = _FunctionManageModules[dataRef] as string;
            }
            return result;
        }

        /// <summary>
        /// Forwards to the virtual OnGetFMFunctions, so the result can be null.
        /// </summary>
        public string[] GetFMFunctions()
        {
            return OnGetFMFunctions();
        }

        public void UpdateErrorLog(LocalizedString msg)
        {
            // An empty message is ignored. Otherwise the same text becomes both the error title
            // and the description.
            if (!msg.IsEmpty())
            {
                ShowErrorMessage(new LocalizedStringValue(msg), new LocalizedStringValue(msg));
            }
        }

        public void UpdateErrorLog(CoDIAException result)
        {
            // Only failures are reported. If the exception's own text is empty, the inner
            // exception's text is used instead, and if both are empty nothing is shown.
            if (result.IsSuccess() == false)
            {
                string errMsg = result.ToString();
                if (GuiHelper.IsNullOrEmptyString(errMsg) && result.InnerException != null)
                {
                    errMsg = result.InnerException.ToString();
                }
                if (GuiHelper.IsNullOrEmptyString(errMsg) == false)
                {
                    UpdateErrorLog(new UnlocalizedString(errMsg));
                }
            }
        }

        /// <summary>
        /// Request id -1 marks a general UI refresh rather than an answer to a specific request.
        /// Nothing is sent when no proxy exists.
        /// </summary>
        public void TriggerCommandUpdate()
        {
            if (this.UserInteractionProxy != null)
            {
                UserInteractionProxy.SendUpdateUIMessage(this, new UpdateEventArgsBase(-1, CoDIAException.Success));
            }
        }
        /// <summary>
        /// The caption becomes the dialog title and the title parameter becomes the description. An
        /// empty title shows nothing, even though the previous arguments have already been cleared.
        /// </summary>
        protected void ShowMessageBox(ResultEventHandler callback, int requestId, LocalizedString caption, LocalizedString title,
             InputDialogIcon icon, InputDialogButtons buttons, InputDialogButton defaultButton, params object[] args)
        {
            // Array.Clear sets the existing entries to null but keeps the array length, so a call
            // without extra args leaves MsgBoxArgs as an array of nulls.
            Array.Clear(_MsgBoxArgs, 0, _MsgBoxArgs.Length);
            if(! title.IsEmpty())
            {
                if(null != args && args.Length > 0)
                {
                    // A fresh array of the exact length receives a copy of args, so later changes
                    // to the caller's array do not affect MsgBoxArgs.
                    _MsgBoxArgs = new object[args.Length];
                    _MsgBoxArgs.Initialize();
                    args.CopyTo(_MsgBoxArgs, 0);
                }
                ShowInputDialog(callback, requestId, new LocalizedStringValue(caption), new LocalizedStringValue(title), icon, buttons, defaultButton);
            }
        }

        ///---------------------------------------------------------------
        /// <summary>
        /// calls MultiReader Event of the specific controlport. 
        /// All provider release notification for this event
        /// </summary>
        ///---------------------------------------------------------------
        public void FireMultiReaderEvent(int requestId, CoDIAException result, ReadResponseData[] responseData, params string[] args)
        {
            // Each Fire method first passes the result to the service manager's event and then
            // refreshes the commands of the port that the service manager points to.
            _ServiceManager.MultiReaderEvent(requestId, result, responseData, args);
            _ServiceManager.ControlPort.TriggerCommandUpdate();
        }

        ///---------------------------------------------------------------
        /// <summary>
        /// calls Reader Event of the specific controlport. 
        /// All provider release notification for this event
        /// </summary>
        ///---------------------------------------------------------------
        public void FireReaderEvent(int requestId, CoDIAException result, CoDIAValue dataValue, params string[] args)
        {
            _ServiceManager.ReaderEvent(requestId, result, dataValue, args);
            _ServiceManager.ControlPort.TriggerCommandUpdate();
        }

        ///---------------------------------------------------------------
        /// <summary>
        /// calls ResultEvent of the specific controlport. 
        /// All provider release notification for this event
        /// </summary>
        ///---------------------------------------------------------------
        public void FireResultEvent(int requestId, CoDIAException result, params string[] args)
        {
            _ServiceManager.ResultEvent(requestId, result, args);
            _ServiceManager.ControlPort.TriggerCommandUpdate();
        }

        ///---------------------------------------------------------------
        /// <summary>
        /// calls ResultEvent of the specific controlport. 
        /// All provider release notification for this event
        /// </summary>
        ///---------------------------------------------------------------
        public void FireResultEvent(int requestId, CoDIAException result, params object[] args)
        {
            _ServiceManager.ResultEvent(requestId, result, args);
            _ServiceManager.ControlPort.TriggerCommandUpdate();
        }

        //---------------------------------------------------------------
        /// <summary>
        /// request to read dataset
        /// </summary>
        ///---------------------------------------------------------------
        public void GetDeviceModelParameter(int requestId, CoDIAValueMultiReaderCallback callback, string[] parameters)
        {
            // Registering before reading lets a response that arrives during ReadDataAccess find
            // its callback. The string array becomes one path per element.
            ServiceEvents.AddDeviceModelEvent(requestId, callback);

            ReadDataAccess(requestId, typeof(IDataPath[]), parameters);
        }

        public void GetDeviceModelParameter(int requestId, CoDIAValueReaderCallback callback, string[] parameter)
        {
            ServiceEvents.AddDeviceModelEvent(requestId, callback);

            // The single-value overload passes typeof(IDataPath), so all parts form one path.
            ReadDataAccess(requestId, typeof(IDataPath), parameter);
        }

        public void SetDeviceModelParameter(int requestId, ResultEventHandler callback, CoDIAValue dataValue, string[] parameter)
        {
            // The result callback is registered under requestId before the write is handed to the
            // derived OnWriteDataAccess.
            ServiceEvents.AddResultEvent(requestId, callback);

            WriteDataAccess(requestId, dataValue, parameter);
        }

        public void WriteDataAccess(int requestId, CoDIAValue dataValue, params string[] args)
        {
            OnWriteDataAccess(requestId, dataValue, args);
        }

        public void ReadDataAccess(int requestId, Type dataType, params string[] args)
        {
            OnReadDataAccess(requestId, dataType, args);
        }
        #endregion

        #region FN_Subscription

        /// <summary>
        /// Empty observer callback for places that need a handler without any reaction.
        /// </summary>
        protected void OnPerformDummyObserver(object sender, IObserver observer)
        {
        }

        /// <summary>
        /// All OnPerform handlers follow one pattern: they act only while the observer is enabled
        /// and carries SubscriptionData, they cache the value in a field, push it to the UI with
        /// its own request id, and log any exception instead of letting it escape. Here the boxed
        /// value is cast to EConnectionState, so a value of another type lands in the catch block.
        /// </summary>
        protected void OnPerformConnectionStateUpdate(object sender, IObserver observer)
        {
            try
            {
                if (observer.Enabled == true)
                {
                    SubscriptionData subscriptionValue = observer.Value as SubscriptionData;
                    if (null != subscriptionValue)
                    {
                        _ConnectionState = (EConnectionState)subscriptionValue.Value.BoxedValue;
                        _IsOnline = (EConnectionState.EConnectionState_ConnectCheckingGood == _ConnectionState);

                        _GUIUserInteractionProxy.SendMessage(this, (int)GUIRequestIDs.GUIReqId_OnlineState, CoDIAException.Success, this._IsOnline);
                    }
                }
            }
            catch (Exception e)
            {
                LogTrace.Method.TerminateAbnormal(this, "OnPerformConnectionStateUpdate", e.Message);
            }
        }

        /// <summary>
        /// Ignored unless the subscribed value is a BooleanValue.
        /// </summary>
        protected void OnPerformCommunicationEnabledUpdate(object sender, IObserver observer)
        {
            try
            {
                if (observer.Enabled == true)
                {
                    SubscriptionData subscriptionValue = observer.Value as SubscriptionData;
                    if ((null != subscriptionValue) && (subscriptionValue.Value is BooleanValue))
                    {
                        _IsCommunicationEnabled = ((BooleanValue)subscriptionValue.Value).Value;
                        _GUIUserInteractionProxy.SendMessage(this, (int)GUIRequestIDs.GUIReqId_CommunicationEnabled, CoDIAException.Success, this._IsCommunicationEnabled);
                    }
                }
            }
            catch (Exception e)
            {
                LogTrace.Method.TerminateAbnormal(this, "OnPerformCommunicationEnabledUpdate", e.Message);
            }
        }

        /// <summary>
        /// Dataset lock flag from DatasetState.DataSetLocked, read through IsLockedDataset.
        /// </summary>
        protected void OnPerformDatasetLockedUpdate(object sender, IObserver observer)
        {
            try
            {
                if (observer.Enabled == true)
                {
                    SubscriptionData subscriptionValue = observer.Value as SubscriptionData;
                    if ((null != subscriptionValue) && (subscriptionValue.Value is BooleanValue))
                    {
                        _IsLockedDataset = ((BooleanValue)subscriptionValue.Value).Value;
                        _GUIUserInteractionProxy.SendMessage(this, (int)GUIRequestIDs.GUIReqId_DatasetLocked, CoDIAException.Success, this._IsLockedDataset);
                    }
                }
            }
            catch (Exception e)
            {
                LogTrace.Method.TerminateAbnormal(this, "OnPerformDatasetLockedUpdate", e.Message);
            }
        }

        /// <summary>
        /// Flag from DatasetState.ModifiedInDevice, read through IsModifiedDataset.
        /// </summary>
        protected void OnPerformDatasetModifiedInDeviceUpdate(object sender, IObserver observer)
        {
            try
            {
                if (observer.Enabled == true)
                {
                    SubscriptionData subscriptionValue = observer.Value as SubscriptionData;
                    if ((null != subscriptionValue) && (subscriptionValue.Value is BooleanValue))
                    {
                        _IsModifiedDataset = ((BooleanValue)subscriptionValue.Value).Value;
                        _GUIUserInteractionProxy.SendMessage(this, (int)GUIRequestIDs.GUIReqId_DatasetModified, CoDIAException.Success, this._IsModifiedDataset);
                    }
                }
            }
            catch (Exception e)
            {
                LogTrace.Method.TerminateAbnormal(this, "OnPerformDatasetModifiedInDeviceUpdate", e.Message);
            }
        }

        /// <summary>
        /// This flag decides whether OnReceiveDataFromUI forwards ShowMessageBox requests.
        /// </summary>
        protected void OnPerformPermitModalDialogsUpdate(object sender, IObserver observer)
        {
            try
            {
                if (observer.Enabled == true)
                {
                    SubscriptionData subscriptionValue = observer.Value as SubscriptionData;
                    if ((null != subscriptionValue) && (subscriptionValue.Value is BooleanValue))
                    {
                        _IsModalDialogPermit = ((BooleanValue)subscriptionValue.Value).Value;
                        _GUIUserInteractionProxy.SendMessage(this, (int)GUIRequestIDs.GUIReqId_AllowedModalDialog, CoDIAException.Success, this._IsModalDialogPermit);
                    }
                }
            }
            catch (Exception e)
            {
                LogTrace.Method.TerminateAbnormal(this, "OnPerformPermitModalDialogsUpdate", e.Message);
            }
        }

        protected void OnPerformLockingState(object sender, IObserver observer)
        {
            try
            {
                if (observer.Enabled == true)
                {
                    SubscriptionData subscriptionValue = observer.Value as SubscriptionData;
                    if ((null != subscriptionValue) && (subscriptionValue.Value is U16Value))
                    {
                        ushort state = ((U16Value)subscriptionValue.Value).Value;
                        // The device counts as locked when bit 8 (256) or bit 9 (512) of the
                        // 16-bit state is set. Example: 768 sets both bits, so the result is
                        // locked. 128 sets neither, so the result is unlocked.
                        _DeviceIsLocked = ((256 == (state & 256)) || (512 == (state & 512)));
                        _GUIUserInteractionProxy.SendMessage(this, (int)GUIRequestIDs.GUIReqId_DeviceLockingState, CoDIAException.Success, this._DeviceIsLocked);
                    }
                }
            }
            catch (Exception e)
            {
                LogTrace.Method.TerminateAbnormal(this, "OnPerformLockingState", e.Message);
            }
        }

        protected void OnPerformUserRoleUpdate(object sender, IObserver observer)
        {
            try
            {
                if (observer.Enabled == true)
                {
                    SubscriptionData subscriptionValue = observer.Value as SubscriptionData;
                    if ((null != subscriptionValue) && (subscriptionValue.Value is U8Value))
                    {
                        byte userRoleID = ((U8Value)subscriptionValue.Value).Value;
                        // Values 0 to 3 map to operator, user, maintenance and expert. Any other
                        // value keeps the previous role, but the UI is still sent the message with
                        // that role.
                        switch (userRoleID)
                        {
                            case 0:
                                _UserRole = DtmUserRole.DtmUserRole_OPERATOR;
                                break;
                            case 1:
                                _UserRole = DtmUserRole.DtmUserRole_USER;
                                break;
                            case 2:
                                _UserRole = DtmUserRole.DtmUserRole_MAINTENANCE;
                                break;
                            case 3:
                                _UserRole = DtmUserRole.DtmUserRole_EXPERT;
                                break;
                        }
                        _GUIUserInteractionProxy.SendMessage(this, (int)GUIRequestIDs.GUIReqId_UserRoleChanged, CoDIAException.Success, this._UserRole);
                    }
                }
            }
            catch (Exception e)
            {
                LogTrace.Method.TerminateAbnormal(this, "OnPerformUserRoleUpdate", e.Message);
            }
        }

        /// <summary>
        /// Same pattern for a BooleanValue that sets the administrator flag read through
        /// IsAdministrator.
        /// </summary>
        protected void OnPerformAdminRoleUpdate(object sender, IObserver observer)
        {
            try
            {
                if (observer.Enabled == true)
                {
                    SubscriptionData subscriptionValue = observer.Value as SubscriptionData;
                    if ((null != subscriptionValue) && (subscriptionValue.Value is BooleanValue))
                    {
                        _IsAdmin = ((BooleanValue)subscriptionValue.Value).Value;
                        _GUIUserInteractionProxy.SendMessage(this, (int)GUIRequestIDs.GUIReqId_ChangeAdminMode, CoDIAException.Success, this._IsAdmin);
                    }
                }
            }
            catch (Exception e)
            {
                LogTrace.Method.TerminateAbnormal(this, "OnPerformAdminRoleUpdate", e.Message);
            }
        }

        /// <summary>
        /// Nothing is cached here. The culture value is passed on to the UI only when it implements
        /// ICultureInfoDataType.
        /// </summary>
        protected void OnPerformLanguageUpdate(object sender, IObserver observer)
        {
            try
            {
                if (observer.Enabled == true)
                {
                    SubscriptionData subscriptionValue = observer.Value as SubscriptionData;
                    if ((null != subscriptionValue) && (subscriptionValue.Value is ICultureInfoDataType))
                    {
                        _GUIUserInteractionProxy.SendMessage(this, (int)GUIRequestIDs.GUIReqId_LocalizationSettingsChanged, CoDIAException.Success, subscriptionValue.Value as ICultureInfoDataType);
                    }
                }
            }
            catch (Exception e)
            {
                LogTrace.Method.TerminateAbnormal(this, "OnPerformLanguageUpdate", e.Message);
            }
        }

        /// <summary>
        /// The part of the observer name after the first underscore is taken as the
        /// function-manager reference. Example: the name "x_Functions.EV_Dialog.IsEnabled" yields
        /// "Functions.EV_Dialog.IsEnabled", and the underscore inside EV_Dialog survives because
        /// only the first one splits. A name without an underscore sends nothing.
        /// </summary>
        protected void OnFMFunctionValuesUpdate(object sender, IObserver observer)
        {
            try
            {
                if (observer.Enabled == true)
                {
                    SubscriptionData subscriptionValue = observer.Value as SubscriptionData;
                    if (subscriptionValue != null)
                    {
                        int idx = observer.Name.IndexOf('_');
                        if (idx != -1)
                        {
                            FMTokenizer fmTokenizer = new FMTokenizer(subscriptionValue.Value, observer.Name.Substring(idx + 1));
                            if (fmTokenizer != null)
                            {
                                Log.Notice(this, String.Concat("OnFMFunctionValuesUpdate: ", fmTokenizer.ToString()));
                            }
                            _GUIUserInteractionProxy.SendMessage(this, (int)GUIRequestIDs.GUIReqId_FMModuleAttributes, CoDIAException.Success, fmTokenizer);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                LogTrace.Method.TerminateAbnormal(this, "OnFMFunctionValuesUpdate", e.Message);
            }
        }

        #endregion
      
        #region FN_MethodHandler

        /// <summary>
        /// Stage one of the module-info read. It unregisters itself, keeps only references with
        /// exactly two elements, and adds Text and Help keys for each known module name. Names not
        /// handled by the switch are skipped. Hashtable.Add throws on a key that is already
        /// present, so a module listed twice ends in an exception here. Stage two is requested only
        /// when this stage succeeds, so a failed read leaves the UI unopened and nothing
        /// subscribed.
        /// </summary>
        private void OnReadFunctionManagerModuleInfos(int requestId, CoDIAException result, CoDIAValue data, params string[] args)
        {
            if ((int)GUIRequestIDs.GUIReqId_ReadFMModuleData == requestId)
            {
                ServiceEvents.RemoveDeviceModelEvent(requestId);
                if (result.IsSuccess() == true && data is IDataObjectReferenceList)
                {
                    DataObjectReferenceValue[] topLevelFunctions = (data as IDataObjectReferenceList).Value;
                    foreach (DataObjectReferenceValue function in topLevelFunctions)
                    {
                        if (2 == function.Value.Length)
                        {
                            switch (function.Value[1])
                            {
                                case "EC_Dialog":
                                    _FunctionManageModules.Add(FMECTextFunc, null);
                                    _FunctionManageModules.Add(FMECHelpFunc, null);
                                    break;
                                case "EV_Dialog":
                                    _FunctionManageModules.Add(FMEVTextFunc, null);
                                    _FunctionManageModules.Add(FMEVHelpFunc, null);
                                    break;
                                case "LinOnline":
                                    _FunctionManageModules.Add(FMLinOnTextFunc, null);
                                    _FunctionManageModules.Add(FMLinOnHelpFunc, null);
                                    break;
                                case "LinOffline":
                                    _FunctionManageModules.Add(FMLinOffTextFunc, null);
                                    _FunctionManageModules.Add(FMLinOffHelpFunc, null);
                                    break;
                                case "UDM_Dialog":
                                    _FunctionManageModules.Add(FMUDMTextFunc, null);
                                    _FunctionManageModules.Add(FMUDMHelpFunc, null);
                                    break;
                                case "OneClickPrint_GUI":
                                    _FunctionManageModules.Add(FMOCPTextFunc, null);
                                    _FunctionManageModules.Add(FMOCPHelpFunc, null);
                                    break;
                                case "Compare_Dialog":
                                    _FunctionManageModules.Add(FMCMPTextFunc, null);
                                    _FunctionManageModules.Add(FMCMPHelpFunc, null);
                                    break;
                                case "HistoROM_Dialog":
                                    _FunctionManageModules.Add(FMHRTextFunc, null);
                                    _FunctionManageModules.Add(FMHRHelpFunc, null);
                                    break;
                                case "Concentration_Dialog":
                                    _FunctionManageModules.Add(FMCONCTextFunc, null);
                                    _FunctionManageModules.Add(FMCONCHelpFunc, null);
                                    break;
                                case "Viscosity_Dialog":
                                    _FunctionManageModules.Add(FMViscosityTextFunc, null);
                                    _FunctionManageModules.Add(FMViscosityHelpFunc, null);
                                    break;
                                case "Linearization_Dialog":
                                    _FunctionManageModules.Add(FMLinearizationTextFunc, null);
                                    _FunctionManageModules.Add(FMLinearizationHelpFunc, null);
                                    break;
                                case "AboutBox_Dialog":
                                    _FunctionManageModules.Add(FMABOUTTextFunc, null);
                                    _FunctionManageModules.Add(FMABOUTHelpFunc, null);
                                    break;
                                case "VisibilityInToolbar":
                                    _FunctionManageModules.Add(FMModulesVisibilityTextFunc, null);
                                    _FunctionManageModules.Add(FMModulesVisibilityHelpFunc, null);
                                    break;
                            }
                        }
                    }

                    // The paths follow the Hashtable's enumeration order. Stage two uses the same
                    // order to map responses back to keys.
                    ArrayList pathList = new ArrayList();
                    foreach (string key in _FunctionManageModules.Keys)
                    {
                        pathList.Add(new DataPath(key));
                    }
                    IDataPath[] paths = new IDataPath[pathList.Count];
                    paths.Initialize();
                    pathList.CopyTo(paths, 0);

                    // The multi-reader overload is registered under the same request id that was
                    // just removed, so the second response reaches the other handler.
                    ServiceEvents.AddDeviceModelEvent((int)GUIRequestIDs.GUIReqId_ReadFMModuleData,
                                                      new CoDIAValueMultiReaderCallback(OnReadFunctionManagerModuleInfos));
                    ServiceManager.InvokeDeviceModelMultiReader((int)GUIRequestIDs.GUIReqId_ReadFMModuleData,
                                                                paths,
                                                                _ServiceManager.FunctionExecutionPortAlias);
                }
            }
        }
        
        /// <summary>
        /// Stage two. It unregisters itself, stores resolved labels, and only on success starts the
        /// standard, function-manager and custom subscriptions, in that order, and then tells the
        /// UI to open.
        /// </summary>
        private void OnReadFunctionManagerModuleInfos(int requestId, CoDIAException result, ReadResponseData[] responseData, params string[] args)
        {
            string moduleDataRef;
            if ((int)GUIRequestIDs.GUIReqId_ReadFMModuleData == requestId)
            {
                ServiceEvents.RemoveDeviceModelEvent(requestId);
                if (result.IsSuccess() == true)
                {
                    foreach (ReadResponseData eValue in responseData)
                    {
                        // The response's client reference minus the request id gives the index of
                        // its path in args. Example: with request id R, a response carrying R+2
                        // maps to args[2], the third requested Text or Help reference.
                        moduleDataRef = args[eValue.ClientReference - requestId];
                        if (_FunctionManageModules.ContainsKey(moduleDataRef))
                        {
                            if (eValue.Value is ILocalizedStringValue)
                            {
                                ILocalizedStringValue locString = eValue.Value as ILocalizedStringValue;
                                // Only localized-string values are stored, resolved through the
                                // resource manager with the default text as fallback. Keys whose
                                // values are not localized strings stay null.
                                _FunctionManageModules[moduleDataRef] = ResourceManager.GetString(locString.ResourceNamespace, locString.Id, locString.Uuid,
                                                                                                   locString.DefaultText);
                            }
                        }
                    }

                    // Subscriptions start only here, after labels are known. The UI is opened
                    // last, so it receives the function-manager attributes before the Open
                    // message.
                    OnSubscribeStandardDeviceModelParameter(true);
                    OnSubscribeFunctionManagerParameter(true);
                    OnSubscribeCustomParameter(true);

                    _GUIUserInteractionProxy.SendMessage(this, (int)GUIRequestIDs.GUIReqId_Open, CoDIAException.Success, true);
                }
            }
        }

        /// <summary>
        /// Adapter between the proxy's ReceiveDataFromUI event and the virtual dispatcher, hooked
        /// in attach and unhooked in detach.
        /// </summary>
        private void OnReceiveDataFromProxy(object sender, int clientRefId, CoDIAException result, object[] args)
        {
            OnReceiveDataFromUI(sender, clientRefId, result, args);
        }
        #endregion



        #region Program Flow

        #region IBaseServiceEvents Member

        /// <summary>
        /// Coroutine body with the same position scheme as the thread switch. The first entry
        /// queues an entry and starts the base delay sequence on a child context. The resume at
        /// position 1 removes the entry and finishes.
        /// </summary>
        [SynchronousExecutionAllowed]
        private void Sequence_SyncDelayRequest_Impl(SequenceContext context, TimeSpan milliSeconds)
        {
            if (context.ExecutionPosition < 0)
            {
                throw new ExecutionNotStartedException();
            }
            context.ExecutionState = SequenceContext.SequenceExecutionState.Running;
            if (context.ExecutionPosition != 1)
            {
                if (context.ExecutionPosition > 1)
                {
                    throw new ExecutionFinishedException();
                }
                AddRequestToQueue("SyncDelayRequest " + context.RequestIdentifier);
                Sequence_DelayRequest(context.NewChild(), milliSeconds);

                context.Yield();
                // Before suspending, the delay is written back into slot 0 of the sequence
                // parameters, because the proxy reads the TimeSpan from that slot on the next
                // entry.
                if (context.WaitForResponse(1))
                {
                    ((object[])context.SequenceParameters)[0] = milliSeconds;
                    return;
                }
                context.BreakAfterYield = true;
            }
            RemoveRequestFromQueue("SyncDelayRequest " + context.RequestIdentifier);
            context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
        }

        [SynchronousExecutionAllowed]
        private void Sequence_SyncDelayRequest_Proxy(SequenceContext context)
        {
            object[] parameters = context.SequenceParameters;
            Sequence_SyncDelayRequest_Impl(context, (TimeSpan)parameters[0]);
        }

        /// <summary>
        /// Despite its name, milliSeconds is a TimeSpan. It travels as the only sequence parameter
        /// and is cast back in the proxy.
        /// </summary>
        public void Sequence_SyncDelayRequest(SequenceContext context, TimeSpan milliSeconds)
        {
            SequenceFunction sequenceFunction = new SequenceFunction(Sequence_SyncDelayRequest_Proxy);
            if (context == null)
            {
                context = new SequenceContext();
            }
            if (context.IsDisposed())
            {
                throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
            }
            context.ContextInformation.SequenceFunction = sequenceFunction;
            CoRoutine.ExecuteSequence(context, new object[] { milliSeconds });
        }
        #endregion

        #endregion
    }
}
