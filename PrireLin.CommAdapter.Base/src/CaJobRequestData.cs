using System;
using PrireLin.DataTypes.Implementations;

namespace PrireLin.CommAdapter.Base
{
    /// <summary>
    /// What a job works on: the client's request data, the session and request it belongs to and
    /// the service environment (connection, services) it runs in.
    /// </summary>
    public class CaJobRequestData
    {
        private readonly CaServiceEnvironment serviceEnvironment;
        private readonly int requestId;
        private readonly Guid sessionId;
        private readonly CaBinaryTransferRequestData requestData;

        public CaJobRequestData(CaServiceEnvironment serviceEnvironment, int requestId, Guid sessionId, CaBinaryTransferRequestData requestData)
        {
            this.serviceEnvironment = serviceEnvironment;
            this.requestId = requestId;
            this.sessionId = sessionId;
            this.requestData = requestData;
        }

        /// <summary>The environment of the adapter's main port.</summary>
        public CaServiceEnvironment ServiceEnvironment
        {
            get { return serviceEnvironment; }
        }

        /// <summary>Request id of the client call that created the job.</summary>
        public int RequestId
        {
            get { return requestId; }
        }

        /// <summary>Session of the job (the key of all client notifications).</summary>
        public Guid SessionId
        {
            get { return sessionId; }
        }

        /// <summary>The client's request: property sets (one a transfer) and arguments.</summary>
        public CaBinaryTransferRequestData RequestData
        {
            get { return requestData; }
        }
    }
}
