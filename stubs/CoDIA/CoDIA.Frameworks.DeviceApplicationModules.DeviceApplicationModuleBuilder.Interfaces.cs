// Stand-in for the CoDIA library (CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces), written from this project's callers.
using System;
using System.Collections.Generic;
using CoDIA.Infrastructure.Logging;
using CoDIA.Services.AbstractService;

namespace CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces
{
    /// <summary>A life-cycle request of the host to a port (activate, deactivate), with its request id.</summary>
    public delegate void StateChangeRequestDelegate(int requestId);

    public enum DatasetModificationState
    {
        DataNotModified = 0,
        DataModified = 1
    }

    public delegate void DatasetModificationStateChanged(DatasetModificationState state);

    /// <summary>The data set a module keeps in the host's frame (project) persistence.</summary>
    public interface IModuleDataset
    {
        event DatasetModificationStateChanged DatasetModificationStateChanged;

        byte[] GetDataset(out int datasetId, out int dataEncodingVersion, out int dataEncodingFormat);

        void Initialize(string moduleName);

        void SetApplicationIdentification(string applicationId, int applicationInstanceId);

        void SetDataset(byte[] data, int dataEncodingVersion, int dataEncodingFormat, bool isPersistent);
    }

    /// <summary>A port that hands out the client objects for the services it requires.</summary>
    public interface IPortServiceProvider
    {
        IAbstractClient GetServiceClient(string portAliasName, Type requestedService);
    }

    /// <summary>
    /// A port that provides a service: it returns a server bound to the given client. Ports
    /// write one public <c>GetService(TClient)</c> method per provided service; the host finds
    /// them with <see cref="RequiredServices.ConnectService"/>.
    /// </summary>
    public interface IPortServiceProviderWithParameter<TClient>
    {
        IAbstractServer GetService(TClient client);
    }

    /// <summary>
    /// The servers a port gets for its required services, by port alias and server type, and the
    /// port's initialization data. The host fills it (<see cref="Add"/>) and hands it to the port
    /// in the services-initialization step.
    /// </summary>
    public class RequiredServices
    {
        private readonly Dictionary<string, IAbstractServer> _Services = new Dictionary<string, IAbstractServer>();

        public RequiredServices() { }

        public RequiredServices(object portInitializationData)
        {
            PortInitializationData = portInitializationData;
        }

        /// <summary>Data the host gives the port with its services (for example a GUI function's initialization data).</summary>
        public object PortInitializationData { get; set; }

        public object GetPortInitializationData()
        {
            return PortInitializationData;
        }

        /// <summary>Registers the server that serves <paramref name="portAlias"/> for <paramref name="serverType"/>.</summary>
        public void Add(string portAlias, Type serverType, IAbstractServer server)
        {
            _Services[Key(portAlias, serverType)] = server;
        }

        public bool Contains(string portAlias, Type serverType)
        {
            return _Services.ContainsKey(Key(portAlias, serverType));
        }

        /// <summary>The server for the alias and type, or null (logged) when the host connected none.</summary>
        public IAbstractServer GetService(string portAlias, Type serverType)
        {
            return GetService(portAlias, serverType, false);
        }

        /// <summary>As <see cref="GetService(string, Type)"/>; an optional service that is missing is not logged.</summary>
        public IAbstractServer GetService(string portAlias, Type serverType, bool isOptional)
        {
            IAbstractServer server;
            if (_Services.TryGetValue(Key(portAlias, serverType), out server))
            {
                return server;
            }
            if (!isOptional)
            {
                Log.Warn(this, "No service '" + (serverType == null ? "?" : serverType.Name) + "' connected for port alias '" + portAlias + "'.");
            }
            return null;
        }

        /// <summary>
        /// Connects one required service: asks the requiring port for its client for the alias
        /// and the providing port for a server bound to that client (its public
        /// <c>GetService(client)</c> method whose result is a <paramref name="serverType"/>),
        /// and registers the server. Returns the server, or null when the provider has no fitting
        /// method.
        /// </summary>
        public IAbstractServer ConnectService(string portAlias, Type serverType, IPortServiceProvider requiringPort, object providingPort)
        {
            IAbstractClient client = requiringPort == null ? null : requiringPort.GetServiceClient(portAlias, serverType);
            IAbstractServer server = null;
            if (providingPort != null)
            {
                foreach (System.Reflection.MethodInfo method in providingPort.GetType().GetMethods())
                {
                    System.Reflection.ParameterInfo[] parameters = method.GetParameters();
                    if (method.Name == "GetService" && parameters.Length == 1 && serverType.IsAssignableFrom(method.ReturnType)
                        && (client == null ? !parameters[0].ParameterType.IsValueType : parameters[0].ParameterType.IsInstanceOfType(client)))
                    {
                        server = method.Invoke(providingPort, new object[] { client }) as IAbstractServer;
                        break;
                    }
                }
                if (server == null && serverType.IsInstanceOfType(providingPort))
                {
                    server = (IAbstractServer)providingPort;
                }
            }
            if (server != null)
            {
                Add(portAlias, serverType, server);
            }
            else
            {
                Log.Warn(this, "Port " + (providingPort == null ? "null" : providingPort.GetType().Name) + " provides no '" + serverType.Name + "' for alias '" + portAlias + "'.");
            }
            return server;
        }

        private static string Key(string portAlias, Type serverType)
        {
            return (portAlias ?? string.Empty) + "|" + (serverType == null ? string.Empty : serverType.FullName);
        }
    }
}

namespace CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces.Attributes
{
    /// <summary>Names a port class of a module (the name the configuration uses).</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class PortDefinitionAttribute : Attribute
    {
        public PortDefinitionAttribute(string portName)
        {
            PortName = portName;
        }

        public string PortName { get; private set; }
    }

    /// <summary>A service a port needs: the alias of the port that serves it and the server type.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public class RequiredServiceAttribute : Attribute
    {
        public RequiredServiceAttribute(string portAlias, Type serverType)
        {
            PortAlias = portAlias;
            ServerType = serverType;
        }

        public string PortAlias { get; private set; }

        public Type ServerType { get; private set; }

        public virtual bool IsOptional { get { return false; } }
    }

    /// <summary>A service a port uses when the host can connect it.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public sealed class OptionallyRequiredServiceAttribute : RequiredServiceAttribute
    {
        public OptionallyRequiredServiceAttribute(string portAlias, Type serverType) : base(portAlias, serverType) { }

        public override bool IsOptional { get { return true; } }
    }

    /// <summary>A service a port provides: its server type and the client type it answers.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public sealed class ProvidedServiceAttribute : Attribute
    {
        public ProvidedServiceAttribute(Type serverType, Type clientType)
        {
            ServerType = serverType;
            ClientType = clientType;
        }

        public Type ServerType { get; private set; }

        public Type ClientType { get; private set; }
    }

    /// <summary>Marks a module's main port that exists once per module (created with the module, not per request).</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class StaticMainPortAttribute : Attribute
    {
    }

    /// <summary>Marks the port class that carries a module's user interface.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class ControlPortAttribute : Attribute
    {
    }

    /// <summary>Marks a module's data set class (an IModuleDataset the host keeps in the project).</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class DatasetAttribute : Attribute
    {
    }

    /// <summary>Marks the control (window content) a module shows.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class ControlAttribute : Attribute
    {
    }
}
