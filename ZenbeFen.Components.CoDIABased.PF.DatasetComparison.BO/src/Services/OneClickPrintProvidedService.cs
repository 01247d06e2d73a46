namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.Services
{
    using System;
    using CoDIA.Infrastructure.AsynchronousExecution;
    using CoDIA.Infrastructure.DesignByContract;
    using CoDIA.Infrastructure.Exceptions;
    using CoDIA.Infrastructure.Localization;
    using CoDIA.Infrastructure.Logging;
    using CoDIA.Services.AbstractService;
    using CoDIA.Services.Implementation;
    using ZenbeFen.Components.CoDIABased.EH.OneClickPrint.Services.OneClickPrintCatalogService;
    using ZenbeFen.Components.CoDIABased.EH.OneClickPrint.Services.OneClickPrintService;
    using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.Resources;
    using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.StateMachine;
    using StateMachineSignals = ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.StateMachine.StateMachineSignals;
    using ZenbeFen.Components.CoDIABased.EH.OneClickPrint.Services;

    /// <summary>
    /// This class is the BO provided implementation of the OneClickPrintService.
    /// </summary>
    ///
    public class OneClickPrintProvidedService : ServiceBase,
                                                   IOneClickPrintServer
    {
        #region Construction and Destruction
        
        /// <summary>
        /// The connector and client must be non-null; page requests go to the print state machine.
        /// </summary>
        internal OneClickPrintProvidedService(StateMachineConnector connector, IOneClickPrintClient client)
        {
            DbC.RequireParameterNotNull( this, connector);
            DbC.RequireParameterNotNull( this, client);

            _StateMachineConnector = connector;
            _Client = client;
        }

        #endregion

        #region Members

        /// <summary>
        /// PreparePrintRequest is send to the provider to request the number of pages required for the PrintItem. This method exists as OneClickPrint does not check the number of pages on its own.
        /// </summary>
        /// <see cref="IOneClickPrintServer.PreparePrintRequest"/>
        public void PreparePrintRequest(int requestId, PrintItemIdentifier printItemId)
        {
            // The only argument is the print item. The page count is worked out in the state
            // machine and answered there.
            _StateMachineConnector.SendSignalToStateMachine(
                StateMachineType.PrintStateMachine, requestId, this,
                StateMachineSignals.Signals.OneClickPrintPort.OneClickPrintService.PreparePrint.Request,
                new Object[] {printItemId});
        }

		/// <summary>
		/// Print the next page of the opened PrintItem.
		/// </summary>
		/// <see cref="IOneClickPrintServer.PrintNextPageRequest"/>
        public void PrintNextPageRequest(int requestId, OneClickPrintHandle handle, OneClickPrintPage nextPage)
        {
            // The handle and page are passed in the order the print state machine reads them.
            _StateMachineConnector.SendSignalToStateMachine(
                StateMachineType.PrintStateMachine, requestId, this,
                StateMachineSignals.Signals.OneClickPrintPort.OneClickPrintService.PrintNextPage.Request,
                new Object[] {handle, nextPage});
        }
        
        /// <summary>
        /// Rejects the cancel request - cancelling the title page printing is not possible.
        /// </summary>
        /// <see cref="IOneClickPrintServer.CancelRequest"/>
        public void CancelRequest(int requestId, OneClickPrintHandle handle)
        {
            // The state machine is not involved. Every cancel gets an immediate error response, so
            // printing continues.
            Log.Debug(this, "Reject CancelRequest");
			_Client.CancelResponse(requestId, new CoDIAException( "Title page printing cannot be canceled!" ));
        }
        #endregion

        #region Properties

        internal IOneClickPrintClient Client
        {
            get
            {
                return _Client;
            }
        }

        #endregion

        #region Data
        
        private IOneClickPrintClient _Client;
		private StateMachineConnector _StateMachineConnector;

        #endregion
    }
}
