using System;
using System.Runtime.InteropServices;

using PrireLin.BaseLib.GUI.Interfaces;

namespace PrireLin.BaseLib.GUI.PresentationModel
{
    /// <summary>
    ///     Implements a <see cref="StDelayedCallback"/> that has the main thread attached with the worker thread;
    ///     i.e., it attaches the message queues of two threads so that keyboard and mouse states obtained by calling
    ///     <b>GetKeyboardState</b> function is synchronized between the attached threads.
    /// </summary>
    /// <remarks>
    ///     Since <c>StThreadAttachedDelayedCallback</c> is derived from <see cref="StDelayedCallback"/>, its handler will be automatically
    ///     executed by the worker thread. Well formed code executed by the handler, will not try to attach the execution thread to itself
    ///     (which may cause an error).
    /// </remarks>
    public class StThreadAttachedDelayedCallback : StDelayedCallback, IDelayedCallbackHandler
    {
        #region Win32-Api methods
        [DllImport("USER32.DLL", CallingConvention=CallingConvention.Winapi)]
        private static extern uint AttachThreadInput(uint attachTo, uint attachFrom, bool attach);

        [DllImport("KERNEL32.DLL", CallingConvention = CallingConvention.Winapi)]
        private static extern uint GetCurrentThreadId();
        #endregion Win32-Api methods

        private uint _mainThreadId;
        private uint _callbackThreadId;

        #region Constructors
        public StThreadAttachedDelayedCallback(TimeSpan delay, bool enabled)
        {
            // The thread that constructs this object is recorded as the main thread, so construct
            // it on that thread.
            _mainThreadId = GetCurrentThreadId();

            // The main thread id is stored before Init, so it is in place before any handler call
            // can read it.
            StDelayedCallback.Init(this, delay, enabled);
        }
        public StThreadAttachedDelayedCallback(TimeSpan delay)
            : this(delay, true) { }
        #endregion Constructors

        #region IDelayedCallbackHandler Members

        /// <summary>
        /// Runs on the callback thread. It stores that thread's id so Finish can undo the same
        /// pairing.
        /// </summary>
        public virtual void Start()
        {
            // get worker thread id
            _callbackThreadId = GetCurrentThreadId();
            // attach both message queues
            AttachThreadInput(_callbackThreadId, _mainThreadId, true);
        }

        /// <summary>
        /// Depends on the ids stored by Start, so it must run after Start on the same callback.
        /// </summary>
        public virtual void Finish()
        {
            // deattach both message queues
            AttachThreadInput(_callbackThreadId, _mainThreadId, false);
        }

        #endregion
    }
}
