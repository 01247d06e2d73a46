using System;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.GUI.StateMachine.StateMachineSignals;
using Sanford.StateMachineToolkit;

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.GUI.StateMachine.MainStateMachine
{
    /// <summary>
    /// This class defines the state machine for the main menu (aka HMI aka main user interface).
    /// </summary>
    internal abstract class AbstractMainStateMachine : StateMachineBase
    {
        protected enum StateID
        {
            Initializing,
            Idle,
            InputSelection,
            Ready,
            ReadingData,
            ShutDown,
        }

        /// <summary>
        /// Initializes a new istance of the AbstractMainStateMachine class.
        /// </summary>
        public AbstractMainStateMachine()
        {
            // All states and transitions are built while the object is being constructed. Because
            // of this, the abstract actions that are bound here may run before a derived
            // constructor body has completed.
            Initialize();
        }

        /// <summary>
        /// Initializes all internal states and the state machine.
        /// </summary>
        private void Initialize()
        {
            // The order of these calls matters. States must exist before transitions can point to
            // them, and actions must exist before they are added to transitions. Initialize must
            // run last, with Initializing as the start state.
            InitializeStates();
            InitializeGuards();
            InitializeActions();
            InitializeTransitions();
            InitializeRelationships();
            InitializeHistoryTypes();
            InitializeInitialStates();
            Initialize(this.stateInitializing);
        }

        /// <summary>
        /// Checks if the CoDIAExceptionWrapper must be shown when arriving at the state Initializing.
        /// </summary>
        /// <param name="args">signal arguments</param>
        protected abstract void ConfirmShutDown(object[] args);

        /// <summary>
        /// Modifies the menu items that are visible/enabled for the user, depending on the input selection,
        /// then sets the state InputSelection as the new CurrentState. 
        /// </summary>
        /// <param name="args">signal arguments</param>
        protected abstract void ProcessInputSelectionChange(object[] args);

        /// <summary>
        /// Modifies the menu items that are visible/enabled for the user, depending on the file selection,
        /// then sets the state InputSelection as the new CurrentState. 
        /// </summary>
        /// <param name="args">signal arguments</param>
        protected abstract void ProcessFileSelectionChange(object[] args);

        /// <summary>
        /// Disables the cancel button and the menu. Sets a flag, that the ShutDown is initialized during waiting for the
        /// backend module.
        /// </summary>
        /// <param name="args">signal arguments</param>
        protected abstract void ShutDownWhileReadingData(object[] args);

        /// <summary>
        /// Sends a Cancel action to the dataset comparison service;
        /// </summary>
        /// <param name="args">signal arguments</param>
        protected abstract void ProcessCancelAction(object[] args);

        /// <summary>
        /// Opens the dataset comparison report and forwards the results to the user interface ports.
        /// </summary>
        /// <param name="args">signal arguments</param>
        protected abstract void ProcessComparisonFinished(object[] args);

        /// <summary>
        /// Advances the progress bar by its set value from the service.
        /// </summary>
        /// <param name="args">signal arguments</param>
        protected abstract void ProcessProgressNotification(object[] args);

        /// <summary>
        /// Decides, if the Online(can access web services) ar offline(local machine files only) Buttons are enabled or not.
        /// </summary>
        /// <param name="args">signal arguments</param>
        protected abstract void ProcessConnectionStateChangeForward(object[] args);

        /// <summary>
        /// Checks if the state module can be forwarded to the state Ready.
        /// </summary>
        /// <param name="args">signal arguments</param>
        protected abstract void ProcessConnectionStateChangeBackward(object[] args);

        #region state initializing
        /// <summary>
        /// The state Initializing of this statemachine
        /// </summary>
        private State stateInitializing;

        /// <summary>
        /// Action dummy for state initializing.
        /// </summary>
        protected virtual void EntryInitializing()
        {}

        /// <summary>
        /// Action dummy for state Initializing.
        /// </summary>
        protected virtual void ExitInitializing()
        {}
        #endregion
        #region state idle
        /// <summary>
        /// The state Idle of this statemachine
        /// </summary>
        private State stateIdle;

        /// <summary>
        /// Action dummy for state idle.
        /// </summary>
        protected virtual void EntryIdle()
        {}

        /// <summary>
        /// Action dummy for state Idle.
        /// </summary>
        protected virtual void ExitIdle()
        {}
        #endregion
        #region state InputSelection
        /// <summary>
        /// The state InputSelection of this statemachine
        /// </summary>
        private State stateInputSelection;


        /// <summary>
        /// Action dummy for state InputSelection.
        /// </summary>
        protected virtual void EntryInputSelection()
        {}

        /// <summary>
        /// Action dummy for state InputSelection.
        /// </summary>
        protected virtual void ExitInputSelection()
        {}
        #endregion
        #region state Ready
        /// <summary>
        /// The state Ready of this statemachine
        /// </summary>
        private State stateReady;

        /// <summary>
        /// Action dummy for state Ready.
        /// </summary>
        protected virtual void EntryReady()
        {}

        /// <summary>
        /// Action dummy for state Ready.
        /// </summary>
        protected virtual void ExitReady()
        {}
        #endregion
        #region state ReadingData
        /// <summary>
        /// The state ReadingData of this statemachine
        /// </summary>
        private State stateReadingData;

        /// <summary>
        /// Action dummy for state ReadingData.
        /// </summary>
        protected virtual void EntryReadingData()
        {}

        /// <summary>
        /// Action dummy for state ReadingData.
        /// </summary>
        protected virtual void ExitReadingData()
        {}
        #endregion
        #region state ShutDown
        /// <summary>
        /// The state ShutDown of this statemachine
        /// </summary>
        private State stateShutDown;

        /// <summary>
        /// Action dummy for state ShutDown.
        /// </summary>
        protected virtual void EntryShutDown()
        {}

        /// <summary>
        /// Action dummy for state ShutDown.
        /// </summary>
        protected virtual void ExitShutDown()
        {}
        #endregion

        #region initialize states
        /// <summary>
        /// Initializes states of this statemachine.
        /// </summary>
        private void InitializeStates()
        {
            // initializing the entry and exit action methods
            EntryHandler initializingEntryAction = new EntryHandler(this.EntryInitializing);
            ExitHandler initializingExitAction = new ExitHandler(this.ExitInitializing);
            // creation of the state instance Initializing
            this.stateInitializing = new State((int)StateID.Initializing,
                                               initializingEntryAction, initializingExitAction);
            // initializing the entry and exit action methods
            EntryHandler idleEntryAction = new EntryHandler(this.EntryIdle);
            ExitHandler idleExitAction = new ExitHandler(this.ExitIdle);
            // creation of the state instance Idle
            this.stateIdle = new State((int)StateID.Idle,
                                       idleEntryAction, idleExitAction);
            // initializing the entry and exit action methods
            EntryHandler inputSelectionEntryAction = new EntryHandler(this.EntryInputSelection);
            ExitHandler inputSelectionExitAction = new ExitHandler(this.ExitInputSelection);
            // creation of the state instance InputSelection
            this.stateInputSelection = new State((int)StateID.InputSelection,
                                                 inputSelectionEntryAction, inputSelectionExitAction);
            // initializing the entry and exit action methods
            EntryHandler readyEntryAction = new EntryHandler(this.EntryReady);
            ExitHandler readyExitAction = new ExitHandler(this.ExitReady);
            // creation of the state instance Ready
            this.stateReady = new State((int)StateID.Ready,
                                        readyEntryAction, readyExitAction);
            // initializing the entry and exit action methods
            EntryHandler readingDataEntryAction = new EntryHandler(this.EntryReadingData);
            ExitHandler readingDataExitAction = new ExitHandler(this.ExitReadingData);
            // creation of the state instance ReadingData
            this.stateReadingData = new State((int)StateID.ReadingData,
                                              readingDataEntryAction, readingDataExitAction);
            // initializing the entry and exit action methods
            EntryHandler shutDownEntryAction = new EntryHandler(this.EntryShutDown);
            ExitHandler shutDownExitAction = new ExitHandler(this.ExitShutDown);
            // creation of the state instance ShutDown
            this.stateShutDown = new State((int)StateID.ShutDown,
                                           shutDownEntryAction, shutDownExitAction);
        }
        #endregion
        #region initialize guards
        /// <summary>
        /// Initializes guards of this statemachine.
        /// </summary>
        private void InitializeGuards()
        {}
        #endregion
        #region initialize actions
        /// <summary>Entry or exit action method</summary>
        private ActionHandler actionConfirmShutDown;

        /// <summary>Entry or exit action method</summary>
        private ActionHandler actionProcessInputSelectionChange;

        /// <summary>Entry or exit action method</summary>
        private ActionHandler actionProcessFileSelectionChange;

        /// <summary>Entry or exit action method</summary>
        private ActionHandler actionShutDownWhileReadingData;

        /// <summary>Entry or exit action method</summary>
        private ActionHandler actionProcessCancelAction;

        /// <summary>Entry or exit action method</summary>
        private ActionHandler actionProcessComparisonFinished;

        /// <summary>Entry or exit action method</summary>
        private ActionHandler actionProcessProgressNotification;

        /// <summary>Entry or exit action method</summary>
        private ActionHandler actionProcessConnectionStateChangeForward;

        /// <summary>Entry or exit action method</summary>
        private ActionHandler actionProcessConnectionStateChangeBackward;

        #endregion
        #region initialize actions
        /// <summary>
        /// Initializes all actions of the statemachine as <c>ActionHandler</c>.
        /// </summary>
        private void InitializeActions()
        {
            // Instanziieren der ActionHandler
            this.actionConfirmShutDown = new ActionHandler(this.ConfirmShutDown);
            this.actionProcessInputSelectionChange = new ActionHandler(this.ProcessInputSelectionChange);
            this.actionProcessFileSelectionChange = new ActionHandler(this.ProcessFileSelectionChange);
            this.actionShutDownWhileReadingData = new ActionHandler(this.ShutDownWhileReadingData);
            this.actionProcessCancelAction = new ActionHandler(this.ProcessCancelAction);
            this.actionProcessComparisonFinished = new ActionHandler(this.ProcessComparisonFinished);
            this.actionProcessProgressNotification = new ActionHandler(this.ProcessProgressNotification);
            this.actionProcessConnectionStateChangeForward = new ActionHandler(this.ProcessConnectionStateChangeForward);
            this.actionProcessConnectionStateChangeBackward = new ActionHandler(this.ProcessConnectionStateChangeBackward);
        }
        #endregion
        #region initialize transitions
        /// <summary>
        /// Initializes transitions of this statemachine.
        /// </summary>
        private void InitializeTransitions()
        {
            Transition newTransition;

            // When PrepareToShutdown arrives in Idle, the machine moves to ShutDown and
            // ConfirmShutDown runs during that transition.
            newTransition = new Transition(null, this.stateShutDown);
            newTransition.Actions.Add(this.actionConfirmShutDown);
            stateIdle.Transitions.Add((int)StateMachineSignals.Signals.Module.MainStateMachine.PrepareToShutdown,
                                      newTransition);
            // defining an internal transition for the event [ConnectionChanged] 
            // already exists for all states not handled explizit
            newTransition = new Transition(null, null);
            stateIdle.Transitions.Add((int)StateMachineSignals.Signals.SequenceSignals.MainStateMachine.ConnectionStatusChanged,
                                      newTransition);

            // defining an internal transition for the event [ConnectionChanged] 
            // already exists for all states not handled explizit
            newTransition = new Transition(null, null);
            // Connection changes that arrive before initialization has completed are absorbed in
            // the same way, without any action.
            this.stateInitializing.Transitions.Add((int)StateMachineSignals.Signals.SequenceSignals.MainStateMachine.ConnectionStatusChanged,newTransition);

            // In Ready, a connection change re-enters Ready, so ExitReady and EntryReady run
            // around ProcessConnectionStateChangeBackward.
            newTransition = new Transition(null, this.stateReady);
            newTransition.Actions.Add(this.actionProcessConnectionStateChangeBackward);
            // defining an internal transition for the event [ConnectionChanged] 
            // already exists for all states not handled explizit
            this.stateReady.Transitions.Add((int)StateMachineSignals.Signals.SequenceSignals.MainStateMachine.ConnectionStatusChanged,
                                            newTransition);

            // Losing the connection in Ready falls back to InputSelection without any action, so
            // the user has to confirm the selection again.
            this.stateReady.Transitions.Add((int)StateMachineSignals.Signals.SequenceSignals.MainStateMachine.ConnectionLost,
                                            new Transition(null, this.stateInputSelection));

            // defining an internal transition for the event [ConnectionChanged] 
            // already exists for all states not handled explizit
            newTransition = new Transition(null, null);
            // A connection change during a comparison is ignored, so the comparison that is
            // running is not affected.
            this.stateReadingData.Transitions.Add((int)StateMachineSignals.Signals.SequenceSignals.MainStateMachine.ConnectionStatusChanged,
                                                  newTransition);
            // defining an internal transition for the event [ConnectionChanged] 
            // already exists for all states not handled explizit
            newTransition = new Transition(null, null);
            this.stateShutDown.Transitions.Add((int)StateMachineSignals.Signals.SequenceSignals.MainStateMachine.ConnectionStatusChanged,
                                               newTransition);

            // defining an internal transition for the event 
            // [DatasetComparisonPort.IStateMachine.ComparisonFinishedNotification] already exists for all states not
            // handled explizit
            newTransition = new Transition(null, null);
            // Notifications from the comparison service that arrive after shutdown has started are
            // swallowed, so they do not cause the contract failure for an unhandled signal.
            this.stateShutDown.Transitions.Add((int)StateMachineSignals.Signals.DatasetComparisonPort.DatasetComparisonService.ComparisonFinishedNotification,newTransition);

            // defining an internal transition for the event 
            // [DatasetComparisonPort.IStateMachine.ProgressNotification] already exists for all states not handled explizit
            newTransition = new Transition(null, null);
            this.stateShutDown.Transitions.Add((int)StateMachineSignals.Signals.DatasetComparisonPort.DatasetComparisonService.ProgressNotification,
                                               newTransition);

            // The first input selection change moves the machine out of Idle. This transition and
            // the PrepareToShutdown transition are the only ones defined for Idle.
            newTransition = new Transition(null, this.stateInputSelection);
            newTransition.Actions.Add(this.actionProcessInputSelectionChange);
            this.stateIdle.Transitions.Add((int)StateMachineSignals.Signals.UserInterface.InputSelectionChanged,newTransition);

            // Initializing leaves only on InitializationCompleted or PrepareToShutdown. Any other
            // signal in this state, apart from ConnectionStatusChanged, fails.
            this.stateInitializing.Transitions.Add((int)StateMachineSignals.Signals.Module.MainStateMachine.InitializationCompleted,new Transition(null, this.stateIdle));

            newTransition = new Transition(null, this.stateShutDown);
            newTransition.Actions.Add(this.actionConfirmShutDown);
            this.stateInitializing.Transitions.Add((int)StateMachineSignals.Signals.Module.MainStateMachine.PrepareToShutdown,newTransition);

            newTransition = new Transition(null, this.stateShutDown);
            newTransition.Actions.Add(this.actionConfirmShutDown);
            this.stateInputSelection.Transitions.Add((int)StateMachineSignals.Signals.Module.MainStateMachine.PrepareToShutdown,newTransition);

            newTransition = new Transition(null, this.stateInputSelection);
            newTransition.Actions.Add(this.actionProcessInputSelectionChange);
            this.stateInputSelection.Transitions.Add((int)StateMachineSignals.Signals.UserInterface.InputSelectionChanged,newTransition);

            newTransition = new Transition(null, this.stateInputSelection);
            newTransition.Actions.Add(this.actionProcessFileSelectionChange);
            this.stateInputSelection.Transitions.Add((int)StateMachineSignals.Signals.UserInterface.FileSelectionChanged,newTransition);

            newTransition = new Transition(null, this.stateInputSelection);
            newTransition.Actions.Add(this.actionProcessConnectionStateChangeForward);
            // In InputSelection, a connection change re-enters the state, so the handler can
            // update which of the online and offline options are enabled.
            this.stateInputSelection.Transitions.Add((int)StateMachineSignals.Signals.SequenceSignals.MainStateMachine.ConnectionStatusChanged,newTransition);


            // SelectionIsReady is a sequence signal and is presumably queued by one of the
            // selection actions. It is the only way into Ready from this state.
            this.stateInputSelection.Transitions.Add((int)StateMachineSignals.Signals.SequenceSignals.MainStateMachine.SelectionIsReady,new Transition(null, this.stateReady));

            newTransition = new Transition(null, this.stateShutDown);
            newTransition.Actions.Add(this.actionShutDownWhileReadingData);
            // A shutdown during a comparison uses ShutDownWhileReadingData in place of
            // ConfirmShutDown, because the backend is still working.
            this.stateReadingData.Transitions.Add((int)StateMachineSignals.Signals.Module.MainStateMachine.PrepareToShutdown,newTransition);

            // Cancel stays in ReadingData. The outcome still arrives through
            // ComparisonFinishedNotification, followed by ComparisonSuccess or ComparisonError.
            newTransition = new Transition(null, null);
            newTransition.Actions.Add(this.actionProcessCancelAction);
            this.stateReadingData.Transitions.Add((int)StateMachineSignals.Signals.UserInterface.CancelButtonPressed,newTransition);

            // The finished notification is handled internally, and the follow-up success or error
            // signal decides whether the machine goes to Ready or to Idle.
            newTransition = new Transition(null, null);
            newTransition.Actions.Add(this.actionProcessComparisonFinished);
            this.stateReadingData.Transitions.Add((int)StateMachineSignals.Signals.DatasetComparisonPort.DatasetComparisonService.ComparisonFinishedNotification,newTransition);

            this.stateReadingData.Transitions.Add((int)StateMachineSignals.Signals.SequenceSignals.MainStateMachine.ComparisonSuccess,new Transition(null, this.stateReady));

            // After an error the machine returns to Idle, not to Ready, so the whole selection
            // must be made again before another comparison.
            this.stateReadingData.Transitions.Add((int)StateMachineSignals.Signals.SequenceSignals.MainStateMachine.ComparisonError,new Transition(null, this.stateIdle));


            newTransition = new Transition(null, this.stateShutDown);
            newTransition.Actions.Add(this.actionConfirmShutDown);
            this.stateReady.Transitions.Add((int)StateMachineSignals.Signals.Module.MainStateMachine.PrepareToShutdown,newTransition);

            newTransition = new Transition(null, this.stateInputSelection);
            newTransition.Actions.Add(this.actionProcessInputSelectionChange);
            this.stateReady.Transitions.Add((int)StateMachineSignals.Signals.UserInterface.InputSelectionChanged,newTransition);

            newTransition = new Transition(null, this.stateInputSelection);
            newTransition.Actions.Add(this.actionProcessFileSelectionChange);
            this.stateReady.Transitions.Add((int)StateMachineSignals.Signals.UserInterface.FileSelectionChanged,newTransition);


            // The compare button is accepted only in Ready, and in every other state it leads to
            // the contract failure for an unhandled signal.
            this.stateReady.Transitions.Add((int)StateMachineSignals.Signals.UserInterface.CompareButtonPressed,new Transition(null, this.stateReadingData));

            newTransition = new Transition(null, null);
            newTransition.Actions.Add(this.actionProcessProgressNotification);
            this.stateReadingData.Transitions.Add((int)StateMachineSignals.Signals.DatasetComparisonPort.DatasetComparisonService.ProgressNotification,newTransition);
        }
        #endregion
        #region initialize relationships
        /// <summary>
        /// Initializes relationships of this statemachine.
        /// </summary>
        private void InitializeRelationships()
        {}
        #endregion
        #region initialize historytypes
        /// <summary>
        /// Initializes History Types of this statemachine.
        /// </summary>
        private void InitializeHistoryTypes()
        {
            // With history set to None, entering a state never restores an earlier substate, and
            // no substates are defined in any case.
            this.stateIdle.HistoryType = HistoryType.None;
            this.stateInitializing.HistoryType = HistoryType.None;
            this.stateInputSelection.HistoryType = HistoryType.None;
            this.stateReadingData.HistoryType = HistoryType.None;
            this.stateReady.HistoryType = HistoryType.None;
            this.stateShutDown.HistoryType = HistoryType.None;
        }
        #endregion
        #region initialize initialstates
        /// <summary>
        /// Initializes initial states of this statemachine.
        /// </summary>
        private void InitializeInitialStates()
        {}
        #endregion
    }
}
