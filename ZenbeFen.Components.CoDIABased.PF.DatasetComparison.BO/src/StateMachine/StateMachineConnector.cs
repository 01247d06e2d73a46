using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Localization;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.Managers;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.StateMachine.StateMachineSignals;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.Service.ComparisonTree;

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.StateMachine
{
	/// <summary>
	/// Connects all state machines with service layer.
	/// </summary>
	public class StateMachineConnector
	{
		#region member declaration

		/// <summary>
		/// Each connector owns exactly one instance of each state machine, and both are created in
		/// the constructor.
		/// </summary>
		InitializationStateMachine.InitializationStateMachine _InitializationStateMachine = null;
		PrintStateMachine.PrintStateMachine _PrintStateMachine = null;
		#endregion


		#region constructors

		/// <summary>
		/// Constructs a new instance of the StateMachineConnector class
		/// </summary>
		internal StateMachineConnector(PrintCatalogManager printCatalogManager, IResourceManager resourceManager)
		{
			// Both machines get this connector and the same print catalog manager. Only the print
			// machine also gets the resource manager.
			_InitializationStateMachine = new InitializationStateMachine.InitializationStateMachine(this, printCatalogManager);
			_PrintStateMachine = new PrintStateMachine.PrintStateMachine(this, printCatalogManager, resourceManager);

            
		}

        #endregion

		#region SetPrintData

		/// <summary>
		/// sets the print data moves the engine in a state allowing print operations
		/// </summary>
		/// <param name="printData"></param>
		internal void SetPrintData(ComparisonTreeContainer printData, bool showOnlyDifferences)
		{
			// Null data means nothing can be printed. The initialization machine is told that
			// before the print machine receives the data.
			bool printDataIsAvailable = printData != null;

			_InitializationStateMachine.SetPrintAvailability(printDataIsAvailable);
			// The print machine receives the data even when it is null, together with the
			// differences-only flag.
			_PrintStateMachine.SetPrintData(printData, showOnlyDifferences);
		}
		#endregion

		#region SentSignalToStateMachine

		/// <summary>
		/// queues a signal and moves all state machines
		/// </summary>
		/// <param name="stateMachine">the state machine</param>
		/// <param name="sender">the signal sender</param>
		/// <param name="signal">the signal</param>
		/// <param name="args">optional arguments</param>
		internal void SendSignalToStateMachine(StateMachineType stateMachine, int signalIdentifier, object sender, SignalBase signal, params object[] args)
		{
			// The connector requires a sender, while SignalContainer itself would accept a null
			// one.
			DbC.RequireParameterNotNull(this, sender);
			DbC.RequireParameterNotNull(this, signal);

			// The identifier is chosen by the sender and passed through unchanged, so the sender
			// can match later responses.
			SignalContainer container = new SignalContainer(signalIdentifier, sender, signal, args);

			switch (stateMachine)
			{
				case StateMachineType.InitializationStateMachine:
					{
						// The signal is sent to and executed by the one chosen machine only,
						// despite the method summary.
						_InitializationStateMachine.SendAndExecuteSignal(container);
						break;
					}

				case StateMachineType.PrintStateMachine:
					{
						_PrintStateMachine.SendAndExecuteSignal(container);
						break;
					}

				default:
					{
						// A new StateMachineType value must get its own case here, or sending to
						// it fails the contract.
						DbC.Fail(this, "Unknown state machine type found.");
						break;
					}
			}

		}
		#endregion

	}
}
