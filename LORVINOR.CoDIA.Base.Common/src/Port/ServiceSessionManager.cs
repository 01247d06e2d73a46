/*
 * Tracks live sessions in a table keyed by their Guid and raises SessionCreated or
 * SessionDestroyed after each add or remove. Sessions are looked up by id for their owner and
 * request identifier, or found by a linear search for the id whose request identifier matches a
 * given object.
 */
using System;
using System.Collections;

using CoDIA.Services.Implementation;
using CoDIA.Services.AbstractService;
using CoDIA.Infrastructure.DesignByContract;

using LORVINOR.CoDIA.Interface.Port;

namespace LORVINOR.CoDIA.Base.Common.Port
{
    public sealed class ServiceSessionManager : IServiceSessionManager
    {
        /// <summary>
        /// Maps each session Guid to its ServiceSessionObject; entries are added only in
        /// CreateNewSession and removed only in DestroySession.
        /// </summary>
        private Hashtable sessionObjects;

        public ServiceSessionManager()
        {
            this.sessionObjects = new Hashtable();
        }

        public int SessionCount
        {
            get { return this.sessionObjects.Count; }
        }

        public Guid CreateNewSession(ServiceBase owner, string reason, Object requestIdentifier, ServiceBase[] listener)
        {
            ServiceSessionObject session = new ServiceSessionObject(owner, reason, requestIdentifier, listener);
            Guid id = session.SessionId;
            // Hashtable.Add throws on a duplicate key; each id here comes from Guid.NewGuid in the
            // session constructor.
            this.sessionObjects.Add(id, session);
            if (this.SessionCreated != null)
            {
                this.SessionCreated(id);
            }
            return id;
        }

        public void DestroySession(ServiceBase owner, Guid sessionId)
        {
            DbC.Assert(this, this.sessionObjects.ContainsKey(sessionId), "The session '" + sessionId + "' doesn't exists");
            // Removal and the event read SessionId inside the using block, because Dispose resets
            // it to Guid.Empty.
            using (ServiceSessionObject session = (ServiceSessionObject)this.sessionObjects[sessionId])
            {
                this.sessionObjects.Remove(session.SessionId);
                if (this.SessionDestroyed != null)
                {
                    this.SessionDestroyed(session.SessionId);
                }
            }
        }

        public IAbstractServer GetSessionOwner(Guid sessionId)
        {
            IAbstractServer serviceServer = null;
            
            // Null is returned both for an unknown id and for an owner that is not an
            // IAbstractServer.
            if (this.sessionObjects.Contains(sessionId))
            {
                serviceServer = ((ServiceSessionObject)this.sessionObjects[sessionId]).Owner as IAbstractServer; 
            }
            return serviceServer;
        }

        public object GetSessionRequestIdentifier(Guid sessionId)
        {
            // With no presence check, an unknown id makes the indexer yield null and the property
            // access throws NullReferenceException.
            return ((ServiceSessionObject)this.sessionObjects[sessionId]).RequestIdentifier;
        }


        #region IServiceSessionManager Member


        public Guid GetSessionID(object o)
        {
            Guid id =  Guid.Empty;
            // Returns the first match in Hashtable enumeration order, which is unspecified, so
            // duplicate identifiers give no defined choice; Guid.Empty means no match.
            foreach (DictionaryEntry entry in sessionObjects)
            {
                if (((ServiceSessionObject)entry.Value).RequestIdentifier.Equals(o))
                {
                    id = (Guid)entry.Key;
                    break;
                }
            }
            return id;
        }
        #endregion


        public event SessionUpdateDelegate SessionCreated;

        public event SessionUpdateDelegate SessionDestroyed;
    }
}
