/*
 * Sub-signal marking failed execution; it only passes its name and parent signal to SubSignal.
 */
namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.StateMachine.StateMachineSignals
{
    internal class ExecutionFailedSignal : SubSignal
    {
        internal ExecutionFailedSignal(string signalName, SignalBase parentSignal) : base(signalName, parentSignal)
        {
        }
    }
}
