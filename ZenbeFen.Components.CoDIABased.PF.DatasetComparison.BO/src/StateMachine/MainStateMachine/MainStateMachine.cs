using System;
using Sanford.StateMachineToolkit;
using CoDIA.Infrastructure.Logging;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.Ports;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.StateMachine.StateMachineSignals;

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.StateMachine.MainStateMachine
{
	/// <summary>
	/// Main state machine of the comparison module: Initializing until the module is activated,
	/// Idle waiting for a comparison request, Comparing while a comparison runs, ShuttingDown
	/// while a running comparison is aborted for the deactivation, ShutDown when the module is
	/// ready to be deactivated (ReadyToShutdown is raised on entry).
	/// </summary>
	internal class MainStateMachine : StateMachineBase
	{
		protected enum StateID
		{
			Initializing,
			Idle,
			Comparing,
			ShuttingDown,
			ShutDown
		}

		/// <summary>
		/// Raised when the state ShutDown is entered, so the port can answer the deactivation.
		/// </summary>
		internal event EventHandler ReadyToShutdown;

		private MainStateMachineActionLayer _ActionLayer;

		private State stateInitializing;
		private State stateIdle;
		private State stateComparing;
		private State stateShuttingDown;
		private State stateShutDown;

		internal MainStateMachine(ModuleMainPort moduleMainPort)
		{
			_ActionLayer = new MainStateMachineActionLayer(moduleMainPort);

			stateInitializing = new State((int)StateID.Initializing, null, null);
			stateIdle = new State((int)StateID.Idle, null, null);
			stateComparing = new State((int)StateID.Comparing, null, null);
			stateShuttingDown = new State((int)StateID.ShuttingDown, null, null);
			stateShutDown = new State((int)StateID.ShutDown, new EntryHandler(EntryShutDown), null);

			ActionHandler startCompare = new ActionHandler(StartCompare);
			ActionHandler sendCannotStartCompare = new ActionHandler(SendCannotStartCompare);
			ActionHandler sendCannotCancelCompare = new ActionHandler(SendCannotCancelCompare);
			ActionHandler abortWhileProcessing = new ActionHandler(AbortWhileProcessing);
			ActionHandler shutdownWhileProcessing = new ActionHandler(ShutdownWhileProcessing);

			int compareRequest = Signals.DatasetComparisonPort.DatasetComparisonService.CompareDataTrigger.Request;
			int abortRequest = Signals.DatasetComparisonPort.DatasetComparisonService.AbortComparisonTrigger.Request;
			int comparisonSucceeded = Signals.SequenceSignals.ComparisonCompleted.Succeeded;
			int comparisonFailed = Signals.SequenceSignals.ComparisonCompleted.Failed;

			// Initializing: only activation and shutdown are expected.
			stateInitializing.Transitions.Add(Signals.Module.InitializationCompleted, new Transition(null, stateIdle));
			stateInitializing.Transitions.Add(Signals.Module.PrepareToShutdown, new Transition(null, stateShutDown));
			stateInitializing.Transitions.Add(compareRequest, new Transition(null, null, sendCannotStartCompare));
			stateInitializing.Transitions.Add(abortRequest, new Transition(null, null, sendCannotCancelCompare));

			// Idle: a comparison request starts the comparison; there is nothing to cancel.
			stateIdle.Transitions.Add(compareRequest, new Transition(null, stateComparing, startCompare));
			stateIdle.Transitions.Add(abortRequest, new Transition(null, null, sendCannotCancelCompare));
			stateIdle.Transitions.Add(Signals.Module.PrepareToShutdown, new Transition(null, stateShutDown));
			stateIdle.Transitions.Add(Signals.Module.InitializationCompleted, new Transition(null, null));

			// Comparing: a second request is refused, a cancel aborts, the end goes back to Idle.
			stateComparing.Transitions.Add(compareRequest, new Transition(null, null, sendCannotStartCompare));
			stateComparing.Transitions.Add(abortRequest, new Transition(null, null, abortWhileProcessing));
			stateComparing.Transitions.Add(comparisonSucceeded, new Transition(null, stateIdle));
			stateComparing.Transitions.Add(comparisonFailed, new Transition(null, stateIdle));
			stateComparing.Transitions.Add(Signals.Module.PrepareToShutdown, new Transition(null, stateShuttingDown, shutdownWhileProcessing));

			// ShuttingDown: waits for the aborted comparison to end.
			stateShuttingDown.Transitions.Add(compareRequest, new Transition(null, null, sendCannotStartCompare));
			stateShuttingDown.Transitions.Add(abortRequest, new Transition(null, null, sendCannotCancelCompare));
			stateShuttingDown.Transitions.Add(comparisonSucceeded, new Transition(null, stateShutDown));
			stateShuttingDown.Transitions.Add(comparisonFailed, new Transition(null, stateShutDown));

			// ShutDown: requests are refused; a new activation starts over.
			stateShutDown.Transitions.Add(compareRequest, new Transition(null, null, sendCannotStartCompare));
			stateShutDown.Transitions.Add(abortRequest, new Transition(null, null, sendCannotCancelCompare));
			stateShutDown.Transitions.Add(comparisonSucceeded, new Transition(null, null));
			stateShutDown.Transitions.Add(comparisonFailed, new Transition(null, null));
			stateShutDown.Transitions.Add(Signals.Module.PrepareToShutdown, new Transition(null, stateShutDown));
			stateShutDown.Transitions.Add(Signals.Module.InitializationCompleted, new Transition(null, stateIdle));

			Initialize(stateInitializing);
		}

		private void StartCompare(object[] args)
		{
			_ActionLayer.StartCompare(GetSignalContainer(args));
		}

		private void SendCannotStartCompare(object[] args)
		{
			_ActionLayer.SendCannotStartCompare(GetSignalContainer(args), GetCurrentState());
		}

		private void SendCannotCancelCompare(object[] args)
		{
			_ActionLayer.SendCannotCancelCompare(GetSignalContainer(args), GetCurrentState());
		}

		private void AbortWhileProcessing(object[] args)
		{
			_ActionLayer.AbortWhileProcessing(GetSignalContainer(args));
		}

		private void ShutdownWhileProcessing(object[] args)
		{
			_ActionLayer.ShutdownWhileProcessing(GetSignalContainer(args));
		}

		private void EntryShutDown()
		{
			Log.Debug(this, "Enter state ShutDown");
			EventHandler readyToShutdown = ReadyToShutdown;
			if (readyToShutdown != null)
			{
				readyToShutdown(this, EventArgs.Empty);
			}
		}

		internal override string GetCurrentState()
		{
			return ((StateID)CurrentStateID).ToString();
		}
	}
}
