/*
 * Declares the module's signal instances as static fields, grouped by source in nested abstract
 * classes: notifications from the comparison service, button and selection events from the user
 * interface, initialization and shutdown for the main state machine, and sequence outcomes. The
 * abstract containers serve only as named scopes, and each static field is created once when its
 * class is first used. Every signal here passes null as its method argument types.
 */
namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.GUI.StateMachine.StateMachineSignals  
{
    abstract class Signals
    {
        protected Signals()
        { }
       
        /*Class of import Signals (DatasetComparision service)*/
        internal abstract class DatasetComparisonPort
        {
            protected DatasetComparisonPort()
            { }

            /*Class of import Signals DatasetComparision service*/
            internal abstract class DatasetComparisonService
            {
                /// <summary>
                /// These are async signals, so each one carries its own Request and Response
                /// sub-signals.
                /// </summary>
                internal static AsyncSignal ComparisonFinishedNotification = new AsyncSignal("ComparisonFinishedNotification",
                    typeof(Signals.DatasetComparisonPort), null);
               
                internal static AsyncSignal ProgressNotification = new AsyncSignal("ProgressNotification",
                  typeof(Signals.DatasetComparisonPort), null);
            }
        }
        /*Define class of Signals for UserInterface*/
        internal abstract class UserInterface
        {
            /// <summary>
            /// These are sequence signals, so each one also carries Succeeded and Failed
            /// sub-signals.
            /// </summary>
            internal static SequenceSignal CompareButtonPressed = new SequenceSignal("CompareButtonPressed",
          typeof(Signals.UserInterface), null);

            internal static SequenceSignal CancelButtonPressed = new SequenceSignal("CancelButtonPressed",
          typeof(Signals.UserInterface), null);

            internal static SequenceSignal InputSelectionChanged = new SequenceSignal("InputSelectionChanged",
          typeof(Signals.UserInterface), null);

            internal static SequenceSignal FileSelectionChanged = new SequenceSignal("FileSelectionChanged",
          typeof(Signals.UserInterface), null);
        }

        internal abstract class Module
        {
            protected Module()
            { }

            internal abstract class MainStateMachine
            {
                /// <summary>
                /// DtmUserInterfacePort sends PrepareToShutdown to the main state machine when
                /// deactivation has to wait for an active comparison.
                /// </summary>
                internal static SyncSignal InitializationCompleted = new SyncSignal("InitializationCompleted",
              typeof(Signals.Module), null);


                internal static SyncSignal PrepareToShutdown = new SyncSignal("PrepareToShutdown",
              typeof(Signals.Module), null);
            }
        }

        internal abstract class SequenceSignals
        {
            protected SequenceSignals()
            { }

            internal abstract class MainStateMachine
            {
                /// <summary>
                /// Sync signals have no sub-signals; these two report connection changes.
                /// </summary>
                internal static SyncSignal ConnectionStatusChanged = new SyncSignal("ConnectionStatusChanged",
              typeof(Signals.Module), null);

                internal static SyncSignal ConnectionLost = new SyncSignal("ConnectionLost",
                typeof(Signals.Module), null);

                internal static SequenceSignal SelectionIsReady = new SequenceSignal("ComparisonSuccess",
                 typeof(Signals.SequenceSignals), null);

                internal static SequenceSignal ComparisonSuccess = new SequenceSignal("ComparisonSuccess",
                 typeof(Signals.SequenceSignals), null);

                internal static SequenceSignal ComparisonError = new SequenceSignal("ComparisonError",
                typeof(Signals.SequenceSignals), null);
            }
        }
    }
}
