// Stand-in for the CoDIA library (CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.ApplicationServices), written from this project's callers.
using System;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Services.Infrastructure.Base.TimerService;
using CoDIA.Services.AbstractService;
using CoDIA.Services.Infrastructure.Base.ServiceProvider;
using CoDIA.Services.Implementation.Clients.Infrastructure.Base;

namespace CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.ApplicationServices
{
    /// <summary>
    /// The host's application services as a port sees them. <see cref="SynchronizeRequest"/>
    /// asks the host to synchronize the module's ports; this host does it at once and answers the
    /// waiting sequence with success.
    /// </summary>
    public class ApplicationServer : ITimerServer, IServiceProviderServer
    {
        private readonly TimerServer _TimerServer = new TimerServer();

        private static readonly ApplicationServer _Default = new ApplicationServer();

        /// <summary>The application server ports get unless the host gives them another.</summary>
        public static ApplicationServer Default { get { return _Default; } }

        /// <summary>Raised for each synchronization request (request id, module name) before it is answered.</summary>
        public event Action<int, string> SynchronizeRequested;

        public virtual void SynchronizeRequest(int requestId, string moduleName)
        {
            Action<int, string> handler = SynchronizeRequested;
            if (handler != null)
            {
                handler(requestId, moduleName);
            }
            CoRoutine.ContinueSequence(requestId, new AsyncResult(requestId, CoDIAException.Success));
        }

        /// <summary>Timer service of the host: answers the waiting sequence with success after <paramref name="delay"/>.</summary>
        public virtual void DelayRequest(int requestId, string moduleName, TimeSpan delay)
        {
            _TimerServer.DelayRequest(requestId, moduleName, delay);
        }

        /// <summary>
        /// How the host finds the port that serves a module's port alias (module name, port alias;
        /// null when nothing is connected). Set by the host from its configuration; without it no
        /// port can be opened at run time.
        /// </summary>
        public Func<string, string, object> PortResolver { get; set; }

        private readonly System.Collections.Generic.Dictionary<int, object> _OpenPorts = new System.Collections.Generic.Dictionary<int, object>();
        private int _LastPortId;

        /// <summary>Opens the port the host connects to <paramref name="portName"/> of the module and answers with its id.</summary>
        public virtual void OpenPortRequest(int requestId, string moduleName, string portName)
        {
            object port = PortResolver == null ? null : PortResolver(moduleName, portName);
            if (port == null)
            {
                CoRoutine.ContinueSequence(requestId, new AsyncResult(requestId,
                    new CoDIAException("No port connected for " + moduleName + " / " + portName + ".")));
                return;
            }
            int portId;
            lock (_OpenPorts)
            {
                portId = ++_LastPortId;
                _OpenPorts[portId] = port;
            }
            CoRoutine.ContinueSequence(requestId, new ServiceProviderClientData.OpenPortResponse(requestId, CoDIAException.Success, portId));
        }

        /// <summary>Asks the opened port for the server of <paramref name="serviceType"/> that serves <paramref name="client"/> (its GetService(client) method).</summary>
        public virtual void GetServiceRequest(int requestId, int portId, string moduleName, string portName, Type serviceType, IAbstractClient client)
        {
            object port;
            lock (_OpenPorts)
            {
                _OpenPorts.TryGetValue(portId, out port);
            }
            IAbstractServer server = null;
            if (port != null)
            {
                foreach (System.Reflection.MethodInfo method in port.GetType().GetMethods())
                {
                    System.Reflection.ParameterInfo[] parameters = method.GetParameters();
                    if (method.Name == "GetService" && parameters.Length == 1 && serviceType.IsAssignableFrom(method.ReturnType)
                        && (client == null || parameters[0].ParameterType.IsInstanceOfType(client)))
                    {
                        server = method.Invoke(port, new object[] { client }) as IAbstractServer;
                        break;
                    }
                }
                if (server == null && serviceType.IsInstanceOfType(port))
                {
                    server = (IAbstractServer)port;
                }
            }
            CoDIAException result = server != null ? CoDIAException.Success
                : new CoDIAException("Service " + serviceType.Name + " not provided for " + moduleName + " / " + portName + ".");
            CoRoutine.ContinueSequence(requestId, new ServiceProviderClientData.GetServiceResponse(requestId, result, server));
        }

        /// <summary>Closes a port opened with <see cref="OpenPortRequest"/>.</summary>
        public virtual void ClosePortRequest(int requestId, int portId)
        {
            lock (_OpenPorts)
            {
                _OpenPorts.Remove(portId);
            }
            CoRoutine.ContinueSequence(requestId, new AsyncResult(requestId, CoDIAException.Success));
        }
    }
}
