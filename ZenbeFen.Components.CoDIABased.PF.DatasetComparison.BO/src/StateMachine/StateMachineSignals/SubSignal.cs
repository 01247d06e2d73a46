/*
 * Signals that belong to a parent signal. A sub-signal's name is the parent's name with its own
 * name appended, and it copies the parent's interface and argument types but gets a new id. The
 * request and response kinds require an AsyncSignal parent and return it typed.
 */
using CoDIA.Infrastructure.DesignByContract;

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.StateMachine.StateMachineSignals
{
    abstract class SubSignal : SignalBase
    {
        SignalBase _ParentSignal;

        /// <summary>
        /// A null parent throws while the base call reads its name, before the check below is
        /// reached.
        /// </summary>
        protected SubSignal(string signalName, SignalBase parentSignal)    
            : base(parentSignal.Name + signalName, parentSignal.GetInterfaceType(), parentSignal.GetMethodArgumentsTypes())
        {
            DbC.RequireParameterNotNull(this, parentSignal);
            _ParentSignal = parentSignal;
        }

        public SignalBase Parent
        {
            get { return _ParentSignal; }
        } 
    }

    class RequestSignal : SubSignal
    {
        internal RequestSignal(string signalName, SignalBase parentSignal) 
            : base(signalName, parentSignal)
        {
            DbC.Require(this, parentSignal is AsyncSignal, "Parent signal should be derived from AsyncSignal.");
        }

        /// <summary>
        /// Hides the base Parent to return it typed as AsyncSignal; because the constructor checked
        /// the parent's type, this cast does not give null.
        /// </summary>
        public new AsyncSignal Parent
        {
            get { return base.Parent as AsyncSignal; }
        }
    }

    class ResponseSignal : SubSignal
    {
        internal ResponseSignal(string signalName, SignalBase parentSignal)
            : base(signalName, parentSignal)
        {
            DbC.Require(this, parentSignal is AsyncSignal, "Parent signal should be derived from AsyncSignal.");
        }

        public new AsyncSignal Parent
        {
            get { return base.Parent as AsyncSignal; }
        }
    }
}
