using System;
using System.Reflection;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.AsynchronousExecution.Implementation;
using CoDIA.Infrastructure.Logging;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces.Attributes;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces;
using CoDIA.Services.AbstractService;
using CoDIA.Services.Application.DataAccess.BaseSubscriptionService;
using CoDIA.Services.Application.DataAccess.DataAccessService;
using CoDIA.Services.Application.UserInteraction.FunctionExecutionService;

using LORVINOR.CoDIA.Base.BO.Common.Port;
using LORVINOR.CoDIA.Base.BO.Common.UserInteraction;
using LORVINOR.CoDIA.HistoROM.BO.Data.Types;
using CoDIA.Services.Implementation.Clients.Application.DataAccess.BaseSubscriptionService;
using CoDIA.Services.Implementation.Clients.Application.DataAccess.DataAccessService;
using LORVINOR.CoDIA.HistoROM.BO.Interfaces;
using PrireLin.Services.Implementations.Clients;
using PrireLin.Services.Interfaces;
using CoDIA.Infrastructure.DesignByContract;
using LORVINOR.CoDIA.Interface.BusinessLogic;

namespace LORVINOR.CoDIA.HistoROM.BO
{
    /// <summary>
    /// This class can be used by any FDT_Server to get access to the HistoROM business logic.
    /// </summary>
    [StaticMainPort]
    [RequiredService("DeviceModelAlias", typeof(IBaseSubscriptionServer))]
    [RequiredService("DeviceModelAlias", typeof(IDataAccessServer))]
    [RequiredService("OfflineDeviceModelAlias", typeof(IDataAccessServer))]
    [RequiredService("CommunicationAdapterAlias", typeof(ICaBinaryTransactionServer))]

    public partial class HistoROMMainPort : MainPortBO
    {

        /// <summary>
        /// Stays null when the framework does not supply the communication adapter service.
        /// </summary>
        private ICaBinaryTransactionServer BinaryTransactionServer = null;
        private CommAdapterBinaryTransactionConsumer BinaryTransactionConsumer;

        private HistoROMBODataContainer histoRomDataContainer;
        public HistoROMBODataContainer HistoRomDataContainer
        {
            get { return histoRomDataContainer; }
            set { histoRomDataContainer = value; }
        }
        /// <summary>
        /// Initializes a new instance of the HistoROM main port.
        /// </summary>
        public HistoROMMainPort() : base() { }
        /// <summary>
        /// Initializes a new instance of the HistoROM main port.
        /// </summary>
        /// <param name="manager">
        /// Instace of type <see cref="FunctionExecutionManager"/>.
        /// </param>
        public HistoROMMainPort(FunctionExecutionManager manager) : base(manager) { }


        /// <summary>
        /// Called by CoDIA Framwork to get a service client object. Override this method if your port requires services.
        /// </summary>
        /// <param name="portAliasName">portAliasName .</param>
        /// <param name="requestedServiceType">requestedServiceType .</param>
        /// <returns>A service client instance.</returns>
        public override IAbstractClient GetServiceClient(string portAliasName, Type requestedServiceType)
        {
            // After disposal no new service clients are handed out.
            DbC.RequireNotDisposed(this, this._disposed);

            if (requestedServiceType == typeof(IBaseSubscriptionServer))
            {
                IBaseSubscriptionClient client = new BaseSubscriptionClient();
                // Only the subscription client for the device model alias is kept, because the GUI
                // access port forwards device-model updates to it.
                if (portAliasName.Equals("DeviceModelAlias"))
                {
                    deviceModelSubscriptionClient = client; 
                }
                return client;
            }

            if (requestedServiceType == typeof(IDataAccessServer))
            {
                return new DataAccessClient();
            }
            if (requestedServiceType == typeof(ICaBinaryTransactionServer))
            {
                // The consumer is created in InfrastructureEstablished, so before that state this
                // returns null.
                return BinaryTransactionConsumer;
            }

            
            return base.GetServiceClient(portAliasName, requestedServiceType);
        }

        
        /// <summary>
        /// This method is called by CoDIA Framwork after the infrastructure was established. Override this method if your port requires this notification.
        /// </summary>
        public override void InfrastructureEstablished()
        {

            try
            {
                if (this.functionExecutionManager == null)
                {
                    this.functionExecutionManager = new HistoROMManager(this);
                }
                this.BinaryTransactionConsumer = new CommAdapterBinaryTransactionConsumer();

                
                if (this.functionExecutionManager != null)
                {
                    // Both configuration values are passed to the business logic as they are; no
                    // check for missing values is made here.
                    string currentSysConditionUnionTemp = this.GetConfigAttribute("CurrentSysConditionUnion");
                    string histoRomDataContainerTemp = this.GetConfigAttrib("HistoROMDataContainer");

                    this.businessLogic = new HistoROMBusinessLogic(this.ResourceManager, currentSysConditionUnionTemp, histoRomDataContainerTemp, this);
                    ((IHistoROMBusinessLogic)this.businessLogic).Initialize(this.functionExecutionManager);
                    ((IHistoROMBusinessLogic)this.businessLogic).Mainport = this;
                    ((IHistoROMBusinessLogic)this.businessLogic).BinaryTransactionConsumer = this.BinaryTransactionConsumer;
                }
            }
            catch (Exception ex)
            {
                Log.Error(this, MethodInfo.GetCurrentMethod().Name, ex);
                // On failure FinalizeState is skipped, so the port does not leave this state.
                return;
            }

            this.FinalizeState(-1);
        }

        

        /// <summary>
        /// This method is called by CoDIA Framwork to initialize required services for FDT_Server. Override this method if your port requires services.
        /// </summary>
        /// <param name="requiredServices">Required services instance.</param>
        public override void InitializingServices(RequiredServices requiredServices)
        {
            try
            {
                if (this.functionExecutionManager == null)
                {
                    this.functionExecutionManager = new HistoROMManager(this);
                }

                // The business logic created in InfrastructureEstablished must exist here,
                // otherwise the cast below throws and is only logged.
                this.BinaryTransactionServer = requiredServices.GetService("CommunicationAdapterAlias", typeof(ICaBinaryTransactionServer)) as ICaBinaryTransactionServer;
                if (this.BinaryTransactionServer != null)
                {
                    ((IHistoROMBusinessLogic)this.businessLogic).BinaryTransactionServer = this.BinaryTransactionServer;
                }
                // Called even when the server is null, so the consumer must accept a null server.
                this.BinaryTransactionConsumer.Initialize(this.BinaryTransactionServer);

                this.deviceModelAccessServer = requiredServices.GetService("DeviceModelAlias", typeof(IDataAccessServer)) as IDataAccessServer;
                deviceModelSubscriptionServer = requiredServices.GetService("DeviceModelAlias", typeof (IBaseSubscriptionServer)) as IBaseSubscriptionServer;
                this.offlineDeviceModelAccessServer = requiredServices.GetService("OfflineDeviceModelAlias", typeof(IDataAccessServer)) as IDataAccessServer;
            }
            catch (Exception ex)
            {
                // Unlike InfrastructureEstablished, a failure here still finalizes the state,
                // leaving the port servers possibly null.
                Log.Error(this, MethodInfo.GetCurrentMethod().Name, ex);
            }

            this.FinalizeState(-1);
        }

        /// <summary>
        /// This method is called by CoDIA Framwork when device management should be in inactive state.
        /// </summary>
        public override void Inactive() { this.FinalizeState(-1); }

        /// <summary>
        /// This method is called by CoDIA Framwork when device management is activating.
        /// </summary>
        /// <param name="requestId">Number to distinguish concurrent messages. After the action is done the called state must used the requestId as call back the caller is prepared.</param>
        public override void Activating(int requestId)
        {
            SequenceContext context = new SequenceContext();
            // Activation runs as a sequence; FinalizeState with the request id is expected to be
            // called from the sequence implementation.
            Sequence_ActivateHistoROMBusinessLogic(context, requestId);
        }

        /// <summary>
        /// Sequence call proxy, generates parameter array. Count 1:2
        /// </summary>
        [SequenceImplementationFound(SequenceSynchronizationType.ImplementationSynchron)][SynchronousExecutionAllowed] private void Sequence_ActivateHistoROMBusinessLogic_Proxy_c7483941(SequenceContext context)
        {
            Object[] __parameters = context.SequenceParameters;
            Sequence_ActivateHistoROMBusinessLogic_Impl_c7483941(context, (System.Int32)__parameters[0]);
        }
        
        /// <summary>
        /// Sequence caller for sequence. Input parameters (requestId). Output parameters ().
        /// </summary>
        private void Sequence_ActivateHistoROMBusinessLogic(SequenceContext context, int requestId)
        {
            SequenceFunction __function = Sequence_ActivateHistoROMBusinessLogic_Proxy_c7483941;
            if (context == null)
                context = new SequenceContext();
            // A disposed context cannot be reused; pass null to start the sequence with a new
            // context.
            if (context.IsDisposed())
                throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
            context.ContextInformation.SequenceFunction = __function;
            CoRoutine.ExecuteSequence(context, new object[] { requestId });
        }

        /// <summary>
        /// This method is called by CoDIA Framwork when device management is active.
        /// </summary>
        public override void Active() { this.FinalizeState(-1); }

        /// <summary>
        /// This method is called by CoDIA Framwork when device management is deactivating.
        /// </summary>
        /// <param name="requestId">is an ID generated by the framework to identfiy this call. Use requestId as parameter for FinalizeState if you call FinalizeState later than in this function.</param>
        public override void Deactivating(int requestId)
        {
            IHistoROMBusinessLogic bl = this.businessLogic as IHistoROMBusinessLogic;
            // A final update with a one-element array is started before the logic is deactivated;
            // bl must not be null here.
            bl.StartUpdate(-1, new int[1], null);
            (this.businessLogic as IHistoROMBusinessLogic).Deactivate();
            this.FinalizeState(requestId);
        }

        public override void Stopping(int requestId )
        {
            this.FinalizeState(requestId);
        }

        public override void Stopped()
        {
            this.FinalizeState(-1);
        }

        /// <summary>
        /// This method is called by CoDIA Framwork when resources should be disposed.
        /// </summary>
        /// <param name="handle">Connection Handle.</param>
        public override void Disposing(int handle)
        {
            // The business logic is disposed before the consumer it was given.
            if (this.businessLogic != null)
            {
                ((IDisposable)this.businessLogic).Dispose();
                this.businessLogic = null;
            }
            if (this.BinaryTransactionConsumer != null)
            {
                this.BinaryTransactionConsumer.Dispose();
                this.BinaryTransactionConsumer = null;
            }
            this.BinaryTransactionServer = null;
            this.histoRomDataContainer = null;
            this.FinalizeState(handle);
        }
    }
}
