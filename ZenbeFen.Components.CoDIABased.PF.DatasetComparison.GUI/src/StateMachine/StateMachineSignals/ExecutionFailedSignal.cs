/*
 * Declares a SubSignal type with no state or behaviour of its own beyond what its base provides.
 */
#region Using directives


#endregion Using directives

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.GUI.StateMachine.StateMachineSignals
{
    /// <summary>
    /// Signal: ExecutionFailedSignal
    /// </summary>
	internal class ExecutionFailedSignal : SubSignal
	{
		/// <summary>
		/// Passes the name and parent signal unchanged to the base constructor.
		/// </summary>
		internal ExecutionFailedSignal(string signalName
											  ,SignalBase parentSignal)
								: base( signalName, parentSignal )
		{
		}

	}
}
