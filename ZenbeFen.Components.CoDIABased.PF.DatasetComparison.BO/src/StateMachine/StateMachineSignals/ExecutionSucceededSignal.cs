/*
 * Sub-signal marking successful execution; it only passes its name and parent signal to SubSignal.
 */
namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.StateMachine.StateMachineSignals
{
    internal class ExecutionSucceededSignal : SubSignal
    {
        internal ExecutionSucceededSignal(string signalName, SignalBase parentSignal) : base(signalName, parentSignal)
        {
        }
    }
}
