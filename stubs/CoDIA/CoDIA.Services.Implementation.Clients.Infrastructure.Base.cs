// Stand-in for the CoDIA library (CoDIA.Services.Implementation.Clients.Infrastructure.Base), written from this project's callers.
using System;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Services.AbstractService;

namespace CoDIA.Services.Implementation.Clients.Infrastructure.Base
{
    /// <summary>Responses of the service provider (see IServiceProviderServer).</summary>
    public static class ServiceProviderClientData
    {
        /// <summary>Answer to an open-port request: the id of the opened port.</summary>
        [Serializable]
        public class OpenPortResponse : AsyncResult
        {
            public OpenPortResponse(int requestId, CoDIAException result, int portId)
                : base(requestId, result, new object[] { portId })
            {
                PortId = portId;
            }

            public int PortId { get; private set; }
        }

        /// <summary>Answer to a get-service request: the server the opened port gives the client.</summary>
        [Serializable]
        public class GetServiceResponse : AsyncResult
        {
            public GetServiceResponse(int requestId, CoDIAException result, IAbstractServer serviceServer)
                : base(requestId, result, new object[] { serviceServer })
            {
                ServiceServer = serviceServer;
            }

            public IAbstractServer ServiceServer { get; private set; }
        }
    }
}
