namespace PrireLin.CommAdapter.Base.Ports
{
	using PrireLin.CommAdapter.Base.Services;
	using PrireLin.CommAdapter.Base.Helper;
	using LORVINOR.CoDIA.Base.BO.Common.Port;
	using CoDIA.Services.Application.UserInteraction.FunctionExecutionService;

	/// <summary>
	/// Base port class of a CoDIA application.
	/// This class contains generic port functionality for CoDIA applications.
	/// </summary>
	public class CommAdapterFunctionExecutionPortBase : DynamicPort
	{
		#region			Member fields
		/// <summary>
        /// The job factory.
		/// </summary>
		protected CaJobFactory jobFactory;
        /// <summary>
        /// Taken from the main port during InitializingServices and cleared on disposing.
        /// </summary>
        protected CaServiceEnvironment mainportSEnvironment;
        private IFunctionExecutionClient caFunctionExecutionClient;
        private IFunctionExecutionServer caFunctionExecutionServer;
        #endregion
        #region			Properties

        public IFunctionExecutionClient CaFunctionExecutionClient
		{
			get
			{
				return this.caFunctionExecutionClient;
			}
		}

		public IFunctionExecutionServer CaFunctionExecutionServer
        {
            get
            {
                return this.caFunctionExecutionServer;
            }
        }

		protected CaServiceEnvironment MainportSEnvironment
        {
            get
            {
                return this.mainportSEnvironment;
            }
        }
		#endregion

        /// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="supportLockDataset">Should be set to false for communication adapters.</param>
		public CommAdapterFunctionExecutionPortBase(bool supportLockDataset) :
            base(supportLockDataset)
        {
            Logger.MethodEnter(this, System.Reflection.MethodBase.GetCurrentMethod().Name);
        }

        /// <summary>
        /// Serves a single client per port: a second call replaces the stored client before the
        /// assertion fails on the existing server.
        /// </summary>
        public IFunctionExecutionServer GetService(IFunctionExecutionClient client)
        {
            Logger.MethodEnter(this, System.Reflection.MethodBase.GetCurrentMethod().Name);

            CoDIA.Infrastructure.DesignByContract.DbC.RequireParameterNotNull(this, client);
            this.caFunctionExecutionClient = client;
            
            CoDIA.Infrastructure.DesignByContract.DbC.Assert(this, this.caFunctionExecutionServer == null, "only one CaFunctionExecutionServer is supported.");
            // MainPort must implement ICaJobWorker, and jobFactory must be set by a subclass
            // beforehand, because it is passed as it stands.
            this.caFunctionExecutionServer = new CaFunctionExecutionServer((ICaJobWorker)MainPort, client, this.jobFactory);
            
            return this.caFunctionExecutionServer;
        }

        #region CoreObject Implementation

        /// <summary>
        /// Finalizes immediately with -1 instead of running the base behaviour.
        /// </summary>
        public override void InfrastructureEstablished()
        {
            // overridden to not call the method in the base class
            FinalizeState(-1);
        }
		/// <summary>
		/// User code to initialize the port service reference envrionment.
		/// <para>If the main port is responsible for activating its dynamic ports, then the main port will call this method.</para>
		/// </summary>
		/// <param name="requiredServices">The <see cref="RequiredServices"/> object containing the service references.</param>
		/// <remarks>This method only is called when there is a deviceapplication.xml configfile existing.</remarks>
		public override void InitializingServices(CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces.RequiredServices requiredServices)
		{
            Logger.MethodEnter(this, System.Reflection.MethodBase.GetCurrentMethod().Name);

            // MainPort must be a CommAdapterMainPort; otherwise the cast throws.
            this.mainportSEnvironment = ((CommAdapterMainPort)MainPort).ServiceEnvironment;

			FinalizeState(-1);
		}

        /// <summary>
        /// User code on entering the <see cref="CoDIA.Infrastructure.Conditions.InactiveState"/>.
        /// <para>Entry is from states: 
        /// <see cref="CoDIA.Infrastructure.Conditions.ActivatingState"/>,
        /// <see cref="CoDIA.Infrastructure.Conditions.DeactivatingState"/>,
        /// <see cref="CoDIA.Infrastructure.Conditions.ErrorActivatingState"/>,
        /// <see cref="CoDIA.Infrastructure.Conditions.ErrorDeactivatingState"/>,
        /// <see cref="CoDIA.Infrastructure.Conditions.ReactivatingState"/>.</para>
        /// </summary>
        public override void Inactive()
        {
            FinalizeState(-1);
        }

        /// <summary>
        /// User code on entering the <see cref="CoDIA.Infrastructure.Conditions.ActivatingState"/> .
        /// <para>Entry is from <see cref="CoDIA.Infrastructure.Conditions.InactiveState"/>.</para>
        /// </summary>
        /// <param name="requestId">The request Id that was provided with the request to activate the object.</param>
        public override void Activating(int requestId)
        {
            FinalizeState(requestId);
        }

        /// <summary>
        /// User code on entering the <see cref="CoDIA.Infrastructure.Conditions.ActiveState"/> .
        /// <para>Entry is from <see cref="CoDIA.Infrastructure.Conditions.ActivatingState"/>.</para>
        /// </summary>
        public override void Active()
        {
            this.FinalizeState(-1);
        }

        /// <summary>
        /// User code on entering the <see cref="CoDIA.Frameworks.ComponentBuilders.Conditions.DeactivatingState"/>.
        /// <para>Entry is from states: <see cref="CoDIA.Infrastructure.Conditions.ActiveState"/>,
        /// <see cref="CoDIA.Infrastructure.Conditions.RestoringState"/>,
        /// <see cref="CoDIA.Infrastructure.Conditions.ErrorDeactivatingState"/>,
        /// <see cref="CoDIA.Infrastructure.Conditions.ErrorReactivatingState"/>
        /// <see cref="CoDIA.Infrastructure.Conditions.ReactivatingState"/>.</para>
        /// </summary>
        /// <param name="requestId">The request Id that was provided with the request to deactivate the object.</param>
        public override void Deactivating(int requestId)
        {
            // Deactivating a disposed port is a contract violation.
            CoDIA.Infrastructure.DesignByContract.DbC.RequireNotDisposed(this, IsDisposed);
            FinalizeState(requestId);
        }

        /// <summary>
        /// Called when the call to the Dispose() method is processed.
        /// </summary>
        /// <param name="handle">Passed to <see cref="IBaseObject.Dispose(int)"/>. Notification will be received via callback <see cref="IBaseObjectCallback.Disposed(int)"/>.</param>
        public override void Disposing(int handle)
        {
            if (this.caFunctionExecutionServer != null)
            {
                ((CaFunctionExecutionServer)this.caFunctionExecutionServer).Dispose();
            }

            // The server is only disposed if GetService created one. The references are then
            // cleared before the state is finalized with the
            // handle.
            this.caFunctionExecutionClient = null;
           
            this.mainportSEnvironment = null;

            this.FinalizeState(handle);
        }
        #endregion

	}
}
