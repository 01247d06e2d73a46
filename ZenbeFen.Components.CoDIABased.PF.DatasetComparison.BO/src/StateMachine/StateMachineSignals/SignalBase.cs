/*
 * Base of all state machine signals. Each instance takes a fresh id from one factory that all
 * signals share, and keeps the interface type, name and argument types it was created with. The
 * implicit int conversion lets a signal stand where the state machine expects an event number, and
 * the string conversion gives "Interface.Name" for logging.
 */
using System;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.RequestIdentifiers;

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.StateMachine.StateMachineSignals
{
    internal abstract class SignalBase
    {
        /// <summary>
        /// Static, so the ids of signals of every type come from this single factory.
        /// </summary>
        private static RequestIdentifierFactory _IdentifierFactory = new RequestIdentifierFactory();

        private int _SignalId;
        private Type _SignalInterface;
        private string _SignalName;
        private Type[] _MethodArgumentsTypes;

        protected SignalBase(string signalName, Type signalInterface, Type[] methodArgumentsTypes)
        {
            DbC.RequireParameterNotNull(this, signalName);
            // A null or empty name fails here; the argument types are not checked and may be null.
            DbC.Require(this, signalName != String.Empty, "Value cannot be empty.");
            DbC.RequireParameterNotNull(this, signalInterface);

            _SignalId = _IdentifierFactory.Create();
            _SignalInterface = signalInterface;
            _SignalName = signalName;
            _MethodArgumentsTypes = methodArgumentsTypes;
        }

        public static implicit operator int(SignalBase signal)
        {
            DbC.RequireParameterNotNull(typeof(SignalBase), signal);
            return (signal.SignalId);
        }

        public static implicit operator string(SignalBase signal)
        {
            DbC.RequireParameterNotNull(typeof(SignalBase), signal);
            return (signal.ToString());
        }

        public override string ToString()
        {
            // For example, a signal named PreparePrint on an interface named X gives
            // "X.PreparePrint"; a sub-signal shows its combined name, such as
            // "X.PreparePrintRequest".
            return (_SignalInterface.Name + "." + _SignalName);
        }

        internal int SignalId
        {
            get
            {
                return (_SignalId);
            }
        }

        public Type GetInterfaceType()
        {
            return(_SignalInterface);
        }

        public Type[] GetMethodArgumentsTypes()
        {
            return (_MethodArgumentsTypes);
        }

        public string Name
        {
            get
            {
                return (_SignalName);
            }
        }
    }
}
