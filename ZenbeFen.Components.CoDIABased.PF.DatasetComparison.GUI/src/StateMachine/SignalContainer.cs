/*
 * Packs a signal together with a numeric identifier, its sender and optional extra arguments, so
 * the whole set can be passed to the state machine as one object; DtmUserInterfacePort, for
 * example, sends PrepareToShutdown with identifier 0. All values are set once in the constructor
 * and exposed through read-only properties.
 */
using CoDIA.Infrastructure.Logging;
using CoDIA.BasicDataTypes;
using CoDIA.Infrastructure.DesignByContract;

using CoDIA.Services.AbstractService;
using CoDIA.Infrastructure.AsynchronousExecution;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.GUI.StateMachine.StateMachineSignals;

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.GUI.StateMachine
{
    internal class SignalContainer 
    {
        private SignalBase _StateMachineSignal;
        private object[] _Arguments;
        private int _SignalIdentifier;
        private object _Sender;
        
        /// <summary>
        /// The signal and the sender must be non-null; args may be empty, and the array is kept as
        /// passed.
        /// </summary>
        internal SignalContainer(int signalIdentifier, object sender, SignalBase signal, params object[] args)
        {
            DbC.RequireParameterNotNull(this, signal);
            DbC.RequireParameterNotNull(this, sender);

            _StateMachineSignal = signal;
            _Sender = sender;
            _Arguments = args;
            _SignalIdentifier = signalIdentifier;
        }

        internal int SignalIdentifier
        {
            get { return _SignalIdentifier; }
        }
      
        internal SignalBase StateMachineSignal
        {
            get { return _StateMachineSignal; }
        }

        internal object[] Arguments
        {
            get { return _Arguments; }
        }

        internal object Sender
        {
            get { return _Sender; }
        }
    }
}
