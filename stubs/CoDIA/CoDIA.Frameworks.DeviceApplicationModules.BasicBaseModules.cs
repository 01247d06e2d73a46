// Stand-in for the CoDIA library (CoDIA.Frameworks.DeviceApplicationModules.BasicBaseModules), written from this project's callers.
using System;
using System.Collections.Generic;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.ApplicationServices;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces.Attributes;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Localization;
using CoDIA.Infrastructure.Logging;
using CoDIA.Services.AbstractService;
using CoDIA.Services.Implementation;

namespace CoDIA.Frameworks.DeviceApplicationModules.BasicBaseModules
{
    public delegate void PortStateResponseDelegate(int requestId, CoDIAException result);

    /// <summary>
    /// The port's line to the host for activation and deactivation: the host raises the requests
    /// (<see cref="RequestActivate"/>, <see cref="RequestDeactivate"/>), the port answers with
    /// <see cref="PortActivateResponse"/> / <see cref="PortDeactivateResponse"/>, which the host
    /// gets as <see cref="ActivateResponded"/> / <see cref="DeactivateResponded"/>.
    /// </summary>
    public class PortConnectClient
    {
        public event StateChangeRequestDelegate PortActivateRequest;

        public event StateChangeRequestDelegate PortDeactivateRequest;

        public event PortStateResponseDelegate ActivateResponded;

        public event PortStateResponseDelegate DeactivateResponded;

        /// <summary>True between a successful activate response and the next deactivate response.</summary>
        public bool IsActivated { get; private set; }

        public void RequestActivate(int requestId)
        {
            StateChangeRequestDelegate handler = PortActivateRequest;
            if (handler != null)
            {
                handler(requestId);
            }
            else
            {
                PortActivateResponse(requestId, CoDIAException.Success);
            }
        }

        public void RequestDeactivate(int requestId)
        {
            StateChangeRequestDelegate handler = PortDeactivateRequest;
            if (handler != null)
            {
                handler(requestId);
            }
            else
            {
                PortDeactivateResponse(requestId, CoDIAException.Success);
            }
        }

        public void PortActivateResponse(int requestId, CoDIAException result)
        {
            IsActivated = result == null || result.IsSuccessful();
            PortStateResponseDelegate handler = ActivateResponded;
            if (handler != null)
            {
                handler(requestId, result);
            }
        }

        public void PortDeactivateResponse(int requestId, CoDIAException result)
        {
            IsActivated = false;
            PortStateResponseDelegate handler = DeactivateResponded;
            if (handler != null)
            {
                handler(requestId, result);
            }
        }
    }

    /// <summary>
    /// Base of a module's port classes. The host drives its life cycle:
    /// <list type="number">
    /// <item><see cref="PortInitialize"/> (calls <see cref="Initialize"/>),</item>
    /// <item><see cref="InitializeServices"/> with the connected servers (calls
    /// <see cref="InitializeServicesInternal"/>, then <see cref="InitializeServicesRequest"/>; the
    /// port ends the step with <see cref="InitializeServicesResponse"/>, seen as
    /// <see cref="ServicesInitialized"/>),</item>
    /// <item>activation and deactivation through <see cref="PortConnectClient"/>,</item>
    /// <item><see cref="BeginDispose"/>, answered by <see cref="Disposed"/>.</item>
    /// </list>
    /// Before the services step the host asks the port for its clients
    /// (<see cref="GetServiceClient"/>) and the providing ports for servers bound to them.
    /// </summary>
    public abstract class DynamicPortBase : AbstractPort, IPortServiceProvider, IDisposable
    {
        /// <summary>The port's instance name is its <see cref="PortName"/>.</summary>
        public override string InstanceName()
        {
            return PortName;
        }

        private readonly bool _SupportLockDataset;
        private readonly PortConnectClient _PortConnectClient = new PortConnectClient();
        private readonly Dictionary<string, IAbstractClient> _Clients = new Dictionary<string, IAbstractClient>();
        private ApplicationServer _ApplicationServer = ApplicationServer.Default;
        private RequiredServices _RequiredServices;
        private string _ModuleName;
        private string _PortName;
        private bool _IsServicesInitialized;
        private bool _IsDisposed;

        /// <summary>True once <see cref="Dispose(bool)"/> of this base has run; derived ports test it before releasing their resources.</summary>
        protected bool _disposed;

        protected DynamicPortBase(bool supportLockDataset)
        {
            _SupportLockDataset = supportLockDataset;
        }

        /// <summary>Raised when the port has finished initializing its services.</summary>
        public event EventHandler ServicesInitialized;

        /// <summary>Raised when the port has finished disposing (handle of <see cref="BeginDispose"/>).</summary>
        public event Action<DynamicPortBase, int> Disposed;

        public bool SupportLockDataset { get { return _SupportLockDataset; } }

        /// <summary>Name of the module (device application module) the port belongs to; set by the host.</summary>
        public string ModuleName
        {
            get { return _ModuleName ?? GetType().Assembly.GetName().Name; }
            set { _ModuleName = value; }
        }

        /// <summary>Name of the port: set by the host, else its [PortDefinition] name, else its class name.</summary>
        public string PortName
        {
            get
            {
                if (_PortName == null)
                {
                    object[] definitions = GetType().GetCustomAttributes(typeof(PortDefinitionAttribute), false);
                    _PortName = definitions.Length > 0 ? ((PortDefinitionAttribute)definitions[0]).PortName : GetType().Name;
                }
                return _PortName;
            }
            set { _PortName = value; }
        }

        public PortConnectClient PortConnectClient { get { return _PortConnectClient; } }

        private MainPortBase _MainPort;
        private readonly Dictionary<string, string> _ConfigData = new Dictionary<string, string>();

        /// <summary>The main port of the module this port belongs to; set by the host. A main port is its own main port.</summary>
        public MainPortBase MainPort
        {
            get { return _MainPort ?? (this as MainPortBase); }
            set { _MainPort = value; }
        }

        /// <summary>Name of this port instance (see <see cref="AbstractPort.InstanceName"/>).</summary>
        public string PortInstanceName { get { return InstanceName(); } }

        /// <summary>Configuration data of the port (attribute path to value); filled by the host from the module configuration.</summary>
        public IDictionary<string, string> ConfigData { get { return _ConfigData; } }

        /// <summary>The user interface of a control port ([ControlPort]); set by the host before <see cref="PortInitialize"/>.</summary>
        protected System.Windows.Forms.Control _control;

        /// <summary>The user interface control of the port (null for a port without one); the host sets it.</summary>
        public System.Windows.Forms.Control PortControl
        {
            get { return _control; }
            set { _control = value; }
        }

        /// <summary>Value of a configuration attribute of the port; null when the configuration has no such attribute.</summary>
        public string GetConfigAttribute(string configAttribute)
        {
            string value;
            if (configAttribute != null && _ConfigData.TryGetValue(configAttribute, out value))
            {
                return value;
            }
            return null;
        }

        /// <summary>A configuration attribute read as a boolean ("true"/"1"); false when missing or not a boolean.</summary>
        public bool GetBooleanConfigAttribute(string configAttribute)
        {
            string value = GetConfigAttribute(configAttribute);
            bool result;
            return value != null && (value.Trim() == "1" || (bool.TryParse(value.Trim(), out result) && result));
        }

        /// <summary>A configuration attribute read as an integer; 0 when missing or not a number.</summary>
        public int GetInt32ConfigAttribute(string configAttribute)
        {
            string value = GetConfigAttribute(configAttribute);
            int result;
            return value != null && int.TryParse(value.Trim(), System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out result) ? result : 0;
        }

        public ApplicationServer ApplicationServer
        {
            get { return _ApplicationServer; }
            set { _ApplicationServer = value ?? ApplicationServer.Default; }
        }

        /// <summary>The servers the port got in the services step (null before).</summary>
        public RequiredServices RequiredServices { get { return _RequiredServices; } }

        public bool IsServicesInitialized { get { return _IsServicesInitialized; } }

        public bool IsDisposed { get { return _IsDisposed; } }

        #region Host entry points

        /// <summary>First life-cycle step, after the port object is created.</summary>
        public void PortInitialize()
        {
            Initialize();
        }

        /// <summary>Second step: hands the port the servers of its required services.</summary>
        public void InitializeServices(RequiredServices requiredServices)
        {
            InitializeServicesInternal(requiredServices ?? new RequiredServices());
        }

        #endregion

        #region Overridables

        protected virtual void Initialize()
        {
        }

        protected virtual void InitializeServicesInternal(RequiredServices requiredServices)
        {
            _RequiredServices = requiredServices;
            InitializeServicesRequest(requiredServices);
        }

        /// <summary>The port sets up its services here and calls <see cref="InitializeServicesResponse"/> when done.</summary>
        protected virtual void InitializeServicesRequest(RequiredServices requiredServices)
        {
            InitializeServicesResponse();
        }

        /// <summary>The client object the port uses for the service of <paramref name="portAliasName"/>.</summary>
        public virtual IAbstractClient GetServiceClient(string portAliasName, Type requestedService)
        {
            IAbstractClient client;
            _Clients.TryGetValue(ClientKey(portAliasName, requestedService), out client);
            return client;
        }

        /// <summary>Starts disposing; the base answers at once with <see cref="Disposed"/>.</summary>
        public virtual void BeginDispose(int handle)
        {
            _IsDisposed = true;
            Action<DynamicPortBase, int> handler = Disposed;
            if (handler != null)
            {
                handler(this, handle);
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            _IsDisposed = true;
            _disposed = true;
        }

        #endregion

        /// <summary>Ends the services step.</summary>
        protected void InitializeServicesResponse()
        {
            _IsServicesInitialized = true;
            Log.Info(this, "Port " + PortName + " has initialized its services.");
            EventHandler handler = ServicesInitialized;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        /// <summary>Registers the client returned by the base <see cref="GetServiceClient"/>.</summary>
        protected void SetServiceClient(string portAliasName, Type requestedService, IAbstractClient client)
        {
            _Clients[ClientKey(portAliasName, requestedService)] = client;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private static string ClientKey(string portAliasName, Type requestedService)
        {
            return (portAliasName ?? string.Empty) + "|" + (requestedService == null ? string.Empty : requestedService.FullName);
        }
    }
    /// <summary>Common base of all port classes: the port's instance name and its resources.</summary>
    public abstract class AbstractPort : ServiceBase
    {
        private IResourceManager _ResourceManager;

        /// <summary>Name of this port instance.</summary>
        public abstract string InstanceName();

        /// <summary>Resources of the module (texts, images); set by the host, else a plain resource manager.</summary>
        public IResourceManager ResourceManager
        {
            get
            {
                if (_ResourceManager == null)
                {
                    _ResourceManager = new ResourceManager();
                }
                return _ResourceManager;
            }
            set { _ResourceManager = value; }
        }
    }

    /// <summary>
    /// The main port's line to the host's module state machine: the host raises the module
    /// requests (<see cref="RequestModuleActivate"/>, <see cref="RequestModuleDeactivate"/>,
    /// <see cref="RequestModuleStop"/>), the main port answers with the response methods, which
    /// the host gets as the Responded events. A request nobody handles is answered with success.
    /// </summary>
    public class ModuleStatemachineContribution
    {
        public event StateChangeRequestDelegate ModuleActivateRequest;

        public event StateChangeRequestDelegate ModuleDeactivateRequest;

        public event StateChangeRequestDelegate ModuleStopRequest;

        public event PortStateResponseDelegate ModuleActivateResponded;

        public event PortStateResponseDelegate ModuleDeactivateResponded;

        public event PortStateResponseDelegate ModuleStopResponded;

        /// <summary>True between a successful activate response and the next deactivate response.</summary>
        public bool IsActivated { get; private set; }

        public void RequestModuleActivate(int requestId)
        {
            StateChangeRequestDelegate handler = ModuleActivateRequest;
            if (handler != null)
            {
                handler(requestId);
            }
            else
            {
                ModuleActivateResponse(requestId, CoDIAException.Success);
            }
        }

        public void RequestModuleDeactivate(int requestId)
        {
            StateChangeRequestDelegate handler = ModuleDeactivateRequest;
            if (handler != null)
            {
                handler(requestId);
            }
            else
            {
                ModuleDeactivateResponse(requestId, CoDIAException.Success);
            }
        }

        public void RequestModuleStop(int requestId)
        {
            StateChangeRequestDelegate handler = ModuleStopRequest;
            if (handler != null)
            {
                handler(requestId);
            }
            else
            {
                ModuleStopResponse(requestId, CoDIAException.Success);
            }
        }

        public void ModuleActivateResponse(int requestId, CoDIAException result)
        {
            IsActivated = result == null || result.IsSuccessful();
            Log.Info(this, "Module activate response " + requestId + ": " + result);
            PortStateResponseDelegate handler = ModuleActivateResponded;
            if (handler != null)
            {
                handler(requestId, result);
            }
        }

        public void ModuleDeactivateResponse(int requestId, CoDIAException result)
        {
            IsActivated = false;
            Log.Info(this, "Module deactivate response " + requestId + ": " + result);
            PortStateResponseDelegate handler = ModuleDeactivateResponded;
            if (handler != null)
            {
                handler(requestId, result);
            }
        }

        public void ModuleStopResponse(int requestId, CoDIAException result)
        {
            PortStateResponseDelegate handler = ModuleStopResponded;
            if (handler != null)
            {
                handler(requestId, result);
            }
        }
    }

    /// <summary>
    /// Base of a module's main port: a port that also takes part in the module's state machine
    /// (<see cref="StatemachineContribution"/>). The host activates and deactivates the module
    /// through it.
    /// </summary>
    public abstract class MainPortBase : DynamicPortBase
    {
        private readonly ModuleStatemachineContribution _StatemachineContribution = new ModuleStatemachineContribution();

        protected MainPortBase() : base(false)
        {
        }

        public ModuleStatemachineContribution StatemachineContribution
        {
            get { return _StatemachineContribution; }
        }

        private static readonly Dictionary<System.Reflection.Assembly, IModuleDataset> _ModuleDatasets = new Dictionary<System.Reflection.Assembly, IModuleDataset>();

        /// <summary>
        /// The module's data set: one instance of the [Dataset] class of the port's assembly,
        /// shared by all ports of the module (null if the module has none).
        /// </summary>
        public IModuleDataset ModuleDataset
        {
            get { return GetModuleDataset(GetType().Assembly, ModuleName); }
        }

        /// <summary>The data set of the module in <paramref name="assembly"/>, created on first use.</summary>
        public static IModuleDataset GetModuleDataset(System.Reflection.Assembly assembly, string moduleName)
        {
            lock (_ModuleDatasets)
            {
                IModuleDataset dataset;
                if (!_ModuleDatasets.TryGetValue(assembly, out dataset))
                {
                    foreach (Type type in assembly.GetTypes())
                    {
                        if (!type.IsAbstract && typeof(IModuleDataset).IsAssignableFrom(type) && type.IsDefined(typeof(DatasetAttribute), false))
                        {
                            dataset = (IModuleDataset)Activator.CreateInstance(type);
                            dataset.Initialize(moduleName ?? assembly.GetName().Name);
                            break;
                        }
                    }
                    _ModuleDatasets[assembly] = dataset;
                }
                return dataset;
            }
        }
    }

    /// <summary>
    /// The data set of a module that keeps its own basic data objects (the container given to
    /// the constructor). GetDataset saves each value as XML (name and text); SetDataset restores them.
    /// </summary>
    public abstract class SimpleDataObjectContainerDatasetBase : IModuleDataset
    {
        private readonly CoDIA.Frameworks.BasicDataObjects.BasicDataObjectContainerBase _Container;
        private readonly int _DatasetId;

        protected SimpleDataObjectContainerDatasetBase(CoDIA.Frameworks.BasicDataObjects.BasicDataObjectContainerBase container, int datasetId)
        {
            _Container = container;
            _DatasetId = datasetId;
        }

        public event DatasetModificationStateChanged DatasetModificationStateChanged;

        public CoDIA.Frameworks.BasicDataObjects.BasicDataObjectContainerBase DataObjectContainer
        {
            get { return _Container; }
        }

        public string ModuleName { get; private set; }

        public void Initialize(string moduleName)
        {
            ModuleName = moduleName;
        }

        public void SetApplicationIdentification(string applicationId, int applicationInstanceId)
        {
        }

        public byte[] GetDataset(out int datasetId, out int dataEncodingVersion, out int dataEncodingFormat)
        {
            datasetId = _DatasetId;
            dataEncodingVersion = 1;
            dataEncodingFormat = 1;
            System.Xml.XmlDocument document = new System.Xml.XmlDocument();
            System.Xml.XmlElement root = document.CreateElement("Dataset");
            document.AppendChild(root);
            foreach (CoDIA.Frameworks.BasicDataObjects.BasicDataObjectBase dataObject in _Container.DataObjects)
            {
                System.Xml.XmlElement value = document.CreateElement("Value");
                value.SetAttribute("Name", dataObject.Name);
                value.SetAttribute("Data", Convert.ToString(dataObject.ValueObject, System.Globalization.CultureInfo.InvariantCulture));
                root.AppendChild(value);
            }
            return System.Text.Encoding.UTF8.GetBytes(document.OuterXml);
        }

        public void SetDataset(byte[] data, int dataEncodingVersion, int dataEncodingFormat, bool isPersistent)
        {
            System.Xml.XmlDocument document = new System.Xml.XmlDocument();
            document.LoadXml(System.Text.Encoding.UTF8.GetString(data));
            foreach (System.Xml.XmlElement value in document.SelectNodes("/Dataset/Value"))
            {
                CoDIA.Frameworks.BasicDataObjects.BasicDataObjectBase dataObject = _Container.GetDataObject(value.GetAttribute("Name"));
                if (dataObject != null)
                {
                    dataObject.ValueObject = Convert.ChangeType(value.GetAttribute("Data"), dataObject.ValueObject.GetType(), System.Globalization.CultureInfo.InvariantCulture);
                }
            }
            if (DatasetModificationStateChanged != null)
            {
                DatasetModificationStateChanged(DatasetModificationState.DataNotModified);
            }
        }
    }
}
