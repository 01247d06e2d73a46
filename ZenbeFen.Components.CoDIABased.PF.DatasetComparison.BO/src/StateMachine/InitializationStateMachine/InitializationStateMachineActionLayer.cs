/*
 * Serves the open, close, reset-status and apply-configuration requests of a one-click print
 * catalog client, driven by a state machine, on top of a PrintCatalogManager. ProcessOpenCatalog
 * records the requesting service and issues a handle. Initialize subscribes to the manager's
 * events and sets the starting statuses, and those events are then forwarded to the client using
 * that handle. CloseCatalog closes the manager's catalog, answers the client and unsubscribes.
 * Each Sequence_* entry point hands a proxy to CoRoutine, which calls the matching implementation
 * at successive ExecutionPositions, and each completed step reports back through the
 * StateMachineConnector.
 */
using System;
using CoDIA.Frameworks.BasicDataObjects;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.AsynchronousExecution.Implementation;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Exceptions;
using ZenbeFen.Components.CoDIABased.EH.OneClickPrint.Services;
using ZenbeFen.Components.CoDIABased.EH.OneClickPrint.Services.OneClickPrintCatalogService;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.Managers;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.Services;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.StateMachine.StateMachineSignals;
using InvalidHandleException = ZenbeFen.Components.CoDIABased.EH.OneClickPrint.Services.OneClickPrintCatalogService.InvalidHandleException;

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.StateMachine.InitializationStateMachine
{
	class InitializationStateMachineActionLayer
	{
		#region Private fields

		/// <summary>
		/// Sends the signals that report steps to the initialization state machine, including the
		/// one that resumes CloseCatalog while it waits.
		/// </summary>
		StateMachineConnector 					_StateMachineConnector;
		/// <summary>
		/// Owns the print catalog, and raises the three events handled here once Initialize has
		/// subscribed to them.
		/// </summary>
		PrintCatalogManager						_PrintCatalogManager;
		/// <summary>
		/// Null while no catalog is open: ProcessOpenCatalog requires null and creates it, and
		/// CloseCatalog sets it back to null. ResetStatus and ApplyConfiguration compare incoming
		/// handles against it.
		/// </summary>
		DeviceModelPrintCatalogHandle			_Handle;
		/// <summary>
		/// The sender of the last OpenCatalog request. Every response and notification to the
		/// client goes through its Client.
		/// </summary>
		OneClickPrintCatalogProvidedService		_OneClickPrintCatalogProvidedService;
		/// <summary>
		/// Decides whether print items end initialization as Print or NoData. It can be set before
		/// Initialize, and Initialize reads it.
		/// </summary>
		bool									_PrintDataIsAvailable;
		/// <summary>
		/// Becomes true only at the end of Initialize and false at the start of CloseCatalog. It
		/// decides whether setting PrintDataIsAvailable re-initializes the catalog immediately.
		/// </summary>
		bool									_IsInitialized;

		#endregion // Private fields

		#region CTor

		/// <summary>
		/// Describes the constructor InitializationStateMachineActionLayer
		/// </summary>
		/// <param name="stateMachineConnector">Reference to the StateMachineConnector used to send SyncSignals</param>
		/// <param name="printCatalogManager">Reference to the manager</param>
		internal InitializationStateMachineActionLayer(StateMachineConnector stateMachineConnector, PrintCatalogManager printCatalogManager)
		{
			// Both collaborators are used without further null checks later, so they are rejected
			// here.
			DbC.RequireParameterNotNull(this, stateMachineConnector);
			DbC.RequireParameterNotNull(this, printCatalogManager);

			_StateMachineConnector = stateMachineConnector;
			_PrintCatalogManager = printCatalogManager;
			_Handle = null;
			_OneClickPrintCatalogProvidedService = null;
			_PrintDataIsAvailable = false;
			_IsInitialized = false;
		}
		#endregion

		#region Private methods

		/// <summary>
		/// Recovers the client-side service from the signal's sender, so responses go back to
		/// whoever sent the request.
		/// </summary>
		OneClickPrintCatalogProvidedService getProvidedService(SignalContainer signalContainer)
		{
			DbC.RequireParameterNotNull(this, signalContainer);

			// The "as" cast gives null for a sender of any other type, and the check below then
			// fails. The (object) cast makes the null test a plain reference comparison, bypassing
			// any overloaded operator.
			OneClickPrintCatalogProvidedService service = signalContainer.Sender as OneClickPrintCatalogProvidedService;
			DbC.Ensure(this, (object)service != null, "Invalid signal sender is found.");

			return service;
		}

		/// <summary>
		/// Forwards a catalog change from the manager to the client, tagged with the current
		/// handle. It runs only between Initialize and CloseCatalog, while subscribed.
		/// </summary>
		void PrintCatalogManager_PrintCatalogChanged(ZenbeFen.Components.CoDIABased.EH.OneClickPrint.Services.OneClickPrintCatalogService.OneClickPrintCatalog printCatalog)
		{
			DbC.RequireParameterNotNull(this, printCatalog);
			DbC.RequireMemberNotNull(this, printCatalog.RootPrintItem);

			_OneClickPrintCatalogProvidedService.Client.PrintCatalogChangedNotification(_Handle, printCatalog);
		}

		/// <summary>
		/// Passes the result of configuration.Clone() to the client rather than the instance the
		/// manager raised.
		/// </summary>
		void PrintCatalogManager_ConfigurationChanged(PrintItemIdentifier printItemId, OneClickPrintConfiguration configuration)
		{
			DbC.RequireParameterNotNull(this, printItemId);
			DbC.RequireMemberNotNull(this, configuration);

			_OneClickPrintCatalogProvidedService.Client.ConfigurationChangedNotification(_Handle, printItemId, configuration.Clone() as OneClickPrintConfiguration);
		}

		/// <summary>
		/// Does not call the client directly. It packs item, status and handle into a ChangeStatus
		/// signal, which arrives at ProcessStatusChanged as exactly these three arguments in this
		/// order.
		/// </summary>
		void PrintCatalogManager_PrintItemStatusChanged(PrintItemIdentifier printItemId, PrintStatus status)
		{
			DbC.RequireParameterNotNull(this, printItemId);

			_StateMachineConnector.SendSignalToStateMachine(StateMachineType.InitializationStateMachine, 0, this, Signals.Module.PrintingStateMachines.ChangeStatus, printItemId, status, _Handle);
		}

		/// <summary>
		/// Applies one status to the whole catalog tree, starting at the root. The root is required
		/// to have no children, so in practice only the root item is touched.
		/// </summary>
		void changeStatusForAllPrintItems(PrintStatus status, bool setInitializationResult)
		{
			OneClickPrintCatalog printCatalog = _PrintCatalogManager.PrintCatalog;
			DbC.RequireParameterNotNull(this, printCatalog);
			DbC.RequireMemberNotNull(this, printCatalog.RootPrintItem);
			DbC.Require(this, printCatalog.RootPrintItem.Children.Length == 0, "Root print item is expected to have no children.");

			changeStatusForPrintItem(printCatalog.RootPrintItem, status, setInitializationResult);
		}

		/// <summary>
		/// Sets the status depth-first, parent before children. setInitializationResult chooses
		/// SetInitializationResult over SetStatus, so Initialize can first reset items to
		/// NotInitialized and then record the outcome.
		/// </summary>
		void changeStatusForPrintItem(OneClickPrintItem printItem, PrintStatus status, bool setInitializationResult)
		{
			if (setInitializationResult)
			{
				_PrintCatalogManager.SetInitializationResult(printItem.PrintItemId, status);
			}
			else
			{
				_PrintCatalogManager.SetStatus(printItem.PrintItemId, status);
			}

			foreach (OneClickPrintItem child in printItem.Children)
			{
				changeStatusForPrintItem(child, status, setInitializationResult);
			}
		}
		#endregion

		#region State machine actions

		internal void ProcessOpenCatalog(SignalContainer signalContainer)
		{
			// A second open while a handle exists violates this precondition;
			// SendStatusAlreadyOpenedError is the path that answers such a request with an error.
			DbC.Require(this, _Handle == null, "Handle must be null because it is still not opened.");

			OneClickPrintCatalogProvidedService service = getProvidedService(signalContainer);
			_OneClickPrintCatalogProvidedService = service;
			_Handle = new DeviceModelPrintCatalogHandle();

			// The client receives its success response and handle before the state machine is
			// told, through the OpenCatalog.Response signal carrying the same identifier.
			service.Client.OpenCatalogResponse(signalContainer.SignalIdentifier, CoDIAException.Success, _Handle);

			_StateMachineConnector.SendSignalToStateMachine(StateMachineType.InitializationStateMachine, signalContainer.SignalIdentifier, this, Signals.OneClickPrintPort.OneClickPrintCatalogService.OpenCatalog.Response);
		}

		/// <summary>
		/// Runs CloseCatalog in up to three positions. Position 0 starts the manager's close in a
		/// child context and may wait for response 1. Position 1 sends ContinueSequenceExecution
		/// and may wait for response 2. Position 2 answers the client and finishes. For example, if
		/// both waits happen, the calls run at 0, 1 and 2, and only the last one does the final
		/// steps.
		/// </summary>
		[global::CoDIA.Infrastructure.AsynchronousExecution.SynchronousExecutionAllowedAttribute()]
		private void Sequence_CloseCatalog_Impl_9d304dde(global::CoDIA.Infrastructure.AsynchronousExecution.SequenceContext context, ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.StateMachine.SignalContainer signalContainer)
		{
			global::CoDIA.Infrastructure.AsynchronousExecution.SequenceContext childContext = null;
			// A negative position means CoRoutine has not started this context.
			if((context.ExecutionPosition < 0))
			{
				throw new global::CoDIA.Infrastructure.AsynchronousExecution.Implementation.ExecutionNotStartedException();
			}

			context.ExecutionState = global::CoDIA.Infrastructure.AsynchronousExecution.SequenceContext.SequenceExecutionState.Executed;
			// On any resumed call the child context saved before the wait is restored. It has to
			// be popped before other use of the context stack, matching the single push below.
			if((context.ExecutionPosition != 0))
			{
				childContext = ((global::CoDIA.Infrastructure.AsynchronousExecution.SequenceContext)(context.PopObject()));
			}

			int executionPosition = context.ExecutionPosition;
			// Positions above 2 do not exist in this sequence, so re-entering after completion
			// throws.
			if((executionPosition > 2))
			{
				throw new global::CoDIA.Infrastructure.AsynchronousExecution.Implementation.ExecutionFinishedException();
			}

			bool waitingForResponse = false;
			if (executionPosition == 0)
			{
				// Cleared first, so that a PrintDataIsAvailable change during the close no longer
				// re-initializes the catalog.
				_IsInitialized = false;
				childContext = new CoDIA.Infrastructure.AsynchronousExecution.SequenceContext(context);
				_PrintCatalogManager.Sequence_ClosePrintCatalog(childContext);
				context.Yield();
				// When a wait is reported, the block below saves state and the method returns.
				// Otherwise BreakAfterYield is set and execution continues to the next step in
				// this same call.
				waitingForResponse = context.WaitForResponse(1);
				if(!waitingForResponse)
				{
					context.BreakAfterYield = true;
				}
			}

			// Reached on the first call when step 0 did not wait, or when resumed at position 1.
			// ContinueSequenceExecution passes a signal's identifier to
			// CoRoutine.ContinueSequence, and this signal carries context.RequestIdentifier.
			if (!waitingForResponse && executionPosition <= 1)
			{
				_StateMachineConnector.SendSignalToStateMachine(StateMachineType.InitializationStateMachine, context.RequestIdentifier, this, Signals.Module.PrintingStateMachines.ContinueSequenceExecution);
				context.Yield();
				waitingForResponse = context.WaitForResponse(2);
				if(!waitingForResponse)
				{
					context.BreakAfterYield = true;
				}
			}

			// Saves the child context and the signal so the proxy can rebuild the call on resume.
			// The proxy reads SequenceParameters[0] as the SignalContainer.
			if (waitingForResponse)
			{
				context.PushObject(childContext);
				context.SequenceParameters[0] = signalContainer;
				return;
			}

			// The response is sent before the handle is cleared and the events are unsubscribed,
			// while _OneClickPrintCatalogProvidedService is still the sender of the open request.
			_OneClickPrintCatalogProvidedService.Client.CloseCatalogResponse(signalContainer.SignalIdentifier, CoDIAException.Success);
			
			_Handle = null;
			
			// Unsubscribing stops the manager's events from reaching the client after close. A
			// later Initialize subscribes these handlers again.
			_PrintCatalogManager.PrintCatalogChanged -= PrintCatalogManager_PrintCatalogChanged;
			_PrintCatalogManager.ConfigurationChanged -= PrintCatalogManager_ConfigurationChanged;
			_PrintCatalogManager.PrintItemStatusChanged -= PrintCatalogManager_PrintItemStatusChanged;

			_StateMachineConnector.SendSignalToStateMachine(StateMachineType.InitializationStateMachine, 0, this, Signals.SequenceSignals.PrintingStateMachines.CloseCatalog.Succeeded);

			context.ExecutionState = global::CoDIA.Infrastructure.AsynchronousExecution.SequenceContext.SequenceExecutionState.Succeeded;
		}

		[global::CoDIA.Infrastructure.AsynchronousExecution.Implementation.SequenceImplementationFound()]
		[global::CoDIA.Infrastructure.AsynchronousExecution.SynchronousExecutionAllowedAttribute()]
		private void Sequence_CloseCatalog_Proxy_9d304dde(global::CoDIA.Infrastructure.AsynchronousExecution.SequenceContext context)
		{
		// Unpacks the single SignalContainer stored by Sequence_CloseCatalog, or restored by the
		// implementation before a wait.
		object[] parameters = context.SequenceParameters;
			Sequence_CloseCatalog_Impl_9d304dde(context, ((ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.StateMachine.SignalContainer)(parameters[0])));
		}

		internal void Sequence_CloseCatalog(global::CoDIA.Infrastructure.AsynchronousExecution.SequenceContext context, ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.StateMachine.SignalContainer signalContainer)
			{
				// Binds the proxy to the context and starts it through CoRoutine. A null context
				// starts a fresh run. A disposed one is rejected, because it belongs to an
				// execution that has already finished.
				global::CoDIA.Infrastructure.AsynchronousExecution.Implementation.SequenceFunction sequenceFunction = new global::CoDIA.Infrastructure.AsynchronousExecution.Implementation.SequenceFunction(Sequence_CloseCatalog_Proxy_9d304dde);
				if((context == null))
				{
					context = new global::CoDIA.Infrastructure.AsynchronousExecution.SequenceContext();
				}
				if(context.IsDisposed())
				{
					throw new System.ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
				}
				context.ContextInformation.SequenceFunction = sequenceFunction;
			object[] sequenceParameters = new object[] {
				signalContainer};
					global::CoDIA.Infrastructure.AsynchronousExecution.CoRoutine.ExecuteSequence (context, sequenceParameters);
		}

		internal void ContinueSequenceExecution(SignalContainer signalContainer)
		{
			// Resumes the waiting sequence whose request identifier equals this signal's
			// identifier. CloseCatalog sends exactly such a signal.
			global::CoDIA.Infrastructure.AsynchronousExecution.CoRoutine.ContinueSequence(signalContainer.SignalIdentifier);
		}

		/// <summary>
		/// Answers only CloseCatalog and ResetStatus requests with InvalidHandleException. Any
		/// other signal gets no response from this method.
		/// </summary>
		internal void SendInvalidHandleError(SignalContainer signalContainer)
		{
			OneClickPrintCatalogProvidedService service = getProvidedService(signalContainer);

			if (signalContainer.StateMachineSignal == Signals.OneClickPrintPort.OneClickPrintCatalogService.CloseCatalog.Request)
			{
				service.Client.CloseCatalogResponse(signalContainer.SignalIdentifier, new InvalidHandleException());
			}
			if (signalContainer.StateMachineSignal == Signals.OneClickPrintPort.OneClickPrintCatalogService.ResetStatus.Request)
			{
				service.Client.ResetStatusResponse(signalContainer.SignalIdentifier, new InvalidHandleException());
			}
		}

		internal void SendStatusAlreadyOpenedError(SignalContainer signalContainer)
		{
			OneClickPrintCatalogProvidedService service = getProvidedService(signalContainer);

			// Only an OpenCatalog request may be answered here. The response carries
			// CatalogAlreadyOpenedException and a null handle.
			DbC.Require(this, signalContainer.StateMachineSignal == Signals.OneClickPrintPort.OneClickPrintCatalogService.OpenCatalog.Request, "The singal is invalid in this state.");

			service.Client.OpenCatalogResponse(signalContainer.SignalIdentifier, new CatalogAlreadyOpenedException(), null);
		}

		internal void ProcessStatusChanged(SignalContainer signalContainer)
		{
			DbC.RequireMemberNotNull(this, _OneClickPrintCatalogProvidedService);
			// The three arguments are exactly those packed by
			// PrintCatalogManager_PrintItemStatusChanged: item id, status and handle.
			DbC.Require(this, signalContainer.Arguments.Length == 3, "Invalid amount of signal arguments.");
			DbC.Require(this, signalContainer.Arguments[0] is PrintItemIdentifier, "Invalid type of signal arguments.");
			DbC.Require(this, signalContainer.Arguments[1] is PrintStatus, "Invalid type of signal arguments.");
			DbC.Require(this, signalContainer.Arguments[2] is DeviceModelPrintCatalogHandle, "Invalid type of signal arguments.");

			PrintItemIdentifier printItemIdentifier = (PrintItemIdentifier)signalContainer.Arguments[0];
			PrintStatus status = (PrintStatus)signalContainer.Arguments[1];
			DeviceModelPrintCatalogHandle handle = (DeviceModelPrintCatalogHandle)signalContainer.Arguments[2];
			DbC.Assert(this, handle != null, "Invalid handle found.");

			// The client receives the handle carried in the signal, captured when the status
			// changed, rather than the current _Handle.
			_OneClickPrintCatalogProvidedService.Client.StatusChangedNotification(handle, new OneClickPrintStatus(printItemIdentifier, status));
		}
		/// <summary>
		/// The whole body runs at position 0 without yielding. A re-entry at a later position
		/// restores locals from the context stack and then ends in ExecutionFinishedException.
		/// </summary>
		[global::CoDIA.Infrastructure.AsynchronousExecution.SynchronousExecutionAllowedAttribute()]
		private void Sequence_ProcessResetStatus_Impl_be7d9fe8(global::CoDIA.Infrastructure.AsynchronousExecution.SequenceContext context, ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.StateMachine.SignalContainer signalContainer)
		{
			if((context.ExecutionPosition < 0))
			{
				throw new global::CoDIA.Infrastructure.AsynchronousExecution.Implementation.ExecutionNotStartedException();
			}

			context.ExecutionState = global::CoDIA.Infrastructure.AsynchronousExecution.SequenceContext.SequenceExecutionState.Executed;
			OneClickPrintCatalogHandle handle = default(OneClickPrintCatalogHandle);
			PrintItemIdentifier printItemId = default(PrintItemIdentifier);
			CoDIAException exception = default(CoDIAException);
			object[] parameters = default(object[]);
			if((context.ExecutionPosition != 0))
			{
				parameters = ((object[])(context.PopObject()));
				exception = ((CoDIAException)(context.PopObject()));
				printItemId = ((PrintItemIdentifier)(context.PopObject()));
				handle = ((OneClickPrintCatalogHandle)(context.PopObject()));
			}

			if((context.ExecutionPosition > 0))
			{
				throw new global::CoDIA.Infrastructure.AsynchronousExecution.Implementation.ExecutionFinishedException();
			}

			DbC.RequireMemberNotNull(this, _OneClickPrintCatalogProvidedService);
			// Arguments are handle, then print item id, as sent with the ResetStatus request.
			DbC.Require(this, signalContainer.Arguments.Length == 2, "Invalid amount of signal arguments.");
			DbC.Require(this, signalContainer.Arguments[0] is OneClickPrintCatalogHandle, "Invalid type of signal arguments.");
			DbC.Require(this, signalContainer.Arguments[1] is PrintItemIdentifier, "Invalid type of signal arguments.");
			handle = (OneClickPrintCatalogHandle)signalContainer.Arguments[0];
			printItemId = (PrintItemIdentifier)signalContainer.Arguments[1];

			exception = CoDIAException.Success;
			// Only the handle issued by ProcessOpenCatalog may reset a status. Any other handle
			// gets InvalidHandleException, and the manager is left untouched.
			if (handle == _Handle)
			{
				_PrintCatalogManager.ResetStatus(printItemId);
			}
			else
			{
				exception = new InvalidHandleException();
			}

			// The client always gets a response, success or error, before the state machine is
			// told the sequence succeeded.
			_OneClickPrintCatalogProvidedService.Client.ResetStatusResponse(signalContainer.SignalIdentifier, exception);

			// ResetStatus.Succeeded is sent even when the response carried InvalidHandleException,
			// because the signal marks the end of the sequence, not the outcome.
			_StateMachineConnector.SendSignalToStateMachine(StateMachineType.InitializationStateMachine, 0, this, Signals.SequenceSignals.PrintingStateMachines.ResetStatus.Succeeded);

			context.ExecutionState = global::CoDIA.Infrastructure.AsynchronousExecution.SequenceContext.SequenceExecutionState.Succeeded;
		}

		[global::CoDIA.Infrastructure.AsynchronousExecution.Implementation.SequenceImplementationFound()]
		[global::CoDIA.Infrastructure.AsynchronousExecution.SynchronousExecutionAllowedAttribute()]
		private void Sequence_ProcessResetStatus_Proxy_be7d9fe8(global::CoDIA.Infrastructure.AsynchronousExecution.SequenceContext context)
		{
		object[] parameters = context.SequenceParameters;
			Sequence_ProcessResetStatus_Impl_be7d9fe8(context, ((ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.StateMachine.SignalContainer)(parameters[0])));
		}

		internal void Sequence_ProcessResetStatus(global::CoDIA.Infrastructure.AsynchronousExecution.SequenceContext context, ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.StateMachine.SignalContainer signalContainer)
			{
				global::CoDIA.Infrastructure.AsynchronousExecution.Implementation.SequenceFunction sequenceFunction = new global::CoDIA.Infrastructure.AsynchronousExecution.Implementation.SequenceFunction(Sequence_ProcessResetStatus_Proxy_be7d9fe8);
				if((context == null))
				{
					context = new global::CoDIA.Infrastructure.AsynchronousExecution.SequenceContext();
				}
				if(context.IsDisposed())
				{
					throw new System.ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
				}
				context.ContextInformation.SequenceFunction = sequenceFunction;
			object[] sequenceParameters = new object[] {
				signalContainer};
					global::CoDIA.Infrastructure.AsynchronousExecution.CoRoutine.ExecuteSequence (context, sequenceParameters);
		}

		/// <summary>
		/// Single-position sequence like ResetStatus. The difference is that its only report is the
		/// client response: no completion signal goes to the state machine.
		/// </summary>
		[global::CoDIA.Infrastructure.AsynchronousExecution.SynchronousExecutionAllowedAttribute()]
		private void Sequence_ProcessApplyConfiguration_Impl_1062bde4(global::CoDIA.Infrastructure.AsynchronousExecution.SequenceContext context, ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.StateMachine.SignalContainer signalContainer)
		{
			if((context.ExecutionPosition < 0))
			{
				throw new global::CoDIA.Infrastructure.AsynchronousExecution.Implementation.ExecutionNotStartedException();
			}

			context.ExecutionState = global::CoDIA.Infrastructure.AsynchronousExecution.SequenceContext.SequenceExecutionState.Executed;
			OneClickPrintCatalogHandle handle = default(OneClickPrintCatalogHandle);
			PrintItemIdentifier printItemId = default(PrintItemIdentifier);
			OneClickPrintConfiguration configuration = default(OneClickPrintConfiguration);
			CoDIAException exception = default(CoDIAException);
			OneClickPrintItem printItem = default(OneClickPrintItem);
			object[] parameters = default(object[]);
			if((context.ExecutionPosition != 0))
			{
				parameters = ((object[])(context.PopObject()));
				printItem = ((OneClickPrintItem)(context.PopObject()));
				exception = ((CoDIAException)(context.PopObject()));
				configuration = ((OneClickPrintConfiguration)(context.PopObject()));
				printItemId = ((PrintItemIdentifier)(context.PopObject()));
				handle = ((OneClickPrintCatalogHandle)(context.PopObject()));
			}

			if((context.ExecutionPosition > 0))
			{
				throw new global::CoDIA.Infrastructure.AsynchronousExecution.Implementation.ExecutionFinishedException();
			}

			DbC.RequireMemberNotNull(this, _OneClickPrintCatalogProvidedService);
			// Arguments are handle, print item id and the configuration to apply.
			DbC.Require(this, signalContainer.Arguments.Length == 3, "Invalid amount of signal arguments.");
			DbC.Require(this, signalContainer.Arguments[0] is OneClickPrintCatalogHandle, "Invalid type of signal arguments.");
			DbC.Require(this, signalContainer.Arguments[1] is PrintItemIdentifier, "Invalid type of signal arguments.");
			DbC.Require(this, signalContainer.Arguments[2] is OneClickPrintConfiguration, "Invalid type of signal arguments.");
			handle = (OneClickPrintCatalogHandle)signalContainer.Arguments[0];
			printItemId = (PrintItemIdentifier)signalContainer.Arguments[1];
			configuration = (OneClickPrintConfiguration)signalContainer.Arguments[2];

			exception = CoDIAException.Success;
			if (handle == _Handle)
			{
				printItem = null;
				// Only the root item is looked up, so only the root's id can succeed. For example,
				// a child id leaves printItem null and yields InvalidConfigurationException("Print
				// item is unknown").
				if (printItemId == _PrintCatalogManager.PrintCatalog.RootPrintItem.PrintItemId)
				{
					printItem = _PrintCatalogManager.PrintCatalog.RootPrintItem;
				}

				if (printItem != null)
				{
					_PrintCatalogManager.ApplyConfiguration(printItem, configuration);
				}
				else
				{
					exception = new InvalidConfigurationException("Print item is unknown");
				}
			}
			else
			{
				// A foreign handle is rejected before the item is looked up, so it gets
				// InvalidHandleException even when the item id is valid.
				exception = new InvalidHandleException();
			}

			_OneClickPrintCatalogProvidedService.Client.ApplyConfigurationResponse(signalContainer.SignalIdentifier, exception);

			context.ExecutionState = global::CoDIA.Infrastructure.AsynchronousExecution.SequenceContext.SequenceExecutionState.Succeeded;
		}

		[global::CoDIA.Infrastructure.AsynchronousExecution.Implementation.SequenceImplementationFound()]
		[global::CoDIA.Infrastructure.AsynchronousExecution.SynchronousExecutionAllowedAttribute()]
		private void Sequence_ProcessApplyConfiguration_Proxy_1062bde4(global::CoDIA.Infrastructure.AsynchronousExecution.SequenceContext context)
		{
		object[] parameters = context.SequenceParameters;
			Sequence_ProcessApplyConfiguration_Impl_1062bde4(context, ((ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.StateMachine.SignalContainer)(parameters[0])));
		}

		internal void Sequence_ProcessApplyConfiguration(global::CoDIA.Infrastructure.AsynchronousExecution.SequenceContext context, ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.StateMachine.SignalContainer signalContainer)
			{
				global::CoDIA.Infrastructure.AsynchronousExecution.Implementation.SequenceFunction sequenceFunction = new global::CoDIA.Infrastructure.AsynchronousExecution.Implementation.SequenceFunction(Sequence_ProcessApplyConfiguration_Proxy_1062bde4);
				if((context == null))
				{
					context = new global::CoDIA.Infrastructure.AsynchronousExecution.SequenceContext();
				}
				if(context.IsDisposed())
				{
					throw new System.ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
				}
				context.ContextInformation.SequenceFunction = sequenceFunction;
			object[] sequenceParameters = new object[] {
				signalContainer};
					global::CoDIA.Infrastructure.AsynchronousExecution.CoRoutine.ExecuteSequence (context, sequenceParameters);
		}

		/// <summary>
		/// Single-position sequence. It wires the manager's events to this class, builds the
		/// catalog for the current PrintDataIsAvailable value and sets the starting statuses.
		/// </summary>
		[global::CoDIA.Infrastructure.AsynchronousExecution.SynchronousExecutionAllowedAttribute()]
		private void Sequence_Initialize_Impl_c1269b93(global::CoDIA.Infrastructure.AsynchronousExecution.SequenceContext context)
		{
			if((context.ExecutionPosition < 0))
			{
				throw new global::CoDIA.Infrastructure.AsynchronousExecution.Implementation.ExecutionNotStartedException();
			}

			context.ExecutionState = global::CoDIA.Infrastructure.AsynchronousExecution.SequenceContext.SequenceExecutionState.Executed;

			if((context.ExecutionPosition > 0))
			{
				throw new global::CoDIA.Infrastructure.AsynchronousExecution.Implementation.ExecutionFinishedException();
			}


			// Subscribed before InitializePrintCatalog, so changes raised while the catalog is
			// built and statuses are set already reach the handlers.
			_PrintCatalogManager.PrintCatalogChanged += PrintCatalogManager_PrintCatalogChanged;
			_PrintCatalogManager.ConfigurationChanged += PrintCatalogManager_ConfigurationChanged;
			_PrintCatalogManager.PrintItemStatusChanged += PrintCatalogManager_PrintItemStatusChanged;
			
			_PrintCatalogManager.InitializePrintCatalog(_PrintDataIsAvailable);
			
			// Every item is first reset with SetStatus to NotInitialized. SetInitializationResult
			// then records Print when print data is available, and NoData otherwise.
			changeStatusForAllPrintItems(PrintStatus.NotInitialized, false);
			
			if (_PrintDataIsAvailable)
			{
				changeStatusForAllPrintItems(PrintStatus.Print, true);
			}
			else
			{
				changeStatusForAllPrintItems(PrintStatus.NoData, true);
			}

			// StatusInitialization.Succeeded is sent before _IsInitialized is set. Until that
			// assignment, a PrintDataIsAvailable change only stores the value.
			_StateMachineConnector.SendSignalToStateMachine(StateMachineType.InitializationStateMachine, 0, this, Signals.SequenceSignals.PrintingStateMachines.StatusInitialization.Succeeded);

			_IsInitialized = true;
			
			context.ExecutionState = global::CoDIA.Infrastructure.AsynchronousExecution.SequenceContext.SequenceExecutionState.Succeeded;
		}

		[global::CoDIA.Infrastructure.AsynchronousExecution.Implementation.SequenceImplementationFound()]
		[global::CoDIA.Infrastructure.AsynchronousExecution.SynchronousExecutionAllowedAttribute()]
		private void Sequence_Initialize_Proxy_c1269b93(global::CoDIA.Infrastructure.AsynchronousExecution.SequenceContext context)
		{
		// Initialize takes no parameters, so the array is read but not unpacked.
		object[] parameters = context.SequenceParameters;
			Sequence_Initialize_Impl_c1269b93(context);
		}

		internal void Sequence_Initialize(global::CoDIA.Infrastructure.AsynchronousExecution.SequenceContext context)
			{
				global::CoDIA.Infrastructure.AsynchronousExecution.Implementation.SequenceFunction sequenceFunction = new global::CoDIA.Infrastructure.AsynchronousExecution.Implementation.SequenceFunction(Sequence_Initialize_Proxy_c1269b93);
				if((context == null))
				{
					context = new global::CoDIA.Infrastructure.AsynchronousExecution.SequenceContext();
				}
				if(context.IsDisposed())
				{
					throw new System.ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
				}
				context.ContextInformation.SequenceFunction = sequenceFunction;
			// The empty array reflects that Initialize has no parameters for the proxy to unpack.
			object[] sequenceParameters = new object[] {
				};
					global::CoDIA.Infrastructure.AsynchronousExecution.CoRoutine.ExecuteSequence (context, sequenceParameters);
		}

		/// <summary>
		/// Write-only switch for print data availability. Before Initialize, or after CloseCatalog,
		/// it only stores the value for the next Initialize.
		/// </summary>
		internal bool PrintDataIsAvailable
		{
			set
			{
				// Stored first, so InitializePrintCatalog and the status choice below both use the
				// new value.
				_PrintDataIsAvailable = value;
				if (_IsInitialized)
				{
					// Repeats the catalog and status steps of Initialize, but does not subscribe
					// again and sends no state machine signal. For example, setting false after
					// initialization rebuilds the catalog and leaves every item as NoData.
					_PrintCatalogManager.InitializePrintCatalog(_PrintDataIsAvailable);

					changeStatusForAllPrintItems(PrintStatus.NotInitialized, false);
					if (_PrintDataIsAvailable)
					{
						changeStatusForAllPrintItems(PrintStatus.Print, true);
					}
					else
					{
						changeStatusForAllPrintItems(PrintStatus.NoData, true);
					}
				}
			}
		}

		#endregion
	}
}
