/*
 * Forwards each OneClickPrint catalog request (open, close, reset status, apply configuration) to
 * the initialization state machine as a request signal, and does no catalog work itself. Each call
 * passes the caller's requestId, this service as sender and the call's arguments packed into an
 * object array in a fixed order. None of the methods answers the caller directly. The client given
 * at construction is kept and exposed through Client for other code to use.
 */
namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.Services
{
    using CoDIA.Infrastructure.DesignByContract;
    using CoDIA.Infrastructure.Exceptions;
    using CoDIA.Infrastructure.Localization;
    using CoDIA.Infrastructure.Logging;
    using CoDIA.Services.AbstractService;
    using CoDIA.Services.Implementation;
    using ZenbeFen.Components.CoDIABased.EH.OneClickPrint.Services.OneClickPrintCatalogService;
    using ZenbeFen.Components.CoDIABased.EH.OneClickPrint.Services.OneClickPrintService;
    using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.StateMachine;
    using StateMachineSignals = ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.StateMachine.StateMachineSignals;
    using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.Resources;
    using ZenbeFen.Components.CoDIABased.EH.OneClickPrint.Services;

    /// <summary>
    /// This class is the BO provided implementation of the OneClickPrintCatalogService.
    /// </summary>
    ///
    public class OneClickPrintCatalogProvidedService : ServiceBase,
                                                   IOneClickPrintCatalogServer
    {
        #region Construction and Destruction
        
        /// <summary>
        /// Both the connector and the client are required and are stored for the whole life of the
        /// service.
        /// </summary>
        internal OneClickPrintCatalogProvidedService(StateMachineConnector connector, IOneClickPrintCatalogClient client)
        {
            // The contract checks run before any field is set, so a null argument fails the
            // construction and leaves no half-built service behind.
            DbC.RequireParameterNotNull( this, connector );
            DbC.RequireParameterNotNull( this, client );

            _StateMachineConnector = connector;
            _Client = client;
        }

        #endregion
        
        #region Members
		
		/// <summary>
		/// Opens the catalog for the consumer.
		/// Triggered on <see cref="IOneClickPrintCatalogServer.OpenCatalogRequest"/>
		/// </summary>
		/// <see cref="IOneClickPrintCatalogServer.OpenCatalogRequest"/>
		public void OpenCatalogRequest(int requestId)
		{
			// Opening a catalog carries no arguments, so an empty array is sent rather than null.
			_StateMachineConnector.SendSignalToStateMachine(
				StateMachineType.InitializationStateMachine, requestId, this,
				StateMachineSignals.Signals.OneClickPrintPort.OneClickPrintCatalogService.OpenCatalog.Request, 
				new object[0] ); 
		}

		/// <summary>
		/// Closes the opened catalog.
		/// Triggered on <see cref="IOneClickPrintCatalogServer.CloseCatalogRequest"/>
		/// </summary>
		/// <see cref="IOneClickPrintCatalogServer.CloseCatalogRequest"/>
		public void CloseCatalogRequest(int requestId, 
                                        OneClickPrintCatalogHandle handle)
		{
			// The handle is the only element of the argument array.
			_StateMachineConnector.SendSignalToStateMachine(
				StateMachineType.InitializationStateMachine, requestId, this,
				StateMachineSignals.Signals.OneClickPrintPort.OneClickPrintCatalogService.CloseCatalog.Request, 
				new object[]{handle} );
		}

		/// <summary>
		/// Resets the status of the given configuration object.
		/// Triggered on <see cref="IOneClickPrintCatalogServer.ResetStatusRequest"/>
		/// </summary>
		/// <see cref="IOneClickPrintCatalogServer.ResetStatusRequest"/>
		public void ResetStatusRequest(int requestId, 
                                       OneClickPrintCatalogHandle handle, 
                                       PrintItemIdentifier printItemId)
		{
			// The argument array holds the handle first and then the print item id, in this order.
			_StateMachineConnector.SendSignalToStateMachine(
				StateMachineType.InitializationStateMachine, requestId, this,
				StateMachineSignals.Signals.OneClickPrintPort.OneClickPrintCatalogService.ResetStatus.Request, 
				new object[]{handle, printItemId} );
		}

		/// <summary>
		/// Updates the configuration object in the catalog.
		/// Triggered on <see cref="IOneClickPrintCatalogServer.ApplyConfigurationRequest"/>
		/// </summary>
		/// <see cref="IOneClickPrintCatalogServer.ApplyConfigurationRequest"/>
		public void ApplyConfigurationRequest(int requestId, 
                                              OneClickPrintCatalogHandle handle, 
                                              PrintItemIdentifier printItemId, 
                                              OneClickPrintConfiguration configuration)
		{
			// The argument array holds handle, print item id and configuration, in this order;
			// unlike the print service, all catalog calls target the initialization state machine.
			_StateMachineConnector.SendSignalToStateMachine(
				StateMachineType.InitializationStateMachine, requestId, this,
				StateMachineSignals.Signals.OneClickPrintPort.OneClickPrintCatalogService.ApplyConfiguration.Request, 
				new object[]{handle, printItemId, configuration} );
		}
		
		#endregion

        #region Properties

        /// <summary>
        /// Returns the client passed to the constructor, which the contract check there keeps from
        /// being null.
        /// </summary>
        internal IOneClickPrintCatalogClient Client
        {
            get
            {
                return _Client;
            }
        }

		#endregion

        #region Data
        
        /// <summary>
        /// Set only in the constructor.
        /// </summary>
        private IOneClickPrintCatalogClient _Client;		
		/// <summary>
		/// Every catalog request goes out through this connector.
		/// </summary>
		private StateMachineConnector _StateMachineConnector;

        #endregion

    }
}
