// Stand-in for ZenbeFen.Frameworks.GenericUI (ZenbeFen.Frameworks.GenericUI.DtmBridge.CoDIA), written from this project's callers.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using CoDIA.BasicDataTypes;
using CoDIA.Frameworks.DeviceApplicationModules.BasicBaseModules;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Localization;
using CoDIA.Infrastructure.Logging;
using CoDIA.Services.AbstractService;
using CoDIA.Services.Application.DataAccess.BaseSubscriptionService;
using CoDIA.Services.Application.DataAccess.DataAccessService;
using CoDIA.Services.Application.UserInteraction.FunctionExecutionService;
using CoDIA.Services.Application.UserInteraction.MessagingService;
using CoDIA.Services.Implementation.Clients.Application.DataAccess.BaseSubscriptionService;
using CoDIA.Services.Implementation.Clients.Application.DataAccess.DataAccessService;
using CoDIA.Services.Implementation.Clients.Application.UserInteraction.FunctionExecutionService;
using CoDIA.Services.Implementation.Clients.Application.UserInteraction.MessagingService;
using ZenbeFen.Frameworks.GenericUI.DtmDataTypes;
using ZenbeFen.Frameworks.GenericUI.EddDataTypes;
using ZenbeFen.Frameworks.GenericUI.Presentation.CoDIA;

namespace ZenbeFen.Frameworks.GenericUI.DtmBridge.CoDIA
{
    /// <summary>The port aliases under which a CoDIA user interface finds its default services.</summary>
    public class CodiaDefaultServicesMapping
    {
        public CodiaDefaultServicesMapping(string dataAccessPortAlias, string messagingPortAlias,
            string functionExecutionPortAlias, string functionSubscriptionPortAlias)
        {
            DataAccessPortAlias = dataAccessPortAlias;
            MessagingPortAlias = messagingPortAlias;
            FunctionExecutionPortAlias = functionExecutionPortAlias;
            FunctionSubscriptionPortAlias = functionSubscriptionPortAlias;
        }

        /// <summary>Alias of the data access (and its subscription) service of the user interface.</summary>
        public string DataAccessPortAlias { get; private set; }

        public string MessagingPortAlias { get; private set; }

        public string FunctionExecutionPortAlias { get; private set; }

        /// <summary>Alias of the subscription service that goes with the function execution service.</summary>
        public string FunctionSubscriptionPortAlias { get; private set; }
    }

    /// <summary>One service of the control port: the server connected by the host and the port's client for it.</summary>
    public class CodiaService<TServer, TClient>
        where TServer : class
        where TClient : class
    {
        public CodiaService(TServer server, TClient client)
        {
            Server = server;
            Client = client;
        }

        public TServer Server { get; private set; }

        public TClient Client { get; private set; }
    }

    /// <summary>The services of a control port, by alias (the default ones by its <see cref="CodiaDefaultServicesMapping"/>).</summary>
    public class CodiaServiceManager
    {
        private readonly CodiaControlPort _Port;

        public CodiaServiceManager(CodiaControlPort port)
        {
            _Port = port;
        }

        public CodiaService<IBaseSubscriptionServer, BaseSubscriptionClient> GetBaseSubscriptionService(string portAlias)
        {
            return Get<IBaseSubscriptionServer, BaseSubscriptionClient>(portAlias);
        }

        public CodiaService<IDataAccessServer, DataAccessClient> GetDataAccessService(string portAlias)
        {
            return Get<IDataAccessServer, DataAccessClient>(portAlias);
        }

        public CodiaService<IDataAccessServer, DataAccessClient> DataAccessService
        {
            get { return GetDataAccessService(_Port.ServicesMapping.DataAccessPortAlias); }
        }

        public CodiaService<IFunctionExecutionServer, FunctionExecutionClient> FunctionExecutionService
        {
            get { return Get<IFunctionExecutionServer, FunctionExecutionClient>(_Port.ServicesMapping.FunctionExecutionPortAlias); }
        }

        public CodiaService<IMessagingServer, MessagingClient> MessagingService
        {
            get { return Get<IMessagingServer, MessagingClient>(_Port.ServicesMapping.MessagingPortAlias); }
        }

        private CodiaService<TServer, TClient> Get<TServer, TClient>(string portAlias)
            where TServer : class
            where TClient : class
        {
            TServer server = _Port.RequiredServices == null ? null
                : _Port.RequiredServices.GetService(portAlias, typeof(TServer), true) as TServer;
            return new CodiaService<TServer, TClient>(server, _Port.GetServiceClient(portAlias, typeof(TServer)) as TClient);
        }
    }

    /// <summary>
    /// Base of a CoDIA user interface's control port. It hands out a client for each required
    /// service by its server type (data access, subscription, function execution, messaging),
    /// keeps the servers the host connects (<see cref="ServiceManager"/>), and runs activation and
    /// deactivation as sequences: <see cref="OnPortActivate"/> may postpone the answer
    /// (<see cref="PostponePortActivateResponse"/>) until the sequences it starts as children of the
    /// activation context have ended; <see cref="OnPortDeactivate"/> ends the deactivation by
    /// continuing its context (<see cref="CoRoutine.ContinueSequence(int)"/>). Once active, the
    /// port's user interface (<see cref="CodiaDtmUserInterfaceBase"/>, set by the host) builds itself.
    /// </summary>
    public abstract class CodiaControlPort : DynamicPortBase
    {
        private readonly CodiaDefaultServicesMapping _ServicesMapping;
        private readonly CodiaServiceManager _ServiceManager;
        private CodiaDtmBridge _DtmBridge;

        protected CodiaControlPort(CodiaDefaultServicesMapping servicesMapping)
            : base(false)
        {
            _ServicesMapping = servicesMapping;
            _ServiceManager = new CodiaServiceManager(this);
            PortConnectClient.PortActivateRequest += RequestActivate;
            PortConnectClient.PortDeactivateRequest += RequestDeactivate;
        }

        public CodiaDefaultServicesMapping ServicesMapping
        {
            get { return _ServicesMapping; }
        }

        public CodiaServiceManager ServiceManager
        {
            get { return _ServiceManager; }
        }

        /// <summary>The bridge of the port's user interface (one of the port's own when it has none).</summary>
        public CodiaDtmBridge DtmBridge
        {
            get
            {
                if (_DtmBridge == null)
                {
                    _DtmBridge = new CodiaDtmBridge(this, null);
                }
                return _DtmBridge;
            }
        }

        /// <summary>The user interface the host gave the port, or null.</summary>
        public CodiaDtmUserInterfaceBase UserInterface
        {
            get { return _control as CodiaDtmUserInterfaceBase; }
        }

        /// <summary>The module configuration of the port (attribute name to value).</summary>
        public IDictionary<string, string> ModuleConfig
        {
            get { return ConfigData; }
        }

        /// <summary>True between a successful activation and the deactivation.</summary>
        public bool IsActive { get; private set; }

        /// <summary>How the user interface may access its data port.</summary>
        public EddAccessType DataAccessType
        {
            get { return DtmDataAccessType; }
        }

        protected virtual EddAccessType DtmDataAccessType
        {
            get { return EddAccessType.Read; }
        }

        /// <summary>Set in <see cref="OnPortActivate"/>: answer the activation only when the sequences started under its context have ended.</summary>
        protected bool PostponePortActivateResponse { get; set; }

        internal void SetDtmBridge(CodiaDtmBridge dtmBridge)
        {
            _DtmBridge = dtmBridge;
        }

        protected override void Initialize()
        {
            CodiaDtmUserInterfaceBase userInterface = UserInterface;
            if (userInterface != null)
            {
                userInterface.AttachControlPort(this);
            }
            base.Initialize();
        }

        public override IAbstractClient GetServiceClient(string portAliasName, Type requestedService)
        {
            IAbstractClient client = base.GetServiceClient(portAliasName, requestedService);
            if (client == null)
            {
                client = CreateClient(requestedService);
                if (client != null)
                {
                    SetServiceClient(portAliasName, requestedService, client);
                }
            }
            return client;
        }

        private IAbstractClient CreateClient(Type serverType)
        {
            if (serverType == typeof(IDataAccessServer))
            {
                return new DataAccessClient();
            }
            if (serverType == typeof(IBaseSubscriptionServer))
            {
                return new BaseSubscriptionClient();
            }
            if (serverType == typeof(IFunctionExecutionServer))
            {
                return new CodiaFunctionExecutionClient(this);
            }
            if (serverType == typeof(IMessagingServer))
            {
                return new MessagingClient();
            }
            return null;
        }

        /// <summary>Work at activation; the base does none.</summary>
        protected virtual void OnPortActivate(SequenceContext activationSequenceContext)
        {
        }

        /// <summary>Work at deactivation; the base ends the deactivation at once.</summary>
        protected virtual void OnPortDeactivate(SequenceContext deactivationSequenceContext)
        {
            CoRoutine.ContinueSequence(deactivationSequenceContext.RequestIdentifier);
        }

        private void RequestActivate(int requestId)
        {
            SequenceContext context = new SequenceContext(PortName + ".Activate");
            context.ContextInformation.SequenceFunction = ActivationSequence;
            CoRoutine.ExecuteSequence(context, requestId);
        }

        private void ActivationSequence(SequenceContext context)
        {
            int requestId = (int)context.SequenceParameters[0];
            CoDIAException result = CoDIAException.Success;
            if (context.ExecutionPosition == 0)
            {
                PostponePortActivateResponse = false;
                try
                {
                    OnPortActivate(context);
                }
                catch (Exception e)
                {
                    Log.Error(this, "Activation of " + PortName + " failed: " + e);
                    result = CoDIAException.FromException(e);
                    PostponePortActivateResponse = false;
                }
                if (PostponePortActivateResponse && context.WaitForResponse(1))
                {
                    return;
                }
            }
            if (PostponePortActivateResponse)
            {
                result = context.ExecutionResult.Result.ResponseCode;
            }
            IsActive = result == null || result.IsSuccessful();
            PortConnectClient.PortActivateResponse(requestId, result);
            if (IsActive && UserInterface != null)
            {
                UserInterface.ControlPortActivated();
            }
        }

        private void RequestDeactivate(int requestId)
        {
            SequenceContext context = new SequenceContext(PortName + ".Deactivate");
            context.ContextInformation.SequenceFunction = DeactivationSequence;
            CoRoutine.ExecuteSequence(context, requestId);
        }

        private void DeactivationSequence(SequenceContext context)
        {
            int requestId = (int)context.SequenceParameters[0];
            if (context.ExecutionPosition == 0)
            {
                OnPortDeactivate(context);
                if (context.WaitForResponse(1))
                {
                    return;
                }
            }
            IsActive = false;
            PortConnectClient.PortDeactivateResponse(requestId, context.ExecutionResult.Result.ResponseCode);
        }
    }

    /// <summary>
    /// Function execution client of a user interface: the finished and progress notifications
    /// reach the user interface in its own thread, after the call that raised them has returned
    /// (posted to the user interface's message queue), as the framework delivers service
    /// notifications to a user interface. Responses continue their sequences as usual.
    /// </summary>
    public class CodiaFunctionExecutionClient : FunctionExecutionClient
    {
        private readonly CodiaControlPort _Port;

        public CodiaFunctionExecutionClient(CodiaControlPort port)
        {
            _Port = port;
        }

        public override void FunctionFinishedNotification(CoDIAException result, FunctionInstanceHandle functionHandle, FunctionResult functionResult)
        {
            Post(() => base.FunctionFinishedNotification(result, functionHandle, functionResult));
        }

        public override void ProgressNotification(FunctionInstanceHandle functionHandle, LocalizedStringValue text, uint percent)
        {
            Post(() => base.ProgressNotification(functionHandle, text, percent));
        }

        /// <summary>Posts to the user interface's thread; without a user interface window the notification is delivered at once.</summary>
        private void Post(Action notification)
        {
            System.Windows.Forms.Control userInterface = _Port == null ? null : _Port.UserInterface;
            if (userInterface != null && !userInterface.IsDisposed && userInterface.IsHandleCreated)
            {
                userInterface.BeginInvoke(notification);
            }
            else
            {
                notification();
            }
        }
    }

    /// <summary>
    /// The user interface's link to its control port: the port, its services, the module
    /// configuration, the DTM information and the module's resources.
    /// </summary>
    public class CodiaDtmBridge : IDtmBridge
    {
        private readonly CodiaControlPort _ControlPort;
        private readonly CodiaDtmUserInterfaceBase _UserInterface;
        private readonly DtmInfo _DtmInfo = new DtmInfo();
        private IResourceManager _ResourceManager;

        public CodiaDtmBridge(CodiaDtmUserInterfaceBase userInterface)
            : this(userInterface == null ? null : userInterface.ControlPort, userInterface)
        {
        }

        internal CodiaDtmBridge(CodiaControlPort controlPort, CodiaDtmUserInterfaceBase userInterface)
        {
            _ControlPort = controlPort;
            _UserInterface = userInterface;
        }

        public CodiaControlPort ControlPort
        {
            get { return _ControlPort; }
        }

        public CodiaDtmUserInterfaceBase UserInterface
        {
            get { return _UserInterface; }
        }

        public CodiaServiceManager ServiceManager
        {
            get { return _ControlPort == null ? null : _ControlPort.ServiceManager; }
        }

        public IDtmInfo DtmInfo
        {
            get { return _DtmInfo; }
        }

        /// <summary>The module's resources: images embedded in the control port's assembly, else the port's resource manager.</summary>
        public IResourceManager ResourceManager
        {
            get
            {
                if (_ResourceManager == null)
                {
                    _ResourceManager = new CodiaModuleResourceManager(_ControlPort == null ? null : _ControlPort.GetType().Assembly,
                        _ControlPort == null ? new ResourceManager() : _ControlPort.ResourceManager);
                }
                return _ResourceManager;
            }
        }
    }

    /// <summary>Resource manager of a module: an image is looked up first among the module assembly's embedded resources.</summary>
    public class CodiaModuleResourceManager : IResourceManager
    {
        private readonly Assembly _ModuleAssembly;
        private readonly IResourceManager _Inner;

        public CodiaModuleResourceManager(Assembly moduleAssembly, IResourceManager inner)
        {
            _ModuleAssembly = moduleAssembly;
            _Inner = inner ?? new ResourceManager();
        }

        public string GetString(LocalizedString text)
        {
            return _Inner.GetString(text);
        }

        public string GetString(string resourceNamespace, string id, string uuid, string defaultText)
        {
            return _Inner.GetString(resourceNamespace, id, uuid, defaultText);
        }

        public string GetString(string resourceNamespace, string id, string uuid, string defaultText, string description)
        {
            return _Inner.GetString(resourceNamespace, id, uuid, defaultText, description);
        }

        public Bitmap GetImage(LocalizedImage image)
        {
            if (image != null && _ModuleAssembly != null)
            {
                foreach (string name in _ModuleAssembly.GetManifestResourceNames())
                {
                    if (name == image.Key || name.StartsWith(image.Key + ".", StringComparison.OrdinalIgnoreCase))
                    {
                        using (Stream stream = _ModuleAssembly.GetManifestResourceStream(name))
                        using (Image loaded = Image.FromStream(stream))
                        {
                            return new Bitmap(loaded);
                        }
                    }
                }
            }
            return _Inner.GetImage(image);
        }
    }
}
