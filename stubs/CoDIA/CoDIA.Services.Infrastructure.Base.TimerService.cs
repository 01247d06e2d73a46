// Stand-in for the CoDIA library (CoDIA.Services.Infrastructure.Base.TimerService), written from this project's callers.
using System;
using System.Collections.Generic;
using System.Threading;

using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Logging;

namespace CoDIA.Services.Infrastructure.Base.TimerService
{
    /// <summary>
    /// Timer service of the host's application server (ports reach it by casting their
    /// ApplicationServer). Each request is answered by continuing the sequence waiting under
    /// the request identifier.
    /// </summary>
    public interface ITimerServer
    {
        /// <summary>Continues the sequence <paramref name="requestId"/> after <paramref name="delay"/>.</summary>
        void DelayRequest(int requestId, string moduleName, TimeSpan delay);

        /// <summary>Continues the sequence <paramref name="requestId"/> in the framework's context.</summary>
        void SynchronizeRequest(int requestId, string moduleName);
    }

    /// <summary>
    /// Plain timer service: a delay is a one-shot timer that continues the sequence with
    /// success when it elapses; a synchronize request continues the sequence at once (the
    /// runner keeps a response that arrives before the sequence waits).
    /// </summary>
    public class TimerServer : ITimerServer
    {
        private readonly Dictionary<int, Timer> _Timers = new Dictionary<int, Timer>();

        public void DelayRequest(int requestId, string moduleName, TimeSpan delay)
        {
            Log.Debug(this, "DelayRequest({0}, {1}, {2})", requestId, moduleName, delay);
            if (delay < TimeSpan.Zero)
            {
                delay = TimeSpan.Zero;
            }
            lock (_Timers)
            {
                Timer timer = new Timer(OnElapsed, requestId, Timeout.Infinite, Timeout.Infinite);
                _Timers[requestId] = timer;
                timer.Change(delay, TimeSpan.FromMilliseconds(-1));
            }
        }

        public void SynchronizeRequest(int requestId, string moduleName)
        {
            Log.Debug(this, "SynchronizeRequest({0}, {1})", requestId, moduleName);
            CoRoutine.ContinueSequence(requestId, CoDIAException.Success);
        }

        private void OnElapsed(object state)
        {
            int requestId = (int)state;
            lock (_Timers)
            {
                Timer timer;
                if (_Timers.TryGetValue(requestId, out timer))
                {
                    _Timers.Remove(requestId);
                    timer.Dispose();
                }
            }
            CoRoutine.ContinueSequence(requestId, CoDIAException.Success);
        }
    }
}
