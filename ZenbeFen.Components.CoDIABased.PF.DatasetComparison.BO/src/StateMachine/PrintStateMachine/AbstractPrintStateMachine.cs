// This is a generated file. Your modifications will be lost, when next StateMachine export occurs.
// 
// Generated with StateMachine version 1.2.10476.0
// File version  1.2.44.8207
namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.StateMachine.PrintStateMachine
{
	using Sanford.StateMachineToolkit;
	using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.StateMachine;
	
	/// <summary>
	/// StateMachine to process the print of opened dataset documents.
	/// </summary>
	/** 
	 * State diagram image:
	 * \xmlonly
	 * <img src="_AbstractPrintStateMachine.png"/>
	 * \endxmlonly
	 */
	internal abstract class AbstractPrintStateMachine : StateMachineBase
	{
		/// <summary>
		/// One toolkit state per StateID value; the ids passed in match the enum casts.
		/// </summary>
		Sanford.StateMachineToolkit.State statePrintNotStarted;
		Sanford.StateMachineToolkit.State statePrintInitializationStarted;
		Sanford.StateMachineToolkit.State statePrintInitializationFinished;
		Sanford.StateMachineToolkit.State statePrinting;
		Sanford.StateMachineToolkit.State stateWaitForNextPage;
		Sanford.StateMachineToolkit.State statePrintingNextPage;
		Sanford.StateMachineToolkit.State statePrintFinished;
		/// <summary>
		/// StateID specifies all states in this state machine.
		/// </summary>
		public enum StateID
		{
			/// <summary>
			/// PrintNotStarted
			/// </summary>
			PrintNotStarted = 0,
			/// <summary>
			/// PrintInitializationStarted
			/// </summary>
			PrintInitializationStarted = 1,
			/// <summary>
			/// PrintInitializationFinished
			/// </summary>
			PrintInitializationFinished = 2,
			/// <summary>
			/// Printing
			/// </summary>
			Printing = 3,
			/// <summary>
			/// WaitForNextPage
			/// </summary>
			WaitForNextPage = 4,
			/// <summary>
			/// PrintingNextPage
			/// </summary>
			PrintingNextPage = 5,
			/// <summary>
			/// PrintFinished
			/// </summary>
			PrintFinished = 6,
		}
		/// <summary>
		/// Initializes a new instance of the AbstractPrintStateMachine class.
		/// </summary>
		public AbstractPrintStateMachine()
		{
			// All states, actions and transitions are wired in the constructor, so the machine is
			// complete before any signal arrives.
			Initialize();
		}
		Sanford.StateMachineToolkit.ActionHandler actionSendPrintNotStartedError;
		Sanford.StateMachineToolkit.ActionHandler actionSaveEntryActionParameters;
		Sanford.StateMachineToolkit.ActionHandler actionSendPrintingBusyError;
		Sanford.StateMachineToolkit.ActionHandler actionProcessCancel;
		
		void Initialize()
		{
			// States must exist before actions and transitions refer to them, and relationships
			// and initial states need the states built.
			InitializeStates();
			InitializeGuards();
			InitializeActions();
			InitializeTransitions();
			InitializeRelationships();
			InitializeHistoryTypes();
			InitializeInitialStates();
			// The machine always starts in PrintNotStarted.
			Initialize(statePrintNotStarted);
		}
		
		void InitializeStates()
		{
			EntryHandler entryHandlerForStatePrintNotStarted = new EntryHandler(EntryPrintNotStarted);
			ExitHandler exitHandlerForStatePrintNotStarted = new ExitHandler(ExitPrintNotStarted);
			statePrintNotStarted = new Sanford.StateMachineToolkit.State((int)StateID.PrintNotStarted, entryHandlerForStatePrintNotStarted, exitHandlerForStatePrintNotStarted);
			EntryHandler entryHandlerForStatePrintInitializationStarted = new EntryHandler(EntryPrintInitializationStarted);
			ExitHandler exitHandlerForStatePrintInitializationStarted = new ExitHandler(ExitPrintInitializationStarted);
			statePrintInitializationStarted = new Sanford.StateMachineToolkit.State((int)StateID.PrintInitializationStarted, entryHandlerForStatePrintInitializationStarted, exitHandlerForStatePrintInitializationStarted);
			EntryHandler entryHandlerForStatePrintInitializationFinished = new EntryHandler(EntryPrintInitializationFinished);
			ExitHandler exitHandlerForStatePrintInitializationFinished = new ExitHandler(ExitPrintInitializationFinished);
			statePrintInitializationFinished = new Sanford.StateMachineToolkit.State((int)StateID.PrintInitializationFinished, entryHandlerForStatePrintInitializationFinished, exitHandlerForStatePrintInitializationFinished);
			EntryHandler entryHandlerForStatePrinting = new EntryHandler(EntryPrinting);
			ExitHandler exitHandlerForStatePrinting = new ExitHandler(ExitPrinting);
			statePrinting = new Sanford.StateMachineToolkit.State((int)StateID.Printing, entryHandlerForStatePrinting, exitHandlerForStatePrinting);
			EntryHandler entryHandlerForStateWaitForNextPage = new EntryHandler(EntryWaitForNextPage);
			ExitHandler exitHandlerForStateWaitForNextPage = new ExitHandler(ExitWaitForNextPage);
			stateWaitForNextPage = new Sanford.StateMachineToolkit.State((int)StateID.WaitForNextPage, entryHandlerForStateWaitForNextPage, exitHandlerForStateWaitForNextPage);
			EntryHandler entryHandlerForStatePrintingNextPage = new EntryHandler(EntryPrintingNextPage);
			ExitHandler exitHandlerForStatePrintingNextPage = new ExitHandler(ExitPrintingNextPage);
			statePrintingNextPage = new Sanford.StateMachineToolkit.State((int)StateID.PrintingNextPage, entryHandlerForStatePrintingNextPage, exitHandlerForStatePrintingNextPage);
			EntryHandler entryHandlerForStatePrintFinished = new EntryHandler(EntryPrintFinished);
			ExitHandler exitHandlerForStatePrintFinished = new ExitHandler(ExitPrintFinished);
			statePrintFinished = new Sanford.StateMachineToolkit.State((int)StateID.PrintFinished, entryHandlerForStatePrintFinished, exitHandlerForStatePrintFinished);
		}
		
		void InitializeGuards()
		{
		}
		
		void InitializeActions()
		{
			actionSendPrintNotStartedError = new ActionHandler(SendPrintNotStartedError);
			actionSaveEntryActionParameters = new ActionHandler(SaveEntryActionParameters);
			actionSendPrintingBusyError = new ActionHandler(SendPrintingBusyError);
			actionProcessCancel = new ActionHandler(ProcessCancel);
		}
		
		void InitializeTransitions()
		{
			// Only a second finish notification in PrintFinished returns to the idle state.
			Transition transition = new Transition(null, statePrintNotStarted) ;
			statePrintFinished.Transitions.Add( (int)StateMachineSignals.Signals.OneClickPrintPort.OneClickPrintService.PrintFinishedNotification, transition);
			
			// A transition with null target stays in the current state and runs only its action,
			// so no entry or exit handlers fire.
			transition = new Transition(null, null);
			transition.Actions.Add(actionSendPrintingBusyError);
			statePrinting.Transitions.Add( (int)StateMachineSignals.Signals.OneClickPrintPort.OneClickPrintService.PreparePrint.Request, transition);
			
			// Finish notification from any printing substate is handled here on the parent,
			// leaving for PrintFinished.
			transition = new Transition(null, statePrintFinished) ;
			transition.Actions.Add(actionSaveEntryActionParameters);
			statePrinting.Transitions.Add( (int)StateMachineSignals.Signals.OneClickPrintPort.OneClickPrintService.PrintFinishedNotification, transition);
			
			transition = new Transition(null, null);
			transition.Actions.Add(actionProcessCancel);
			statePrinting.Transitions.Add( (int)StateMachineSignals.Signals.OneClickPrintPort.OneClickPrintService.Cancel.Request, transition);
			
			// A next-page request while a page is still printing is rejected as busy.
			transition = new Transition(null, null);
			transition.Actions.Add(actionSendPrintingBusyError);
			statePrintingNextPage.Transitions.Add( (int)StateMachineSignals.Signals.OneClickPrintPort.OneClickPrintService.PrintNextPage.Request, transition);
			
			// Each printed page returns to WaitForNextPage, whose entry checks the print state.
			transition = new Transition(null, stateWaitForNextPage) ;
			transition.Actions.Add(actionSaveEntryActionParameters);
			statePrintingNextPage.Transitions.Add( (int)StateMachineSignals.Signals.OneClickPrintPort.OneClickPrintService.PagePrintedNotification, transition);
			
			transition = new Transition(null, null);
			transition.Actions.Add(actionProcessCancel);
			statePrintInitializationFinished.Transitions.Add( (int)StateMachineSignals.Signals.OneClickPrintPort.OneClickPrintService.Cancel.Request, transition);
			
			transition = new Transition(null, null);
			transition.Actions.Add(actionSendPrintingBusyError);
			statePrintInitializationFinished.Transitions.Add( (int)StateMachineSignals.Signals.OneClickPrintPort.OneClickPrintService.PreparePrint.Request, transition);
			
			// The first next-page request starts printing and, through the initial substate,
			// prints the first page.
			transition = new Transition(null, statePrinting) ;
			transition.Actions.Add(actionSaveEntryActionParameters);
			statePrintInitializationFinished.Transitions.Add( (int)StateMachineSignals.Signals.OneClickPrintPort.OneClickPrintService.PrintNextPage.Request, transition);
			
			transition = new Transition(null, statePrintFinished) ;
			transition.Actions.Add(actionSaveEntryActionParameters);
			statePrintInitializationFinished.Transitions.Add( (int)StateMachineSignals.Signals.OneClickPrintPort.OneClickPrintService.PrintFinishedNotification, transition);
			
			transition = new Transition(null, null);
			transition.Actions.Add(actionSendPrintingBusyError);
			statePrintInitializationStarted.Transitions.Add( (int)StateMachineSignals.Signals.OneClickPrintPort.OneClickPrintService.PreparePrint.Request, transition);
			
			// A page cannot be requested before preparation has read its parameters.
			transition = new Transition(null, null);
			transition.Actions.Add(actionSendPrintNotStartedError);
			statePrintInitializationStarted.Transitions.Add( (int)StateMachineSignals.Signals.OneClickPrintPort.OneClickPrintService.PrintNextPage.Request, transition);
			
			transition = new Transition(null, null);
			transition.Actions.Add(actionProcessCancel);
			statePrintInitializationStarted.Transitions.Add( (int)StateMachineSignals.Signals.OneClickPrintPort.OneClickPrintService.Cancel.Request, transition);
			
			transition = new Transition(null, statePrintFinished) ;
			transition.Actions.Add(actionSaveEntryActionParameters);
			statePrintInitializationStarted.Transitions.Add( (int)StateMachineSignals.Signals.OneClickPrintPort.OneClickPrintService.PrintFinishedNotification, transition);
			
			// Preparation succeeds only on the sequence signal from reading parameters.
			transition = new Transition(null, statePrintInitializationFinished) ;
			transition.Actions.Add(actionSaveEntryActionParameters);
			statePrintInitializationStarted.Transitions.Add( (int)StateMachineSignals.Signals.SequenceSignals.PrintingStateMachines.ReadParameters.Succeeded, transition);
			
			// In the idle state cancel and next-page requests get a not-started error; only
			// PreparePrint starts a job.
			transition = new Transition(null, null);
			transition.Actions.Add(actionSendPrintNotStartedError);
			statePrintNotStarted.Transitions.Add( (int)StateMachineSignals.Signals.OneClickPrintPort.OneClickPrintService.Cancel.Request, transition);
			
			transition = new Transition(null, null);
			transition.Actions.Add(actionSendPrintNotStartedError);
			statePrintNotStarted.Transitions.Add( (int)StateMachineSignals.Signals.OneClickPrintPort.OneClickPrintService.PrintNextPage.Request, transition);
			
			transition = new Transition(null, statePrintInitializationStarted) ;
			transition.Actions.Add(actionSaveEntryActionParameters);
			statePrintNotStarted.Transitions.Add( (int)StateMachineSignals.Signals.OneClickPrintPort.OneClickPrintService.PreparePrint.Request, transition);
			
			// Each further page request moves from waiting to printing the next page.
			transition = new Transition(null, statePrintingNextPage) ;
			transition.Actions.Add(actionSaveEntryActionParameters);
			stateWaitForNextPage.Transitions.Add( (int)StateMachineSignals.Signals.OneClickPrintPort.OneClickPrintService.PrintNextPage.Request, transition);
		}
		
		void InitializeRelationships()
		{
			// Both page states are children of Printing, so signals they do not handle fall
			// through to Printing's transitions, such as cancel and finish.
			statePrinting.Substates.Add(statePrintingNextPage);
			statePrinting.Substates.Add(stateWaitForNextPage);
		}
		
		void InitializeHistoryTypes()
		{
			// No history is kept, so re-entering any state starts at its initial substate.
			statePrintFinished.HistoryType = HistoryType.None;
			statePrinting.HistoryType = HistoryType.None;
			statePrintingNextPage.HistoryType = HistoryType.None;
			statePrintInitializationFinished.HistoryType = HistoryType.None;
			statePrintInitializationStarted.HistoryType = HistoryType.None;
			statePrintNotStarted.HistoryType = HistoryType.None;
			stateWaitForNextPage.HistoryType = HistoryType.None;
		}
		
		void InitializeInitialStates()
		{
			// Entering Printing always starts with printing a page, not waiting.
			statePrinting.InitialState = statePrintingNextPage;
		}
		
		/// <summary>
		/// SendPrintNotStartedError is the entry method handler for the action SendPrintNotStartedError.
		/// </summary>
		protected abstract void SendPrintNotStartedError(object[] args);
		
		/// <summary>
		/// PrintInitializationStarted is the entry method handler for the PrintInitializationStarted state.
		/// </summary>
		protected virtual void EntryPrintInitializationStarted()
		{
		}
		
		/// <summary>
		/// WaitForNextPage is the entry method handler for the WaitForNextPage state.
		/// </summary>
		protected virtual void EntryWaitForNextPage()
		{
		}
		
		/// <summary>
		/// PrintingNextPage is the entry method handler for the PrintingNextPage state.
		/// </summary>
		protected virtual void EntryPrintingNextPage()
		{
		}
		
		/// <summary>
		/// PrintFinished is the entry method handler for the PrintFinished state.
		/// </summary>
		protected virtual void EntryPrintFinished()
		{
		}
		
		/// <summary>
		/// SendPrintingBusyError is the entry method handler for the action SendPrintingBusyError.
		/// </summary>
		protected abstract void SendPrintingBusyError(object[] args);
		
		/// <summary>
		/// ProcessCancel is the entry method handler for the action ProcessCancel.
		/// </summary>
		protected abstract void ProcessCancel(object[] args);
		
		/// <summary>
		/// Printing is the entry method handler for the Printing state.
		/// </summary>
		protected virtual void EntryPrinting()
		{
		}
		
		/// <summary>
		/// PrintInitializationFinished is the entry method handler for the PrintInitializationFinished state.
		/// </summary>
		protected virtual void EntryPrintInitializationFinished()
		{
		}
		
		/// <summary>
		/// PrintNotStarted is the entry method handler for the PrintNotStarted state.
		/// </summary>
		protected virtual void EntryPrintNotStarted()
		{
		}
		
		/// <summary>
		/// PrintInitializationStarted is the exit method handler for the PrintInitializationStarted state.
		/// </summary>
		protected virtual void ExitPrintInitializationStarted()
		{
		}
		
		/// <summary>
		/// WaitForNextPage is the exit method handler for the WaitForNextPage state.
		/// </summary>
		protected virtual void ExitWaitForNextPage()
		{
		}
		
		/// <summary>
		/// PrintingNextPage is the exit method handler for the PrintingNextPage state.
		/// </summary>
		protected virtual void ExitPrintingNextPage()
		{
		}
		
		/// <summary>
		/// PrintFinished is the exit method handler for the PrintFinished state.
		/// </summary>
		protected virtual void ExitPrintFinished()
		{
		}
		
		/// <summary>
		/// Printing is the exit method handler for the Printing state.
		/// </summary>
		protected virtual void ExitPrinting()
		{
		}
		
		/// <summary>
		/// PrintInitializationFinished is the exit method handler for the PrintInitializationFinished state.
		/// </summary>
		protected virtual void ExitPrintInitializationFinished()
		{
		}
		
		/// <summary>
		/// PrintNotStarted is the exit method handler for the PrintNotStarted state.
		/// </summary>
		protected virtual void ExitPrintNotStarted()
		{
		}
	}
}
