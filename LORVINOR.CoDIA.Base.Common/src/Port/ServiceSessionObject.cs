/*
 * Holds the data of one session and gives it a new Guid on construction; Dispose clears the owner,
 * reason, listeners and id.
 */
using System;

using CoDIA.Services.Implementation;
using CoDIA.Services.AbstractService;

using LORVINOR.CoDIA.Interface.Port;

namespace LORVINOR.CoDIA.Base.Common.Port
{
    public class ServiceSessionObject : IDisposable
    {
        private ServiceBase[] listenerServer;
        public Guid SessionId
        {
            get { return this.sessionId; }
        }
        private Guid sessionId;

        public string Reason
        {
            get { return this.reason; }
        }
        private string reason;

        public ServiceBase Owner
        {
            get { return this.owner; }
        }
        private ServiceBase owner;

        public ServiceBase[] ListenerServer
        {
            get { return this.listenerServer; }
        }

        #region public object RequestIdentifier

        public object RequestIdentifier
        {
            get { return this.requestIdentifier; }
        }
        private readonly object requestIdentifier;
        #endregion


        public ServiceSessionObject(ServiceBase owner, string reason, Object requestIdentifier, ServiceBase[] listenerServer)
        {
            // The caller's array reference is stored, not copied, so later changes to its elements
            // show through ListenerServer.
            this.listenerServer = listenerServer;
            this.reason = reason;
            this.requestIdentifier = requestIdentifier;
            this.owner = owner;
            // This id becomes the manager's table key.
            this.sessionId = Guid.NewGuid();
        }

        #region IDisposable Member

        /// <summary>
        /// requestIdentifier is readonly and is not cleared, so RequestIdentifier still returns its
        /// value after Dispose, while SessionId reads Guid.Empty and the other properties null.
        /// </summary>
        public void Dispose()
        {
            this.listenerServer = null;
            this.reason = null;
            this.owner = null;
            this.sessionId = Guid.Empty;
        }

        #endregion
    }
}
