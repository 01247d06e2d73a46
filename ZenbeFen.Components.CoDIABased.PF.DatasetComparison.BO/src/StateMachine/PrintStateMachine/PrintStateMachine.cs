// This is a generated file. Your modifications will be lost, when next StateMachine export occurs.
// 
// Generated with StateMachine version 1.2.10476.0
// File version  1.2.44.8207
namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.StateMachine.PrintStateMachine
{
	using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.StateMachine.MainStateMachine;
	using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.Service.ComparisonTree;
	using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.Managers;
	using CoDIA.Infrastructure.Localization;
	using CoDIA.Infrastructure.DesignByContract;
	using CoDIA.Infrastructure.Logging;
	
	/// <summary>
	/// StateMachine to process the print of opened dataset documents.
	/// </summary>
	/** 
	 * State diagram image:
	 * \xmlonly
	 * <img src="_AbstractPrintStateMachine.png"/>
	 * \endxmlonly
	 */
	internal class PrintStateMachine : AbstractPrintStateMachine
	{
		/// <summary>
		/// Holds the actions the state entries delegate to; created once in the constructor.
		/// </summary>
		private PrintStateMachineActionLayer _ActionLayer;

		/// <summary>
		/// Initializes a new instance of the PrintStateMachine class.
		/// </summary>
		public PrintStateMachine(StateMachineConnector stateMachineConnector, PrintCatalogManager printCatalogManager, IResourceManager resourceManager)
		{
			// Both checks run before the action layer is built, so a null manager or connector
			// never reaches it; the resource manager is not checked.
			DbC.RequireParameterNotNull( this, printCatalogManager );
			DbC.RequireParameterNotNull( this, stateMachineConnector );

			_ActionLayer = new PrintStateMachineActionLayer( stateMachineConnector, printCatalogManager, resourceManager );
		}

        /// <summary>
        /// Must be called before printing starts so the action layer has the tree and the filter
        /// flag to print.
        /// </summary>
        internal void SetPrintData(ComparisonTreeContainer printData, bool showOnlyDifferences)
	    {
            _ActionLayer.SetPrintData(printData, showOnlyDifferences);
	    }

        internal override string GetCurrentState()
        {
            // The numeric state id maps onto StateID, so the name returned is the enum member
            // name.
            StateID stateID = (StateID)this.CurrentStateID;
            return stateID.ToString();
        }
		
		/// <summary>
		/// PrintInitializationStarted is the entry method associated with the PrintInitializationStarted state.
		/// </summary>
		protected override void EntryPrintInitializationStarted()
		{
			Log.Debug(this, "Enter state PrintInitializationStarted");
			// The null context starts a new preparation sequence each time this state is entered.
			_ActionLayer.Sequence_PreparePrint(null, GetSignalContainer(EntryActionParameters));
		}
		
		/// <summary>
		/// WaitForNextPage is the entry method associated with the WaitForNextPage state.
		/// </summary>
		protected override void EntryWaitForNextPage()
		{
			Log.Debug(this, "Enter state WaitForNextPage");
			// Entered after each printed page; the action layer decides whether more pages follow.
			_ActionLayer.CheckPrintState(GetSignalContainer(EntryActionParameters));
		}
		
		/// <summary>
		/// PrintingNextPage is the entry method associated with the PrintingNextPage state.
		/// </summary>
		protected override void EntryPrintingNextPage()
		{
			Log.Debug(this, "Enter state PrintingNextPage");
			_ActionLayer.ProcessPrintNextPage(GetSignalContainer(EntryActionParameters));
		}
		
		/// <summary>
		/// PrintFinished is the entry method associated with the PrintFinished state.
		/// </summary>
		protected override void EntryPrintFinished()
		{
			Log.Debug(this, "Enter state PrintFinished");
			// Runs on the finish notification; the next finish notification in this state returns
			// to PrintNotStarted.
			_ActionLayer.FinishPrinting(GetSignalContainer(EntryActionParameters));
		}
		
		/// <summary>
		/// SendPrintNotStartedError is the entry method associated with the action SendPrintNotStartedError.
		/// </summary>
		protected override void SendPrintNotStartedError(object[] args)
		{
			_ActionLayer.SendPrintNotStartedError(GetSignalContainer(args));
		}
		
		/// <summary>
		/// SendPrintingBusyError is the entry method associated with the action SendPrintingBusyError.
		/// </summary>
		protected override void SendPrintingBusyError(object[] args)
		{
			_ActionLayer.SendPrintingBusyError(GetSignalContainer(args));
		}
		
		/// <summary>
		/// ProcessCancel is the entry method associated with the action ProcessCancel.
		/// </summary>
		protected override void ProcessCancel(object[] args)
		{
			_ActionLayer.ProcessCancel(GetSignalContainer(args));
		}
		
		/// <summary>
		/// Printing is the entry method associated with the Printing state.
		/// </summary>
		protected override void EntryPrinting()
		{
			// Printing has no work of its own; entering it enters PrintingNextPage as its initial
			// substate.
			Log.Debug(this, "Enter state Printing");
		}
		
		/// <summary>
		/// PrintInitializationFinished is the entry method associated with the PrintInitializationFinished state.
		/// </summary>
		protected override void EntryPrintInitializationFinished()
		{
			Log.Debug(this, "Enter state PrintInitializationFinished");
		}
		
		/// <summary>
		/// PrintNotStarted is the entry method associated with the PrintNotStarted state.
		/// </summary>
		protected override void EntryPrintNotStarted()
		{
			Log.Debug(this, "Enter state PrintNotStarted");
		}
	}
}
