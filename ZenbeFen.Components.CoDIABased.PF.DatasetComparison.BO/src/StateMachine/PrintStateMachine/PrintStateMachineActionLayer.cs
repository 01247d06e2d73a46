/*
 * Carries out the actions of the print state machine. It prints the stored comparison tree through
 * the one-click print service. SetPrintData must come before a PreparePrint request, or that
 * request is refused. Sequence_PreparePrint builds a handle and a fresh DatasetPrintEngine, each
 * PrintNextPage request draws one page, CheckPrintState decides after each page whether to finish,
 * and FinishPrinting releases the engine and reports the outcome. The service, handle, engine,
 * cancel flag and _PrintResult are shared between these calls and carry one job from preparing to
 * finishing. Failures are not thrown to the caller: they are answered to the client and kept in
 * _PrintResult.
 */
using System;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Localization;
using CoDIA.Infrastructure.Logging;
using ZenbeFen.Components.CoDIABased.EH.OneClickPrint.Services;
using ZenbeFen.Components.CoDIABased.EH.OneClickPrint.Services.OneClickPrintService;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.Managers;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.PrintEngine;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.Services;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.StateMachine.StateMachineSignals;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.Service.ComparisonTree;

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.StateMachine.PrintStateMachine
{
	/// <summary>
	/// Actions of the print state machine: prepares the print engine with the last comparison
	/// tree, draws one page per PrintNextPage request onto the page the client hands in, and
	/// finishes the print job. The signals that move the machine on are sent through the
	/// connector, so they run after the current action.
	/// </summary>
	internal class PrintStateMachineActionLayer
	{
		/// <summary>
		/// Carries every follow-up signal to the print state machine; the constructor requires it
		/// to be non-null.
		/// </summary>
		private readonly StateMachineConnector _StateMachineConnector;
		private readonly PrintCatalogManager _PrintCatalogManager;
		private readonly IResourceManager _ResourceManager;
		/// <summary>
		/// Holds the cancel flag of the current job; it is reset by each PreparePrint and read by
		/// CheckPrintState and FinishPrinting.
		/// </summary>
		private readonly UserActionsManager _UserActionsManager = new UserActionsManager();

		/// <summary>
		/// Set only by SetPrintData; while it is null every PreparePrint request is refused.
		/// </summary>
		private ComparisonTreeContainer _PrintData;
		private bool _ShowOnlyDifferences;

		/// <summary>
		/// Service of the last PreparePrint request; FinishPrinting notifies its client only when
		/// this and _Handle are both set.
		/// </summary>
		private OneClickPrintProvidedService _Service;
		/// <summary>
		/// Handle of the running job, and null outside a job; PrintNextPage is accepted only with
		/// this same handle instance.
		/// </summary>
		private ComparisonPrintHandle _Handle;
		private DatasetPrintEngine _PrintEngine;
		/// <summary>
		/// Failure of the current job, or Success; once it is set to a failure, the final status
		/// becomes Failed and CheckPrintState finishes the job.
		/// </summary>
		private CoDIAException _PrintResult = CoDIAException.Success;

		internal PrintStateMachineActionLayer(StateMachineConnector stateMachineConnector, PrintCatalogManager printCatalogManager, IResourceManager resourceManager)
		{
			DbC.RequireParameterNotNull(this, stateMachineConnector);
			DbC.RequireParameterNotNull(this, printCatalogManager);
			_StateMachineConnector = stateMachineConnector;
			_PrintCatalogManager = printCatalogManager;
			// The resource manager is not checked for null; it is only handed to each new
			// DatasetPrintEngine.
			_ResourceManager = resourceManager;
		}

		internal void SetPrintData(ComparisonTreeContainer printData, bool showOnlyDifferences)
		{
			_PrintData = printData;
			_ShowOnlyDifferences = showOnlyDifferences;
		}

		private static OneClickPrintProvidedService getProvidedService(SignalContainer signalContainer)
		{
			OneClickPrintProvidedService service = signalContainer.Sender as OneClickPrintProvidedService;
			// Every signal handled here must come from the one-click print service; a signal from
			// any other sender fails this contract check.
			DbC.Ensure(typeof(PrintStateMachineActionLayer), service != null, "Invalid signal sender is found.");
			return service;
		}

		private void sendSignal(SignalBase signal)
		{
			_StateMachineConnector.SendSignalToStateMachine(StateMachineType.PrintStateMachine, 0, this, signal);
		}

		/// <summary>
		/// PreparePrint: answers with a new print handle, converts the comparison tree in the
		/// configured orientation and tells the client when preparing is finished. Without print
		/// data, or for an unknown print item, the print fails and the machine finishes.
		/// </summary>
		internal void Sequence_PreparePrint(SequenceContext context, SignalContainer signalContainer)
		{
			DbC.RequireParameterNotNull(this, signalContainer);
			_Service = getProvidedService(signalContainer);
			_UserActionsManager.Reset();
			_PrintResult = CoDIAException.Success;

			// Only the catalog's root item can be printed; another item id, or an argument that is
			// not a PrintItemIdentifier (the cast then gives null), is refused.
			PrintItemIdentifier printItemId = signalContainer.Arguments[0] as PrintItemIdentifier;
			PrintItemIdentifier rootId = _PrintCatalogManager.PrintCatalog.RootPrintItem.PrintItemId;
			if (_PrintData == null || printItemId == null || !printItemId.Equals(rootId))
			{
				Log.Debug(this, "PreparePrint refused: " + (_PrintData == null ? "no comparison to print" : "unknown print item"));
				_Handle = null;
				_PrintResult = new PrintInitializationFailedException();
				// The refusal is answered without a handle, and the machine is then driven
				// straight to its finish.
				_Service.Client.PreparePrintResponse(signalContainer.SignalIdentifier, _PrintResult, null);
				sendSignal(Signals.OneClickPrintPort.OneClickPrintService.PrintFinishedNotification);
				return;
			}

			_Handle = new ComparisonPrintHandle();
			// The handle is returned before the engine is built, so the client learns the outcome
			// of preparing later, through PrintPreparingFinishedNotification.
			_Service.Client.PreparePrintResponse(signalContainer.SignalIdentifier, CoDIAException.Success, _Handle);
			_PrintCatalogManager.SetStatus(rootId, PrintStatus.Preparing);

			bool started = false;
			try
			{
				// An engine left over from an earlier job is released before the new one replaces
				// it.
				disposeEngine();
				_PrintEngine = new DatasetPrintEngine(_ResourceManager);
				started = _PrintEngine.StartPrint(_PrintCatalogManager.IsLandscape, _PrintData, _ShowOnlyDifferences);
			}
			catch (Exception e)
			{
				Log.Error(this, "The print could not be prepared: " + e);
				started = false;
			}

			if (started)
			{
				_Service.Client.PrintPreparingFinishedNotification(_Handle, CoDIAException.Success);
				// Tells the machine that the preparing sequence succeeded; a failure takes the
				// finish path below instead.
				sendSignal(Signals.SequenceSignals.PrintingStateMachines.ReadParameters.Succeeded);
			}
			else
			{
				_PrintResult = new PrintInitializationFailedException();
				_Service.Client.PrintPreparingFinishedNotification(_Handle, _PrintResult);
				sendSignal(Signals.OneClickPrintPort.OneClickPrintService.PrintFinishedNotification);
			}
		}

		/// <summary>
		/// PrintNextPage: draws the next page onto the page's graphics and tells the client
		/// whether more pages follow.
		/// </summary>
		internal void ProcessPrintNextPage(SignalContainer signalContainer)
		{
			DbC.RequireParameterNotNull(this, signalContainer);
			OneClickPrintProvidedService service = getProvidedService(signalContainer);
			OneClickPrintHandle handle = signalContainer.Arguments[0] as OneClickPrintHandle;
			OneClickPrintPage page = signalContainer.Arguments[1] as OneClickPrintPage;

			// Handles are compared by reference, so a handle from an earlier job, or any request
			// after the handle was cleared, fails. A page without a graphics context also fails,
			// and either case ends the job.
			if (handle != _Handle || page == null || page.Page == null || page.Page.PrintContext == null)
			{
				service.Client.PrintNextPageResponse(signalContainer.SignalIdentifier, new CoDIAException("Invalid print handle or page."));
				_PrintResult = new CoDIAException("Invalid print handle or page.");
				sendSignal(Signals.OneClickPrintPort.OneClickPrintService.PrintFinishedNotification);
				return;
			}

			// The request is acknowledged before drawing; the result of drawing goes out later, in
			// PagePrintedNotification.
			service.Client.PrintNextPageResponse(signalContainer.SignalIdentifier, CoDIAException.Success);
			_PrintCatalogManager.SetStatus(_PrintCatalogManager.PrintCatalog.RootPrintItem.PrintItemId, PrintStatus.Printing);

			bool isNextPageAvailable = false;
			CoDIAException result = CoDIAException.Success;
			try
			{
				_PrintEngine.PrintNextPage(page.Page.PrintContext, out isNextPageAvailable);
			}
			catch (Exception e)
			{
				Log.Error(this, "The page could not be printed: " + e);
				result = new CoDIAException("The page could not be printed: " + e.Message);
				_PrintResult = result;
				// After a failure no further page is announced, and the stored failure makes
				// CheckPrintState finish the job.
				isNextPageAvailable = false;
			}

			service.Client.PagePrintedNotification(_Handle, result, new OneClickPrintSequenceInformation(isNextPageAvailable));
			// Unlike the other signals of this class, this one carries the request's identifier
			// instead of 0.
			_StateMachineConnector.SendSignalToStateMachine(StateMachineType.PrintStateMachine, signalContainer.SignalIdentifier, this, Signals.OneClickPrintPort.OneClickPrintService.PagePrintedNotification);
		}

		/// <summary>
		/// After each page: finishes the print when no page is left (or it was canceled),
		/// otherwise waits for the next request.
		/// </summary>
		internal void CheckPrintState(SignalContainer signalContainer)
		{
			// The job finishes if any of these holds: it was canceled, there is no engine, the
			// last page is drawn, or an earlier step failed. Otherwise no signal is sent.
			if (_UserActionsManager.IsCanceled || _PrintEngine == null || !_PrintEngine.IsNextPageAvailable() || !_PrintResult.IsSuccess())
			{
				sendSignal(Signals.OneClickPrintPort.OneClickPrintService.PrintFinishedNotification);
			}
		}

		/// <summary>
		/// Ends the print job: releases the engine, sets the final status, tells the client and
		/// moves the machine back to PrintNotStarted.
		/// </summary>
		internal void FinishPrinting(SignalContainer signalContainer)
		{
			disposeEngine();
			// Cancel outranks failure: a canceled job is Canceled even if a page failed. Without a
			// cancel, a Success result gives Completed and any other result gives Failed.
			PrintStatus status = _UserActionsManager.IsCanceled ? PrintStatus.Canceled : (_PrintResult.IsSuccess() ? PrintStatus.Completed : PrintStatus.Failed);
			_PrintCatalogManager.SetStatus(_PrintCatalogManager.PrintCatalog.RootPrintItem.PrintItemId, status);

			if (_Service != null && _Handle != null)
			{
				// A canceled job is reported with PrintCanceledException instead of the stored
				// result.
				CoDIAException result = _UserActionsManager.IsCanceled ? new PrintCanceledException() : _PrintResult;
				_Service.Client.PrintFinishedNotification(_Handle, result);
			}
			// Once the handle is cleared, a later PrintNextPage that carries the old handle fails
			// the handle check.
			_Handle = null;
			sendSignal(Signals.OneClickPrintPort.OneClickPrintService.PrintFinishedNotification);
		}

		/// <summary>
		/// Answers requests that arrive while no print runs; only PrintNextPage and Cancel get a
		/// reply, and any other signal is ignored.
		/// </summary>
		internal void SendPrintNotStartedError(SignalContainer signalContainer)
		{
			OneClickPrintProvidedService service = getProvidedService(signalContainer);
			if (signalContainer.StateMachineSignal == Signals.OneClickPrintPort.OneClickPrintService.PrintNextPage.Request)
			{
				service.Client.PrintNextPageResponse(signalContainer.SignalIdentifier, new PrintNotStartedException());
			}
			else if (signalContainer.StateMachineSignal == Signals.OneClickPrintPort.OneClickPrintService.Cancel.Request)
			{
				service.Client.CancelResponse(signalContainer.SignalIdentifier, new PrintNotStartedException());
			}
		}

		/// <summary>
		/// Answers a further PreparePrint or a PrintNextPage with a busy error; any other signal
		/// gets no reply.
		/// </summary>
		internal void SendPrintingBusyError(SignalContainer signalContainer)
		{
			OneClickPrintProvidedService service = getProvidedService(signalContainer);
			if (signalContainer.StateMachineSignal == Signals.OneClickPrintPort.OneClickPrintService.PreparePrint.Request)
			{
				service.Client.PreparePrintResponse(signalContainer.SignalIdentifier, new PrintingBusyException(), null);
			}
			else if (signalContainer.StateMachineSignal == Signals.OneClickPrintPort.OneClickPrintService.PrintNextPage.Request)
			{
				service.Client.PrintNextPageResponse(signalContainer.SignalIdentifier, new PrintingBusyException());
			}
		}

		/// <summary>Cancel: answered at once; the print ends after the current page.</summary>
		internal void ProcessCancel(SignalContainer signalContainer)
		{
			OneClickPrintProvidedService service = getProvidedService(signalContainer);
			// The flag set here makes CheckPrintState finish the job and makes FinishPrinting
			// report Canceled.
			_UserActionsManager.Cancel();
			service.Client.CancelResponse(signalContainer.SignalIdentifier, CoDIAException.Success);
			sendSignal(Signals.OneClickPrintPort.OneClickPrintService.PrintFinishedNotification);
		}

		private void disposeEngine()
		{
			// Does nothing when there is no engine, so it can run both before a new engine is
			// built and in FinishPrinting.
			if (_PrintEngine != null)
			{
				_PrintEngine.Dispose();
				_PrintEngine = null;
			}
		}
	}
}
