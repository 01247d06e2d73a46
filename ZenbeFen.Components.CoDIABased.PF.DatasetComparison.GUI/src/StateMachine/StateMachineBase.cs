using System.Collections;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;
using Sanford.StateMachineToolkit;

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.GUI.StateMachine
{
    /// <summary>
    /// Base class for all user interface state machines;
    /// </summary>
    internal abstract class StateMachineBase : PassiveStateMachine
    {
        /// <summary>
        /// Size of arguments array used to execute events.
        /// Container of the event and call runtime information should be included in the array.
        /// </summary>
        private const int ActionArgumentsArraySize = 1;

        /// <summary>
        /// Position of object container of event and call runtime information within the arguments array.
        /// </summary>
        private const int SignalContainerPosition = 0;

        /// <summary>
        /// Arguments of the entry action.
        /// Only one entry action is supported!
        /// </summary>
        private object[]       _EntryActionParameters;


        /// <summary>
        /// References signals, which are send during processing of other events.
        /// Signals are processed in the order of arrival.
        /// </summary>
        private Queue _EnqueuedSignals = new Queue();
        /// <summary>
        /// Indicates that signal execution is in progress.
        /// </summary>
        private bool  _IsExecutionActive;

        /// <summary>
        /// This member function returns the current state as string for logging purposes.
        /// </summary>
        /// <returns></returns>
        internal abstract string GetCurrentState();

        /// <summary>
        /// Gets the saved arguments of the entry action.
        /// </summary>
        protected object[] EntryActionParameters
        {
            // The returned array is the same reference that was stored by
            // SaveEntryActionParameters, and it stays null until that method has been called.
            get { return this._EntryActionParameters; }
        }

        /// <summary>
        /// Gets the queue of signals, which are send during processing of other events.
        /// </summary>
        protected Queue EnqueuedSignals
        {
            // This returns the live queue and not a copy, so a derived class that enqueues or
            // dequeues through it changes what ProcessEnqueuedSignals will send.
            get { return this._EnqueuedSignals; }
        }

        /// <summary>
        /// This member function extracts the signal container from the call runtime
        /// information structure.
        /// </summary>
        /// <param name="args">Call runtime information structure - object array.</param>
        /// <returns></returns>
        protected SignalContainer GetSignalContainer(object[] args)
        {
            // Every action receives exactly one element, a SignalContainer at index 0, because
            // SendAndExecuteSignal always wraps the container that way.
            DbC.RequireParameterNotNull(this, args);
            DbC.Require(this, args.Length == ActionArgumentsArraySize, "Wrong arguments array length.");
            DbC.RequireParameterNotNull(this, args[SignalContainerPosition]);
            DbC.Require(this, args[SignalContainerPosition] is SignalContainer,
                            "Wrong type of call runtime information parameter.");
            return args[SignalContainerPosition] as SignalContainer;
        }

        /// <summary>
        /// This member function inserts the argument to the queue of signals to send after processing the current
        /// signal.
        /// </summary>
        /// <param name="args">Call runtime information structure - object array.</param>
        protected void EnqueueSignal(object[] args)
        {
            DbC.RequireParameterNotNull(this, args);
            DbC.Require(this, args.Length == ActionArgumentsArraySize, "Wrong arguments array length.");
            DbC.RequireParameterNotNull(this, args[SignalContainerPosition]);
            // The whole array is queued, not only the container, so that it can later be passed
            // unchanged to Send as the action arguments.
            this._EnqueuedSignals.Enqueue(args);
        }

        /// <summary>
        /// This member function extracts the first element form the queue of enqueued signals.
        /// </summary>
        /// <remarks>
        /// This member function is used to execute a series of entry actions.
        /// The argument array ischanged for each entry action.
        /// </remarks>
        /// <returns>First element of the queue of enqueued signals.</returns>
        protected object[] DequeueSignal()
        {
            // When the queue is empty, the method returns null instead of throwing, so callers
            // must check the result for null.
            object[] args = null;

            // Make sure there is an enqueued message in the queue.
            if (this._EnqueuedSignals.Count > 0)
            {
                // Dequeue the message off the queue. 
                args = (object[])this._EnqueuedSignals.Dequeue();
            }
            return args;
        }
        /// <summary>
        /// This member function extracts the top message from the enqueued
        /// signal queue and sends it.
        /// </summary>
        protected void ProcessNextEnqueuedSignal()
        {
            // Only one signal is sent per call, and any further queued signals stay in the queue
            // until a later call.
            if (this._EnqueuedSignals.Count > 0)
            {
                // Dequeue the entry action off the queue. 
                object[] args           = (object[])this._EnqueuedSignals.Dequeue();
                SignalContainer container = GetSignalContainer(args);
                this.Send((int)container.StateMachineSignal, args);
            }
        }

        /// <summary>
        /// Process all signals contained in the queue of cached signals.
        /// </summary>
        protected void ProcessEnqueuedSignals()
        {
            // The queue is drained in arrival order, and a signal that an action enqueues during
            // Send is picked up by this same loop.
            while (this._EnqueuedSignals.Count > 0)
            {
                // Dequeue the entry action off the queue. 
                object[] args             = (object[])this._EnqueuedSignals.Dequeue();
                SignalContainer container = GetSignalContainer(args);
                this.Send((int)container.StateMachineSignal, args);
            }
        }

        /// <summary>
        /// Member functions saves the event handler parameters of entry action handlers
        /// to be processed during execution of current event.
        /// </summary>
        /// <param name="args">Call runtime information structure - object array.</param>
        protected void SaveEntryActionParameters(object[] args)
        {
            this._EntryActionParameters = args;
        }

        /// <summary>
        /// This member function is used to simulate a call of an asynchronous member function (e.g. event or trigger).
        /// A member function of the state machine and the event handler caller is called.
        /// The state machine event handler processing is concluded by calling the specified event handler called member
        /// function.
        /// </summary>
        /// <param name="signalContainer">Container of signal.</param>
        internal void SendAndExecuteSignal(SignalContainer signalContainer)
        {
            // The signal is only queued by Send here. It takes effect through Execute below,
            // unless an outer call is already executing.
            Log.Info(this, "State machine of type " + ToString() + " received signal: " + (string)signalContainer.StateMachineSignal);
            // Send the event to the state machine.
            Send((int)signalContainer.StateMachineSignal, new object[] { signalContainer });

            // If the execution has already been started then return.  
            if (_IsExecutionActive == false)
            {
                _IsExecutionActive = true;
                bool  isSuccessfullyExecuted;

                // If Execute returns false, the current state had no transition for the signal,
                // and that case is reported as a contract failure.
                isSuccessfullyExecuted = Execute();
                if (isSuccessfullyExecuted == false)
                {
                    string msg;

                    msg = "Signal " + signalContainer.StateMachineSignal.Name + " is not supported by " + ToString() +
                          " state machine: " + signalContainer.SignalIdentifier + " in state: " + GetCurrentState();
                    _IsExecutionActive = false;
                    DbC.Fail(this, msg);
                }
                // The flag is reset before DbC.Fail throws, so after such a failure later
                // signals are still executed.
                _IsExecutionActive = false;
            }
        }
    }
}
