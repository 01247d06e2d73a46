// Stand-in for the CoDIA library (CoDIA.Services.Implementation.Clients), written from this project's callers.
using System;

using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.Exceptions;

namespace CoDIA.Services.Implementation.Clients
{
    /// <summary>
    /// Base of the response objects a service client hands to the waiting sequence
    /// (CoRoutine.ContinueSequence): the request it answers and its result code; subclasses add
    /// the response's data.
    /// </summary>
    [Serializable]
    public class ServiceClientBaseData : AsyncResult
    {
        public ServiceClientBaseData(int requestId, CoDIAException result)
            : base(requestId, result)
        {
        }

        public ServiceClientBaseData(int requestId, CoDIAException result, params object[] responseParameters)
            : base(requestId, result, responseParameters)
        {
        }
    }
}
