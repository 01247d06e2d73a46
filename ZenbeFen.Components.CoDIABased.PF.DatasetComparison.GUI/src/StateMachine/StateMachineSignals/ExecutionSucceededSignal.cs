/*
 * Declares a SubSignal type built the same way as ExecutionFailedSignal, adding nothing beyond its
 * base.
 */
#region Using directives


#endregion Using directives

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.GUI.StateMachine.StateMachineSignals
{
    /// <summary>
    /// Signal: ExecutionSucceededSignal
    /// </summary>
	internal class ExecutionSucceededSignal : SubSignal
	{
		/// <summary>
		/// Hands the name and parent signal straight to the base constructor.
		/// </summary>
		internal ExecutionSucceededSignal( string signalName
											  ,SignalBase parentSignal )
								: base( signalName, parentSignal )
		{
		}

	}
}
