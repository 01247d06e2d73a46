/*
 * Event arguments that report a change to an IPCSWValue, using its ReferenceID as the property
 * name and carrying an optional ApplicationException. One subclass pairs the value with a command
 * object and two delegates to act as an ICommand. It keeps CanExecuteChanged subscribers as weak
 * references in a list that CommandManagerHelper creates on first use. Raising the event drops
 * collected entries and calls the rest. The other subclass passes the exception and value straight
 * through.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices.ComTypes;
using LORVINOR.PCSW.Interface.Data;
using LORVINOR.PCSW.Interface.Data.Arguments;

namespace LORVINOR.PCSW.ComponentLayer.Data.Arguments
{
    [Serializable]
    public abstract class PCSWEventArgs : System.ComponentModel.PropertyChangedEventArgs, IPCSWEventArgs
    {
        private readonly IPCSWValue pcSWValue;

        public readonly ApplicationException result;

        /// <summary>
        /// A null value is allowed; the property name then becomes an empty string and PCSWValue
        /// returns null.
        /// </summary>
        protected PCSWEventArgs(ApplicationException ex, IPCSWValue val)
            : base(val != null ? val.ReferenceID : String.Empty)
        {
            result = ex;
            pcSWValue = val;
        }

        public IPCSWValue PCSWValue { get { return pcSWValue; } }

        public ApplicationException Result { get { return result; } }
    }

    [Serializable] 
    public class PCSWEventArgsCommand : PCSWEventArgs , ICommand
    {
        #region fields
        readonly object command = null;
        readonly EhAction _executeMethod = null;
        readonly Func _canExecuteMethod = null;
        #endregion 

        /// <summary>
        /// A null exception is passed to the base, so Result is always null for command arguments.
        /// </summary>
        public PCSWEventArgsCommand(object cmd, IPCSWValue value, EhAction executeMethod, Func canExecuteMethod)
            : base(null, value)
        {
            command = cmd;
            _executeMethod = executeMethod;
            _canExecuteMethod = canExecuteMethod;
        }

        /// <summary>
        /// returns the command type
        /// </summary>
        public object Command { get { return command; } }

        #region icommand
        //impl. ICommand
        private ArrayList _canExecuteChangedHandlers = null;

        public void RaiseCanExecuteChanged()
        {
            OnCanExecuteChanged();
        }

        protected virtual void OnCanExecuteChanged()
        {
            CommandManagerHelper.CallWeakReferenceHandlers(_canExecuteChangedHandlers);
        }

        public event EventHandler CanExecuteChanged
        {
            add
            {
                // The list is created on the first subscription with room for two entries. It
                // holds only a WeakReference to each handler delegate, so this object does not
                // keep subscribers alive.
                CommandManagerHelper.AddWeakReferenceHandler(ref _canExecuteChangedHandlers, value, 2);
            }

            remove
            {
                CommandManagerHelper.RemoveWeakReferenceHandler(_canExecuteChangedHandlers, value);
            }
        }

        public bool CanExecute(object parameter)
        {
            // With no predicate supplied the command can always execute; the parameter is ignored.
            return _canExecuteMethod == null || _canExecuteMethod();
        }

        public void Execute(object parameter)
        {
            // The parameter reaches the delegate only if it is an ICommand, otherwise it arrives
            // as null. Without a delegate the call does nothing.
            if (_executeMethod != null) _executeMethod(parameter as ICommand);
        }
        #endregion
    }

    partial class CommandManagerHelper
    {
        internal static void CallWeakReferenceHandlers(ArrayList handlers)
        {
            if (handlers != null)
            {
                // Take a snapshot of the handlers before we call out to them since the handlers
                // could cause the array to me modified while we are reading it.

                var callees = new EventHandler[handlers.Count];
                int count = 0;

                // Walking backwards lets RemoveAt drop dead entries without shifting those still
                // to be visited. For example, [A, dead B, C] leaves callees [C, A] and the list
                // [A, C], so live handlers run in reverse order of subscription.
                for (int i = handlers.Count - 1; i >= 0; i--)
                {
                    var reference = handlers[i] as WeakReference;
                    var 
                        handler = reference.Target as EventHandler;
                    if (handler == null)
                    {
                        // Clean up old handlers that have been collected
                        handlers.RemoveAt(i);
                    }
                    else
                    {
                        callees[count] = handler;
                        count++;
                    }
                }

                // Call the handlers that we snapshotted
                for (int i = 0; i < count; i++)
                {
                    EventHandler handler = callees[i];
                    // Handlers get a null sender and EventArgs.Empty. They run only after the
                    // snapshot is complete, so changes they make to the list do not affect this
                    // pass.
                    handler(null, EventArgs.Empty);
                }
            }
        }

        internal static void AddWeakReferenceHandler(ref ArrayList handlers, EventHandler handler)
        {
            AddWeakReferenceHandler(ref handlers, handler, -1);
        }

        internal static void AddWeakReferenceHandler(ref ArrayList handlers, EventHandler handler, int defaultListSize)
        {
            if (handlers == null)
            {
                handlers = (defaultListSize > 0 ? new ArrayList(defaultListSize) : new ArrayList());
            }

            handlers.Add(new WeakReference(handler));
        }
    }

    [Serializable]
    public class PCSWEventArgsNotification : PCSWEventArgs
    {
        #region public
        public PCSWEventArgsNotification(ApplicationException ex, IPCSWValue value): base(ex,value) {}
        #endregion
    }
}
