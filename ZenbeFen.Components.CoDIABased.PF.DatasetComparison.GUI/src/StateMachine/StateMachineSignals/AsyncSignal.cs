/*
 * Defines a signal that owns a Request and a Response sub-signal, both created in the constructor
 * with this signal as their parent, so one exchange can be split into its two halves. The static
 * IsRequest and IsResponse helpers tell the halves apart by runtime type for any SignalBase.
 */
using System;

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.GUI.StateMachine.StateMachineSignals
{
    class AsyncSignal : SignalBase
    {
        RequestSignal _RequestSignal;
        ResponseSignal _ResponseSignal;

        internal AsyncSignal(string signalName, Type signalInterface, Type[] methodArgumentsTypes)
            : base(signalName, signalInterface, methodArgumentsTypes)
        {
            _RequestSignal = new RequestSignal("Request", this);
            _ResponseSignal = new ResponseSignal("Response", this);
        }

        public RequestSignal Request
        {
            get { return _RequestSignal; }
        }

        public ResponseSignal Response
        {
            get { return _ResponseSignal; }
        }

        public static bool IsRequest(SignalBase signal)
        {
            return signal is RequestSignal;
        }

        public static bool IsResponse(SignalBase signal)
        {
            return signal is ResponseSignal;
        }
    }
}
