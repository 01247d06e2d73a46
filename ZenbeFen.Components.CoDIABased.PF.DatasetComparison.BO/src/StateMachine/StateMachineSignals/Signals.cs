
/*
 * Declares each state machine signal as a static field, grouped under nested abstract classes by
 * port or area. Each signal is built from a name string, an owning type and null. Three kinds are
 * used: AsyncSignal for the dataset comparison and OneClickPrint ports, SyncSignal for module
 * signals, and SequenceSignal for sequence steps. The nesting classes hold only static fields and
 * act as groupings. StateMachineConnector wraps one of these signals in a SignalContainer and
 * hands it to the chosen state machine.
 */
namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.StateMachine.StateMachineSignals
{
	/// <summary>
	/// state machine signals
	/// </summary>
	internal abstract class Signals
	{
        /// <summary>
        /// dataset comparison port signals
        /// </summary>
        internal abstract class DatasetComparisonPort
        {
            /// <summary>
            /// These fields pass typeof(Signals.DatasetComparisonPort), the enclosing port class,
            /// as their owning type, not this nested service class.
            /// </summary>
            internal abstract class DatasetComparisonService
            {
                internal static AsyncSignal CompareDataTrigger = new AsyncSignal("CompareDataTrigger", typeof(Signals.DatasetComparisonPort), null);
                internal static AsyncSignal AbortComparisonTrigger = new AsyncSignal("AbortComparisonTrigger", typeof(Signals.DatasetComparisonPort), null);
            }
        }

		/// <summary>
		/// module signals
		/// </summary>
		internal abstract class Module
		{
			/// <summary>
			/// These SyncSignals register Signals.Module as their owning type.
			/// </summary>
			internal static SyncSignal InitializationCompleted = new SyncSignal("InitializationCompleted", typeof(Signals.Module), null);
			internal static SyncSignal PrepareToShutdown = new SyncSignal("PrepareToShutdown", typeof(Signals.Module), null);

			/// <summary>
			/// printing state machine signals
			/// </summary>
			internal abstract class PrintingStateMachines
			{
				/// <summary>
				/// Like the module signals above, these nested printing signals pass
				/// typeof(Signals.Module) as the owning type, not their own class.
				/// </summary>
				internal static SyncSignal Close = new SyncSignal("Close", typeof(Signals.Module), null);
				internal static SyncSignal ChangeStatus = new SyncSignal("ChangeStatus", typeof(Signals.Module), null);
				internal static SyncSignal Initialize = new SyncSignal("Initialize", typeof(Signals.Module), null);
				internal static SyncSignal InitializeWithoutData = new SyncSignal("InitializeWithoutData", typeof(Signals.Module), null);
				internal static SyncSignal ContinueSequenceExecution = new SyncSignal("ContinueSequenceExecution", typeof(Signals.Module), null);
				/// <summary>
				/// The field name and the signal name differ here: PrintDataChanged carries the
				/// name "PrintDataAvailable", and PrintDataDeleted below carries
				/// "PrintDataNotAvailable". Anything that matches by name must use the string, not
				/// the field name.
				/// </summary>
				internal static SyncSignal PrintDataChanged = new SyncSignal("PrintDataAvailable", typeof(Signals.Module), null);
				internal static SyncSignal PrintDataDeleted = new SyncSignal("PrintDataNotAvailable", typeof(Signals.Module), null);
			}
		}

		/// <summary>
		/// sequence signals
		/// </summary>
		internal abstract class SequenceSignals
		{
			/// <summary>
			/// Every sequence signal passes typeof(Signals.SequenceSignals) as its owning type,
			/// including those in the nested PrintingStateMachines class.
			/// </summary>
			internal static SequenceSignal ComparisonCompleted = new SequenceSignal("ComparisonCompleted", typeof(Signals.SequenceSignals), null);

			/// <summary>
			/// printing state machine sequence signals
			/// </summary>
			internal abstract class PrintingStateMachines
			{
				internal static SequenceSignal StatusInitialization = new SequenceSignal("StatusInitialization", typeof(Signals.SequenceSignals), null);
				/// <summary>
				/// The names "CloseCatalog" and "ResetStatus" also occur among the
				/// OneClickPrintPort async signals. Those are separate instances of another signal
				/// type with another owning type, so a name alone does not identify a signal.
				/// </summary>
				internal static SequenceSignal CloseCatalog = new SequenceSignal("CloseCatalog", typeof(Signals.SequenceSignals), null);
				internal static SequenceSignal ResetStatus = new SequenceSignal("ResetStatus", typeof(Signals.SequenceSignals), null);
				internal static SequenceSignal ReadParameters = new SequenceSignal("ReadParameters", typeof(Signals.SequenceSignals), null);
			}
		}

        /// <summary>
        /// OneClickPrint port signals
        /// </summary>
        internal abstract class OneClickPrintPort
        {
            /// <summary>
            /// OneClickPrintService interface signals
            /// </summary>
            internal abstract class OneClickPrintCatalogService
            {
                /// <summary>
                /// Both OneClickPrintPort groups pass typeof(Signals.OneClickPrintPort) as the
                /// owning type, whichever nested class holds the field.
                /// </summary>
                internal static AsyncSignal ResetStatus = new AsyncSignal("ResetStatus", typeof(Signals.OneClickPrintPort), null);
                internal static AsyncSignal CloseCatalog = new AsyncSignal("CloseCatalog", typeof(Signals.OneClickPrintPort), null);
                internal static AsyncSignal OpenCatalog = new AsyncSignal("OpenCatalog", typeof(Signals.OneClickPrintPort), null);
                internal static AsyncSignal ApplyConfiguration = new AsyncSignal("ApplyConfiguration", typeof(Signals.OneClickPrintPort), null);
                internal static AsyncSignal PrintCatalogChangedNotification = new AsyncSignal("PrintCatalogChangedNotification", typeof(Signals.OneClickPrintPort), null);
                internal static AsyncSignal StatusChangedNotification = new AsyncSignal("StatusChangedNotification", typeof(Signals.OneClickPrintPort), null);
            }
            /// <summary>
            /// OneClickPrint interface signals
            /// </summary>
            internal abstract class OneClickPrintService
            {
                internal static AsyncSignal Cancel = new AsyncSignal("Cancel", typeof(Signals.OneClickPrintPort), null);
                internal static AsyncSignal PreparePrint = new AsyncSignal("PreparePrint", typeof(Signals.OneClickPrintPort), null);
                internal static AsyncSignal PrintNextPage = new AsyncSignal("PrintNextPage", typeof(Signals.OneClickPrintPort), null);
                internal static AsyncSignal PrintFinishedNotification = new AsyncSignal("PrintFinishedNotification", typeof(Signals.OneClickPrintPort), null);
                internal static AsyncSignal PrintPreparingFinishedNotification = new AsyncSignal("PrintPreparingFinishedNotification", typeof(Signals.OneClickPrintPort), null);
                internal static AsyncSignal PagePrintedNotification = new AsyncSignal("PagePrintedNotification", typeof(Signals.OneClickPrintPort), null);
                internal static AsyncSignal ProgressNotification = new AsyncSignal("ProgressNotification", typeof(Signals.OneClickPrintPort), null);
            }
        }
	}
}
