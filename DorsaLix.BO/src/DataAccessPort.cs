/*
 * Sits between this port's clients and the data-access and subscription servers it obtains under
 * PortAlias, and exposes them through proxy servers. InitializeServicesRequest fetches both parent
 * servers and attaches them to the proxies. The GetService overloads create any missing proxy and
 * attach the requesting client to it. GetServiceClient builds the client objects the framework
 * uses for required services. For the subscription service under PortAlias, it also records that
 * client, and GetService(IBaseSubscriptionClient) then passes the recorded client to the
 * subscription proxy. Progress information comes from a separate transparent server that is
 * created on first request and is given no further clients.
 */
using System;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces.Attributes;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces;
using CoDIA.Infrastructure.Logging;
using CoDIA.Services.AbstractService;
using CoDIA.Services.Application.Communication.CommunicationManagementService;
using CoDIA.Services.Application.DataAccess.BaseSubscriptionService;
using CoDIA.Services.Application.DataAccess.DataAccessService;
using CoDIA.Services.Application.UserInteraction.MessagingService;
using CoDIA.Services.Application.UserInteraction.ProgressInformationService;
using CoDIA.Services.Extension.Fdt.Topology.TopologyManagementService;
using CoDIA.Services.Implementation.Clients.Application.Communication.CommunicationManagementService;
using CoDIA.Services.Implementation.Clients.Application.DataAccess.BaseSubscriptionService;
using CoDIA.Services.Implementation.Clients.Application.DataAccess.DataAccessService;
using CoDIA.Services.Implementation.Clients.Extension.Fdt.Topology.TopologyManagementService;
using PrireLin.BaseLib.CALTEZO.DataAccess;
using PrireLin.BaseLib.CALTEZO.Ports;
using PrireLin.BaseLib.CALTEZO.UserInteraction;

namespace DorsaLix.BO
{
    /// <summary>
    /// Port class. This class implements the data access 
    /// service to the base object. 
    /// </summary>
    [RequiredService("DeviceModelAlias", typeof(IDataAccessServer))]
    [PortDefinition("DataAccessPort")]
    [ProvidedService(typeof(IDataAccessServer), typeof(IDataAccessClient))]
    [RequiredService("DeviceModelAlias", typeof(IBaseSubscriptionServer))]
    [ProvidedService(typeof(IBaseSubscriptionServer), typeof(IBaseSubscriptionClient))]
    [ProvidedService(typeof(IProgressInformationServer), typeof(IProgressInformationClient))]
    [RequiredService("MessagingPortAlias", typeof(IMessagingServer))]
    public class DataAccessPort : DynamicPort, IDisposable
    {
        /// <summary>
        /// Created by InitializeServicesRequest or GetService, whichever runs first, so one
        /// instance carries both the parent server and the client.
        /// </summary>
        private ProxyDataAccessServer _DataAccessServer;
        /// <summary>
        /// Follows the same lazy creation as the data-access proxy: one instance holds both the
        /// parent subscription server and the client.
        /// </summary>
        private ProxySubscriptionServer _SubscriptionServer;

        /// <summary>
        /// Port constructor.
        /// </summary>
        public DataAccessPort()
            : base(false)
        {
        }

        /// <summary>
        /// Overriden initialization method. 
        /// </summary>
        protected override void Initialize()
        {
        }

        /// <summary>
        /// Called first in Dispose(true), before any server is released. It is empty here, so a
        /// subclass can override it for its own cleanup.
        /// </summary>
        protected virtual void Terminate()
        {
        }

        /// <summary>
        /// Dispose method. 
        /// </summary>
        void IDisposable.Dispose()
        {
            // Explicit interface implementation, so this path is reached only through an
            // IDisposable reference.
            Log.Notice(this, "MethodEnter: Dispose");
            Dispose(true);
            // Managed cleanup has already run, so the finalizer is no longer needed.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Dispose method. 
        /// </summary>
        /// <param name="disposing">flag 'disposing' means: managed ressources can be disposed.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing == true)
            {
                Terminate();
                if (_DataAccessServer != null)
                {
                    _DataAccessServer.Dispose();
                }
                // References to the parent server and the recorded client are dropped, not
                // disposed.
                _parentAccessServer = null;
                _parentSubscriptionServer = null;
                _parentSubscriptionClient = null;
                if (_ProgressInformationServer != null)
                {
                    _ProgressInformationServer.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Finalize method
        /// </summary>
        ~DataAccessPort()
        {
            // Finalizer path: only the base cleanup runs, because Dispose(false) skips the managed
            // block.
            Log.Notice(this, "MethodEnter: ~DataAccessPort");
            Dispose(false);
        }

        /// <summary>
        /// Overriden initialization method. 
        /// Initializes the DataAccess server.
        /// </summary>
        /// <param name="requiredServices">Service access.</param>
        protected override void InitializeServicesRequest(RequiredServices requiredServices)
        {
            try
            {
                // The 'as' cast yields null if the returned object is not an IDataAccessServer,
                // and that null is still passed to SetServer.
                _parentAccessServer = requiredServices.GetService(PortAlias, typeof(IDataAccessServer)) as IDataAccessServer;

                // Keeps a proxy that GetService may already have created, so the client attached
                // there stays with it.
                if (_DataAccessServer == null)
                {
                    _DataAccessServer = new ProxyDataAccessServer(this);
                }
                _DataAccessServer.SetServer(_parentAccessServer);

                // Uses the same alias lookup as the data-access server, with the same null result
                // on a type mismatch.
                _parentSubscriptionServer = requiredServices.GetService(PortAlias, typeof(IBaseSubscriptionServer))
            as IBaseSubscriptionServer;

                if (_SubscriptionServer == null)
                {
                    _SubscriptionServer = new ProxySubscriptionServer(this);
                }
                _SubscriptionServer.SetServer(_parentSubscriptionServer);
            }
            catch (Exception exc)
            {
                // Logged and not rethrown, so a failed parent lookup leaves the proxies without a
                // server but lets initialization finish.
                PrireLin.Trace.CatchedException(this, exc);
                Log.Error(this, exc.Message);
            }

            finally
            {
                // Always signals completion, including after an exception.
                base.InitializeServicesResponse();
            }
        }

        /// <summary>
        /// Overriden method. Creates client proxies as needed. 
        /// </summary>
        /// <param name="portAliasName">Port alias.</param>
        /// <param name="requestedService">Requested service.</param>
        public override IAbstractClient GetServiceClient(string portAliasName,
                                                               Type requestedService)
        {
            Log.Notice(this, string.Format("MethodEnter: GetServiceClient of portalias: {0}, service type: {1}", portAliasName, requestedService));

            // Each branch matches the exact requested interface type and returns a new client
            // object on every call.
            if (typeof(IDataAccessServer) == requestedService)
            {
                return new DataAccessClient();
            }

            if (typeof(IMessagingServer) == requestedService)
            {
                return new MessagingClient();
            }

            if (typeof(ITopologyManagementServer) == requestedService)
            {
                return new TopologyManagementClient();
            }
            if (typeof(ICommunicationManagementServer) == requestedService)
            {
                return new CommunicationManagementClient();
            }

            if (typeof(IBaseSubscriptionServer) == requestedService)
            {
                IBaseSubscriptionClient client = new BaseSubscriptionClient();
                // Only the client for PortAlias is recorded, and a later request for that alias
                // replaces it. Clients for other aliases are returned without being kept.
                if (portAliasName.Equals(PortAlias))
                {
                    _parentSubscriptionClient = client;
                }
                return client;
            }
            if (typeof(IProgressInformationServer) == requestedService)
            {
                return new TransparentProgressInformationClient();
            }
            // Any other service type is left to the base port.
            return base.GetServiceClient(portAliasName, requestedService);
        }

        /// <summary>
        /// Returns a newly created instance of the data access service.
        /// If on instance already exists we return the old instance.
        /// </summary>
        /// <param name="client">Client requesting the service.</param>
        /// <returns>Service instance.</returns>
        public IDataAccessServer GetService(IDataAccessClient client)
        {
            // Shares the lazy creation with InitializeServicesRequest, so a parent server set
            // there is kept.
            if (_DataAccessServer == null)
            {
                _DataAccessServer = new ProxyDataAccessServer(this);
            }
            _DataAccessServer.SetClient(client);

            return _DataAccessServer;
        }

        /// <summary>
        /// Returns a newly created instance of the subscription service.
        /// If on instance already exists we return the old instance.
        /// </summary>
        /// <param name="client">Client requesting the service.</param>
        /// <returns>Service instance.</returns>
        public IBaseSubscriptionServer GetService(IBaseSubscriptionClient client)
        {
            if (_SubscriptionServer == null)
            {
                _SubscriptionServer = new ProxySubscriptionServer(this);
            }

            // Passes the recorded parent subscription client as a one-element array. If
            // GetServiceClient has not yet run for PortAlias, that element is null.
            _SubscriptionServer.SetClient(client, new IBaseSubscriptionClient[] { _parentSubscriptionClient });
            return _SubscriptionServer;

        }

        public IProgressInformationServer GetService(IProgressInformationClient client)
        {
            if (_ProgressInformationServer == null)
            {
                _ProgressInformationServer = new TransparentProgressInformationServer(0);
            }

            // An empty array is passed, so this server is given no further clients besides the
            // requester.
            _ProgressInformationServer.SetClient(client, new IProgressInformationClient[0]);
            return _ProgressInformationServer;
        }

        protected override void OnPortActivated()
        {
            Log.Notice(this, "MethodEnter: OnPortActivated");
            // Clears the queued port-not-activated request before the base activation runs.
            this.RemoveRequestFromQueue(PortNotActivatedIdentifier);
            base.OnPortActivated();

        }

        /// <summary>
        /// The PortAlias is used in the resource mapping table in order to map resources identified by the PortAlias.
        /// </summary>
        public const string PortAlias = "DeviceModelAlias";
        /// <summary>
        /// Set by InitializeServicesRequest and cleared in Dispose(true).
        /// </summary>
        private IDataAccessServer _parentAccessServer;
        private IBaseSubscriptionServer _parentSubscriptionServer;
        /// <summary>
        /// Written by GetServiceClient and read by GetService(IBaseSubscriptionClient).
        /// </summary>
        private IBaseSubscriptionClient _parentSubscriptionClient;
        /// <summary>
        /// Created on the first progress-information request and disposed in Dispose(true).
        /// </summary>
        private TransparentProgressInformationServer _ProgressInformationServer;
    }
}
