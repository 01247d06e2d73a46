/*
 * Models a sequence that ends in success or failure. The constructor creates a Failed and a
 * Succeeded child signal, each named with this signal's name followed by "Failed" or "Succeeded",
 * sharing its interface and argument types but holding ids of their own.
 */
using System;

using CoDIA.Infrastructure.Logging;
using CoDIA.BasicDataTypes;
using CoDIA.Infrastructure.DesignByContract;

using CoDIA.Services.AbstractService;
using CoDIA.Infrastructure.AsynchronousExecution;

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.StateMachine.StateMachineSignals
{
    class SequenceSignal : SignalBase
    {
        ExecutionSucceededSignal _ExecutionSucceededSignal;
        ExecutionFailedSignal _ExecutionFailedSignal;

        internal SequenceSignal(string signalName, Type signalInterface, Type[] methodArgumentsTypes)
            : base(signalName, signalInterface, methodArgumentsTypes)
        {
            _ExecutionFailedSignal = new ExecutionFailedSignal("Failed", this);
            _ExecutionSucceededSignal = new ExecutionSucceededSignal("Succeeded", this);
        }
        public ExecutionSucceededSignal Succeeded
        {
            get { return _ExecutionSucceededSignal; }
        }

        public ExecutionFailedSignal Failed
        {
            get { return _ExecutionFailedSignal; }
        }
    }
}
