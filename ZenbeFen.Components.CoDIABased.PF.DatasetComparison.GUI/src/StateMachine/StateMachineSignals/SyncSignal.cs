/*
 * Plain signal without sub-signals that passes its name, interface type and argument types
 * straight to SignalBase.
 */
using System;

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.GUI.StateMachine.StateMachineSignals
{
    class SyncSignal : SignalBase
    {
        internal SyncSignal(string signalName, Type signalInterface, Type[] methodArgumentsTypes)
            : base(signalName, signalInterface, methodArgumentsTypes)
        {
        }
    }
}
