using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Services.Application.UserInteraction.FunctionExecutionService;
using CoDIA.Services.Application.DataAccess.BaseSubscriptionService;
using CoDIA.Services.Application.DataAccess.DataAccessService;
using LORVINOR.CoDIA.Base.BO.Common.Port;
using LORVINOR.CoDIA.Base.BO.Common.UserInteraction;
using LORVINOR.CoDIA.HistoROM.BO.Services;
using LORVINOR.CoDIA.HistoROM.Common.Data.Types.Transport;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces.Attributes;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces;
using CoDIA.Services.Application.UserInteraction.ProgressInformationService;
using LORVINOR.CoDIA.HistoROM.BO.Interfaces;

namespace LORVINOR.CoDIA.HistoROM.BO
{
    /// <summary>
    /// This class enables GUI access to the HistoROM business logic.
    /// </summary>
    [ProvidedService(typeof(IProgressInformationServer), typeof(IProgressInformationClient))]
    [PortDefinition("DataAccessPort")]
    [ProvidedService(typeof(IBaseSubscriptionServer), typeof(IBaseSubscriptionClient))]
    [ProvidedService(typeof(IDataAccessServer), typeof(IDataAccessClient))]
    [ProvidedService(typeof(IFunctionExecutionServer), typeof(IFunctionExecutionClient))]
    public class HistoROMGUIAccessPort : GuiAccessPortBase, IHistoROMBOGUIAccessPort, LORVINOR.CoDIA.Interface.Port.IFuncExePort
    {
        public HistoROMGUIAccessPort() : base(false) { }

        /// <summary>
        /// A reference to the progressInformationServer which is provided by framework component
        /// </summary>
        public IProgressInformationServer ProgressInformationServer
        {
            get { return _progressInformationServer; }
        }

        
        /// <summary>
        /// Returns a BaseSubscription server that can be used to subscribe
        /// to any data object that this server provides.
        /// </summary>
        /// <param name="client">The subscription client that receives
        /// updates on subscribed data objects.</param>
        /// <returns>A sub-object specific subscription server.</returns>
        public override IBaseSubscriptionServer GetService(IBaseSubscriptionClient client)
        {
            // The subscription server only exists after InitializingServices, so this call must
            // not come before that state.
            DbC.RequireParameterNotNull(this, this._SyncSubscriptionServer);

            // The device-model subscription client is handed over as a second client, so updates
            // from the device model also reach the subscriber.
            this._SyncSubscriptionServer.SetClient(client, new IBaseSubscriptionClient[] { ((HistoROMMainPort)base.MainPort).DeviceModelSubscriptionClient });
            return this._SyncSubscriptionServer;
        }

        
        /// <summary>
        /// Updates the client of the subscription server by the  HistoromDataContainer-objects and the HistoromCondition-enum 
        /// </summary>
        public void UpdateGUIWithHistoromDataContainer(BoHistoROMDataContainer data)
        {
            // Nothing is published if the server is missing or of another type, for example after
            // Disposing has cleared it.
            if (this._SyncSubscriptionServer is SyncSubscriptionServer)
            {
                (this._SyncSubscriptionServer as SyncSubscriptionServer).PublishBoHistoromDataContainer(data);
            }
        }

        /// <summary>
        /// This method returns a reference to the FunctionExcution service provided by this port. 
        /// </summary>
        /// <param name="client">
        /// The client object identifies the service of the UI-application that called the Function of the port.
        /// </param>
        /// <returns>
        /// The reference to the functions, that are provides by the FunctionExcution service.
        /// </returns>
        public IFunctionExecutionServer GetService(IFunctionExecutionClient client)
        {
            // Created only on the first call; the client of that first call stays attached for the
            // port's lifetime.
            if (this._InternalProvidedFunctionExecutionServer == null)
            {
                this._InternalProvidedFunctionExecutionServer = new FunctionExecutionServer { ExternalProvidedFunctionExecutionClient = client };
                FunctionExecutionManager manager = ((MainPortBO)base.MainPort).Manager;
                if (manager != null)
                {
                    this._InternalProvidedFunctionExecutionServer.Initialize(manager);
                    // Registered under "directGUIAccess", which keeps it separate from the entry
                    // registered by the function execution port.
                    manager.SetFunctionExecutionServerPort(this, "directGUIAccess");
                }
            }
            return this._InternalProvidedFunctionExecutionServer;
        }

        /// <summary>
        /// Property that returns a reference to the <see cref="FunctionExecutionServer"/> that was provided to the Gui. 
        /// </summary>
        public IFunctionExecutionServer InternalProvidedFunctionExecutionServer
        {
            get { return _InternalProvidedFunctionExecutionServer; }
        }

        /// <summary>
        /// This method is called when a new connection to the UI-client is established.
        /// </summary>
        public override void InfrastructureEstablished()
        {
            this.FinalizeState(-1);
        }

        /// <summary>
        /// Initlailizes the subscription servers and data access server, sets the main port as main property for the logic.
        /// </summary>
        /// <param name="requiredServices">
        /// A framework object, that builds the connection to the client ui.
        /// </param>
        public override void InitializingServices(RequiredServices requiredServices)
        {
            // Both servers are created only once, but their device-model targets are set again on
            // every call, so a re-initialization picks up the current main port servers.
            if (this._SyncDataAccessServer == null)
                this._SyncDataAccessServer = new SyncDataAccessServer(((MainPortBO)base.MainPort).BusinessLogic as IHistoROMBusinessLogic);
            // The device-model access server is set by the main port in its own
            // InitializingServices and may still be null if that has not run.
            this._SyncDataAccessServer.SetServer(((MainPort)((HistoROMMainPort)base.MainPort)).DeviceModelAccessServer);

            if (this._SyncSubscriptionServer == null)
                this._SyncSubscriptionServer = new SyncSubscriptionServer(this, ((HistoROMMainPort)base.MainPort).BusinessLogic);
            ((SyncSubscriptionServer)this._SyncSubscriptionServer).SetDeviceModelServer(((MainPort)((HistoROMMainPort)base.MainPort)).DeviceModelSubscriptionServer);
            
            // The port is registered with the main port, and later unregistered in Disposing in
            // the same order.
            SetThisToMainProperty();
            if (this.MainPort != null) { ((MainPort)this.MainPort).RegisterDynamicPort(this.PortInstanceName); }
            this.FinalizeState(-1);
        }

        /// <summary>
        /// Method is called when the porttype goes into Inactive state 
        /// </summary>
        public override void Inactive() { this.FinalizeState(-1); }
        
        /// <summary>
        /// Method starts when the porttype goes into Activating state.  
        /// </summary>
        /// <param name="requestId"> 
        /// The methods should return the wanted State. So that the consumer can see which state is next.
        /// </param>
        public override void Activating(int requestId) { this.FinalizeState(requestId); }
        
        /// <summary>
        /// Method starts when the porttype goes into Active state.
        /// </summary>
        public override void Active() { this.FinalizeState(-1); }
        
        /// <summary>
        /// Method starts when the porttype goes into Deactivating state.
        /// </summary>
        /// <param name="requestId"> 
        /// The methods should return the wanted State. So that the consumer can see which state is next.
        /// </param>
        public override void Deactivating(int requestId) 
        {
            // Deactivating after Disposing fails the contract instead of finishing the state.
            DbC.RequireNotDisposed(this, IsDisposed);
            this.FinalizeState(requestId); 
        }
                       
        /// <summary>
        /// Method is called when resources should be disposed.
        /// Resources that need to be disposed, should be set in this mehod.
        /// </summary>
        /// <param name="handle"> 
        /// The method should return the wanted State so the consumer can see which state is next.
        /// </param>
        public override void Disposing(int handle)
        {
            // The servers are only dropped, not disposed; a call to GetService after this fails
            // the contract check.
            this._SyncDataAccessServer = null;
            this._SyncSubscriptionServer = null;
            this._progressInformationServer = null;

            RemoveThisToMainProperty();
            if (this.MainPort != null) { ((MainPort)this.MainPort).UnregisterDynamicPort(this.PortInstanceName); }
            this.FinalizeState(handle);
        }
    }
}
