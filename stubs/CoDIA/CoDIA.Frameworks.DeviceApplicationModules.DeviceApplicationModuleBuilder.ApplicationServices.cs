// Stand-in for the CoDIA library (CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.ApplicationServices), written from this project's callers.
using System;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Services.Infrastructure.Base.TimerService;

namespace CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.ApplicationServices
{
    /// <summary>
    /// The host's application services as a port sees them. <see cref="SynchronizeRequest"/>
    /// asks the host to synchronize the module's ports; this host does it at once and answers the
    /// waiting sequence with success.
    /// </summary>
    public class ApplicationServer : ITimerServer
    {
        private readonly TimerServer _TimerServer = new TimerServer();

        private static readonly ApplicationServer _Default = new ApplicationServer();

        /// <summary>The application server ports get unless the host gives them another.</summary>
        public static ApplicationServer Default { get { return _Default; } }

        /// <summary>Raised for each synchronization request (request id, module name) before it is answered.</summary>
        public event Action<int, string> SynchronizeRequested;

        public virtual void SynchronizeRequest(int requestId, string moduleName)
        {
            Action<int, string> handler = SynchronizeRequested;
            if (handler != null)
            {
                handler(requestId, moduleName);
            }
            CoRoutine.ContinueSequence(requestId, new AsyncResult(requestId, CoDIAException.Success));
        }

        /// <summary>Timer service of the host: answers the waiting sequence with success after <paramref name="delay"/>.</summary>
        public virtual void DelayRequest(int requestId, string moduleName, TimeSpan delay)
        {
            _TimerServer.DelayRequest(requestId, moduleName, delay);
        }
    }
}
