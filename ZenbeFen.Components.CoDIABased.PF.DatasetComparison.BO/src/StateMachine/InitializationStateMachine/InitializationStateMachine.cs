/*
 * Drives the print catalog through its life. The connector's Initialize signal moves the machine
 * from NotInitialized to Initializing, whose entry starts the initialization sequence, and that
 * sequence's success leads to CatalogClosed. There an open request is handed to the action layer,
 * and the open response enters CatalogOpened and tells the PrintCatalogManager. In CatalogOpened
 * status changes, resets and configuration changes are forwarded, and a close request enters
 * CatalogClosing, whose entry runs the close sequence. The close's success returns to
 * Initializing, so each session ends with a fresh initialization. ChangeStatus is consumed without
 * effect in every state but CatalogOpened.
 */
using Sanford.StateMachineToolkit;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.Managers;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.StateMachine.StateMachineSignals;

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.StateMachine.InitializationStateMachine
{
	/// <summary>
	/// Print catalog state machine: NotInitialized until the connector sends Initialize,
	/// Initializing while the catalog and its statuses are built, CatalogClosed and
	/// CatalogOpened for the one-click print catalog sessions, CatalogClosing while a close runs.
	/// </summary>
	internal class InitializationStateMachine : StateMachineBase
	{
		/// <summary>
		/// Each value is cast to int as the state's id, and GetCurrentState casts back, so these
		/// names are what the machine reports.
		/// </summary>
		protected enum StateID
		{
			NotInitialized,
			Initializing,
			CatalogClosed,
			CatalogOpened,
			CatalogClosing
		}

		/// <summary>
		/// The action layer does the actual work; this class only routes signals to it.
		/// </summary>
		private InitializationStateMachineActionLayer _ActionLayer;
		private PrintCatalogManager _PrintCatalogManager;

		private State stateNotInitialized;
		private State stateInitializing;
		private State stateCatalogClosed;
		private State stateCatalogOpened;
		private State stateCatalogClosing;

		internal InitializationStateMachine(StateMachineConnector stateMachineConnector, PrintCatalogManager printCatalogManager)
		{
			DbC.RequireParameterNotNull(this, stateMachineConnector);
			DbC.RequireParameterNotNull(this, printCatalogManager);
			_ActionLayer = new InitializationStateMachineActionLayer(stateMachineConnector, printCatalogManager);
			_PrintCatalogManager = printCatalogManager;

			stateNotInitialized = new State((int)StateID.NotInitialized, null, null);
			// Only Initializing and CatalogClosing have entry handlers; each starts a sequence
			// whose Succeeded signal drives the next transition.
			stateInitializing = new State((int)StateID.Initializing, new EntryHandler(EntryInitializing), null);
			stateCatalogClosed = new State((int)StateID.CatalogClosed, null, null);
			stateCatalogOpened = new State((int)StateID.CatalogOpened, null, null);
			stateCatalogClosing = new State((int)StateID.CatalogClosing, new EntryHandler(EntryCatalogClosing), null);

			// Each handler is created once and shared by every transition that uses it.
			ActionHandler saveEntryActionParameters = new ActionHandler(SaveEntryActionParameters);
			ActionHandler processOpenCatalog = new ActionHandler(ProcessOpenCatalog);
			ActionHandler sendInvalidHandleError = new ActionHandler(SendInvalidHandleError);
			ActionHandler sendStatusAlreadyOpenedError = new ActionHandler(SendStatusAlreadyOpenedError);
			ActionHandler processStatusChanged = new ActionHandler(ProcessStatusChanged);
			ActionHandler processResetStatus = new ActionHandler(ProcessResetStatus);
			ActionHandler processApplyConfiguration = new ActionHandler(ProcessApplyConfiguration);
			ActionHandler continueSequenceExecution = new ActionHandler(ContinueSequenceExecution);

			int changeStatus = Signals.Module.PrintingStateMachines.ChangeStatus;
			int openRequest = Signals.OneClickPrintPort.OneClickPrintCatalogService.OpenCatalog.Request;
			int openResponse = Signals.OneClickPrintPort.OneClickPrintCatalogService.OpenCatalog.Response;
			int closeRequest = Signals.OneClickPrintPort.OneClickPrintCatalogService.CloseCatalog.Request;
			int resetRequest = Signals.OneClickPrintPort.OneClickPrintCatalogService.ResetStatus.Request;
			int applyRequest = Signals.OneClickPrintPort.OneClickPrintCatalogService.ApplyConfiguration.Request;

			// A transition with a null target keeps the current state; one without an action only
			// consumes the signal.
			stateNotInitialized.Transitions.Add(Signals.Module.PrintingStateMachines.Initialize, new Transition(null, stateInitializing));
			stateNotInitialized.Transitions.Add(changeStatus, new Transition(null, null));

			// Status changes before a catalog is open reach no client.
			stateInitializing.Transitions.Add(changeStatus, new Transition(null, null));
			stateInitializing.Transitions.Add(Signals.SequenceSignals.PrintingStateMachines.StatusInitialization.Succeeded, new Transition(null, stateCatalogClosed));

			stateCatalogClosed.Transitions.Add(changeStatus, new Transition(null, null));
			// The open request leaves the state unchanged; only the open response moves to
			// CatalogOpened.
			stateCatalogClosed.Transitions.Add(openRequest, new Transition(null, null, processOpenCatalog));
			stateCatalogClosed.Transitions.Add(openResponse, new Transition(null, stateCatalogOpened, new ActionHandler(CatalogOpened)));
			// Close and reset make no sense without an open catalog, so both are answered with an
			// invalid-handle error.
			stateCatalogClosed.Transitions.Add(closeRequest, new Transition(null, null, sendInvalidHandleError));
			stateCatalogClosed.Transitions.Add(resetRequest, new Transition(null, null, sendInvalidHandleError));
			// A close success arriving here is consumed with no effect.
			stateCatalogClosed.Transitions.Add(Signals.SequenceSignals.PrintingStateMachines.CloseCatalog.Succeeded, new Transition(null, null));

			stateCatalogOpened.Transitions.Add(changeStatus, new Transition(null, null, processStatusChanged));
			stateCatalogOpened.Transitions.Add(openRequest, new Transition(null, null, sendStatusAlreadyOpenedError));
			// The request's arguments are saved as the transition's action, because the entry
			// handler of CatalogClosing receives no arguments and reads them from
			// EntryActionParameters.
			stateCatalogOpened.Transitions.Add(closeRequest, new Transition(null, stateCatalogClosing, saveEntryActionParameters));
			stateCatalogOpened.Transitions.Add(resetRequest, new Transition(null, null, processResetStatus));
			// The reset sequence reports success here, but the state stays CatalogOpened.
			stateCatalogOpened.Transitions.Add(Signals.SequenceSignals.PrintingStateMachines.ResetStatus.Succeeded, new Transition(null, null));
			stateCatalogOpened.Transitions.Add(applyRequest, new Transition(null, null, processApplyConfiguration));

			stateCatalogClosing.Transitions.Add(changeStatus, new Transition(null, null));
			// While the close runs, ContinueSequenceExecution is passed on to the action layer.
			stateCatalogClosing.Transitions.Add(Signals.Module.PrintingStateMachines.ContinueSequenceExecution, new Transition(null, null, continueSequenceExecution));
			// Closing ends the session: the catalog is initialized anew (handlers, statuses) for the next one.
			stateCatalogClosing.Transitions.Add(Signals.SequenceSignals.PrintingStateMachines.CloseCatalog.Succeeded, new Transition(null, stateInitializing, new ActionHandler(CatalogClosed)));

			// The machine starts in NotInitialized.
			Initialize(stateNotInitialized);
		}

		/// <summary>
		/// Tells the action layer whether print data exist; once initialized the catalog is rebuilt.
		/// </summary>
		internal void SetPrintAvailability(bool printDataIsAvailable)
		{
			// Only stores the flag; the machine's state does not change here.
			_ActionLayer.PrintDataIsAvailable = printDataIsAvailable;
		}

		private void EntryInitializing()
		{
			Log.Debug(this, "Enter state Initializing");
			// Its StatusInitialization.Succeeded signal is what moves the machine on to
			// CatalogClosed.
			_ActionLayer.Sequence_Initialize(null);
		}

		private void EntryCatalogClosing()
		{
			Log.Debug(this, "Enter state CatalogClosing");
			// Uses the arguments saved by the close request's transition action.
			_ActionLayer.Sequence_CloseCatalog(null, GetSignalContainer(EntryActionParameters));
		}

		private void CatalogOpened(object[] args)
		{
			// Runs as the action of the transition into CatalogOpened, after the open response.
			_PrintCatalogManager.CatalogOpened();
		}

		private void CatalogClosed(object[] args)
		{
			// Runs before Initializing is entered again, so the manager learns of the close before
			// the new initialization starts.
			_PrintCatalogManager.CatalogClosed();
		}

		private void ProcessOpenCatalog(object[] args)
		{
			// Each action wraps the raw signal arguments in a signal container before handing them
			// on.
			_ActionLayer.ProcessOpenCatalog(GetSignalContainer(args));
		}

		private void SendInvalidHandleError(object[] args)
		{
			_ActionLayer.SendInvalidHandleError(GetSignalContainer(args));
		}

		private void SendStatusAlreadyOpenedError(object[] args)
		{
			_ActionLayer.SendStatusAlreadyOpenedError(GetSignalContainer(args));
		}

		private void ProcessStatusChanged(object[] args)
		{
			_ActionLayer.ProcessStatusChanged(GetSignalContainer(args));
		}

		private void ProcessResetStatus(object[] args)
		{
			// The reset runs as a sequence; its ResetStatus.Succeeded is consumed in
			// CatalogOpened.
			_ActionLayer.Sequence_ProcessResetStatus(null, GetSignalContainer(args));
		}

		private void ProcessApplyConfiguration(object[] args)
		{
			_ActionLayer.Sequence_ProcessApplyConfiguration(null, GetSignalContainer(args));
		}

		private void ContinueSequenceExecution(object[] args)
		{
			_ActionLayer.ContinueSequenceExecution(GetSignalContainer(args));
		}

		internal override string GetCurrentState()
		{
			// Reports the name of the StateID matching the current state id.
			return ((StateID)CurrentStateID).ToString();
		}
	}
}
