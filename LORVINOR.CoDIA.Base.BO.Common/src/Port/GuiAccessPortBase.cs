/*
 * GuiAccessPortBase extends DynamicPort with data access, subscription and progress information
 * services for a port. GetServiceClient hands out a new client object for the data access or
 * progress information interface and passes every other requested type to the base port. The
 * GetService overloads then pass that client to the one server instance the port holds and return
 * it. The data access and subscription servers are not created in this class, so they have to be
 * assigned before their GetService is called. The progress server is created on first request, and
 * Dispose releases every server that is still held before the base port's resources.
 */
using System;

using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces;

using CoDIA.Services.Implementation.Clients.Application.DataAccess.DataAccessService;
using LORVINOR.CoDIA.BO.Common.Data.Access;
using CoDIA.Services.AbstractService;
using CoDIA.Services.Application.DataAccess.DataAccessService;
using CoDIA.Services.Application.DataAccess.BaseSubscriptionService;

using CoDIA.Infrastructure.DesignByContract;

using LORVINOR.CoDIA.Base.Common.Port;
using LORVINOR.CoDIA.Base.BO.Common.Port;
using LORVINOR.CoDIA.Base.Common.Port.Data.ServiceProvider.Client;
using LORVINOR.CoDIA.Base.Common.Port.Data.ServiceProvider.Server;
using LORVINOR.CoDIA.Interface.BusinessLogic;
using LORVINOR.CoDIA.Interface.Port;

using CoDIA.Services.Application.UserInteraction.ProgressInformationService;
using CoDIA.Services.Application.UserInteraction.FunctionExecutionService;

using LORVINOR.CoDIA.Base.BO.Common.UserInteraction;

namespace LORVINOR.CoDIA.Base.BO.Common.Port
{
    /// <summary>
    /// Basisklasse für die Applikationsport.
    /// Stellt zusätzlich zum Port die Service für den Zugriff auf die Datenwelt (DataWorld) zur Verfügung
    /// Des Weiteren kann ausgehend von diesem Class auf den Fortschrittsanzeigeservice zugegriffen werden.
    /// </summary>
    public abstract class GuiAccessPortBase
        : DynamicPort, IDisposable
    {
        #region members

        /// <summary>
        /// Instanz des Application-DataAccess-Service
        /// </summary>
        protected ProxyDataAccessServer _SyncDataAccessServer;
        
        /// <summary>
        /// Instanz des Application-BaseSubscription-Service
        /// </summary>
        protected ProxySubscriptionServer _SyncSubscriptionServer;
        
        /// <summary>
        /// Instanz des Application-ProgressInformation-Service
        /// </summary>
        protected ProgressInformationServerExt _progressInformationServer;

        /// <summary>
        /// The service include this port
        /// </summary>
        protected TransparentFunctionExecutionServer _InternalProvidedFunctionExecutionServer = null;

        #endregion // members

        #region constructors/destructors
        /// <summary>
        /// Constructor
        /// </summary>
        protected GuiAccessPortBase(bool value) : base(value) {}
        #endregion // constructors/destructors


        #region Port methods

        #region Service access functions
        /// <summary>
        /// See <see cref="IPortServiceProvider.GetServiceClient"/>.
        /// </summary>
        public override IAbstractClient GetServiceClient(string portAliasName, Type requestedService)
        {            
            // The Type comparison is exact, so an interface derived from IDataAccessServer does
            // not match here and goes to the base port.
            if (requestedService == typeof(IDataAccessServer))
            {
                // Each call creates a new client; this class keeps no reference to it.
                return new DataAccessClient();
            }
            else if (requestedService == typeof(IProgressInformationServer))
            {
                return new ProgressInformationClientExt();
            }

            // Every other type, IBaseSubscriptionServer included, is resolved by the base port.
            return base.GetServiceClient(portAliasName, requestedService);
        }

        /// <summary>
        /// See <see cref="IPortServiceProviderWithParameter{TClient}.GetService(TClient)"/>.
        /// </summary>
        public IDataAccessServer GetService(IDataAccessClient client)
        {
            // The contract check throws when no data access server has been assigned; the client
            // argument itself is not checked here.
            DbC.RequireParameterNotNull(this, _SyncDataAccessServer);
            // All callers share the same server instance; each call hands it the newest client.
            _SyncDataAccessServer.SetClient(client);
            return _SyncDataAccessServer;
        }

        /// <summary>
        /// See <see cref="IPortServiceProviderWithParameter{TClient}.GetService(TClient)"/>.
        /// </summary>
        public IProgressInformationServer GetService(IProgressInformationClient client)
        {
            // Created on first request; later calls reuse the same instance.
            if (_progressInformationServer == null)
            {
                this._progressInformationServer = new ProgressInformationServerExt(1);
            }
            _progressInformationServer.SetClient(client);
            return _progressInformationServer;
        }

        /// <summary>
        /// See <see cref="IPortServiceProviderWithParameter{TClient}.GetService(TClient)"/>.
        /// </summary>
        public virtual IBaseSubscriptionServer GetService(IBaseSubscriptionClient client)
        {
            // Unlike the data access overload, this one checks both the server and the client.
            DbC.RequireParameterNotNull(this, _SyncSubscriptionServer);
            DbC.RequireParameterNotNull(this, client);

            // The method is virtual, so a derived port can supply a different subscription server.
            _SyncSubscriptionServer.SetClient(client);
            return _SyncSubscriptionServer;
        }
        #endregion // Service access functions

        /// <summary>
        /// Ausführung des SetThisToMain für Erbende Klasse
        /// </summary>        
        protected virtual void SetThisToMainProperty()
        {
            // MainPort has to be a MainPortBO; otherwise the as-cast gives null and reading
            // BusinessLogic throws before the contract check is reached.
            IBusinessLogicBase blMain = (MainPort as MainPortBO).BusinessLogic;
            // The main port's business logic must exist before this port can be registered with
            // it.
            DbC.RequireParameterNotNull(this, blMain);
            ((ILogicBase)blMain).AccessPortInterface = this;
        }

        /// <summary>
        /// Ausführung des RemoveThisToMain für Erbende Klasse
        /// </summary>        
        protected virtual void RemoveThisToMainProperty()
        {
            // Same lookup as SetThisToMainProperty, but the port reference on the business logic
            // is reset to null instead of set.
            IBusinessLogicBase blMain = (MainPort as MainPortBO).BusinessLogic;
            DbC.RequireParameterNotNull(this, blMain);
            ((ILogicBase)blMain).AccessPortInterface = null;
        }


        #endregion // Port methods

        #region IDisposable Members

        /// <summary>
        /// Release ressources
        /// </summary>
        public void Dispose()
        {
            global::CoDIA.Infrastructure.Logging.Log.Notice(this, "MethodEnter: Dispose");
            // Dispose(true) releases the held servers and then the base resources; suppressing
            // finalization afterwards stops a later finalizer run.
            Dispose(true);            
            GC.SuppressFinalize(this);
        }

        #endregion // IDisposable Members

        #region private methods

        /// <summary>
        /// Releases the services held by this port
        /// </summary>
        /// <param name="disposing"><c>True</c> if explicit disposing; otherwise, <c>false</c>.</param>
        protected override void Dispose(bool disposing)
        {
            // Servers are released only on an explicit Dispose; the base.Dispose call below runs
            // in both cases.
            if(disposing)
            {
                if (null != _progressInformationServer)
                {
                    _progressInformationServer.Dispose();
                    // Setting the field to null makes a repeated Dispose skip this server.
                    _progressInformationServer = null;
                }

                if (null != _SyncDataAccessServer)
                {
                    _SyncDataAccessServer.Dispose();
                    // Cleared after disposal so that later null checks and repeated Dispose calls
                    // see it as released.
                    _SyncDataAccessServer = null;
                }

                if (null != _SyncSubscriptionServer)
                {
                    _SyncSubscriptionServer.Dispose();
                    // The subscription server is treated the same way: disposed once, then
                    // cleared.
                    _SyncSubscriptionServer = null;
                }

                if (null != _progressInformationServer)
                {
                    _progressInformationServer.Dispose();
                    _progressInformationServer = null;
                }

                if (null != _InternalProvidedFunctionExecutionServer)
                {
                    _InternalProvidedFunctionExecutionServer.Dispose();
                    // Disposed and cleared like the other servers, before the base port is
                    // disposed.
                    _InternalProvidedFunctionExecutionServer = null;
                }
            }

            // Dispose the base instances
            base.Dispose(disposing);
        }

        #endregion private methods
    }
}
