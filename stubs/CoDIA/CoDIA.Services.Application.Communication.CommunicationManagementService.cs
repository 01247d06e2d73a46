// Stand-in for the CoDIA library (CoDIA.Services.Application.Communication.CommunicationManagementService), written from this project's callers.
using System;

namespace CoDIA.Services.Application.Communication.CommunicationManagementService
{
    /// <summary>
    /// Communication management service: holds the parameter types of its responses
    /// (callers name them CommunicationManagementService.OpenResponseParameters and so on).
    /// </summary>
    public static class CommunicationManagementService
    {
        /// <summary>Parameters of the response to opening a connection.</summary>
        [Serializable]
        public class OpenResponseParameters
        {
        }

        /// <summary>Parameters of the response to closing a connection.</summary>
        [Serializable]
        public class CloseResponseParameters
        {
        }

        /// <summary>Parameters of an aborted connection: why it was aborted.</summary>
        [Serializable]
        public class AbortResponseParameters
        {
            private readonly string _Reason;

            public AbortResponseParameters() : this(string.Empty)
            {
            }

            public AbortResponseParameters(string reason)
            {
                _Reason = reason ?? string.Empty;
            }

            public string Reason
            {
                get { return _Reason; }
            }

            public override string ToString()
            {
                return _Reason;
            }
        }
    }

    /// <summary>Communication management service of a communication port (open, close, abort of the connection); ports ask for it by this type.</summary>
    public interface ICommunicationManagementServer : CoDIA.Services.AbstractService.IAbstractServer
    {
    }

    /// <summary>Client side of the communication management service.</summary>
    public interface ICommunicationManagementClient : CoDIA.Services.AbstractService.IAbstractClient
    {
    }
}
