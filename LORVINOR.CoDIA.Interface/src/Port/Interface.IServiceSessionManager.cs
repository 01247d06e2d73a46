using System;
using CoDIA.Services;
using CoDIA.Services.Implementation;

namespace LORVINOR.CoDIA.Interface.Port
{
    /// <summary>
    /// Delegate for session updating
    /// </summary>
    /// <param name="sessionId">session id</param>
    public delegate void SessionUpdateDelegate(Guid sessionId);

    /// <summary>
    /// Service session manager interface.
    /// </summary>
    public interface IServiceSessionManager
    {
        /// <summary>
        /// Event if a session is created.
        /// </summary>
        event SessionUpdateDelegate SessionCreated;

        /// <summary>
        /// Event if a session has destroyed.
        /// </summary>
        event SessionUpdateDelegate SessionDestroyed;

        /// <summary>
        /// Returns the count of sessions.
        /// </summary>
        int SessionCount
        {
            // Raised by CreateNewSession and lowered by DestroySession; SessionCreated and
            // SessionDestroyed report each change with the session Guid.
            get;
        }

        /// <summary>
        /// Creates a new session.
        /// </summary>
        /// <param name="owner">The owner.</param>
        /// <param name="reason">The reason.</param>
        /// <param name="requestIdentifier">The request identifier.</param>
        /// <param name="listener">The listener.</param>
        Guid CreateNewSession(ServiceBase owner, string reason, object requestIdentifier, ServiceBase[] listener);

        /// <summary>
        /// Destroys an existing session.
        /// </summary>
        /// <param name="owner">The owner.</param>
        /// <param name="sessionId">The session id.</param>
        void DestroySession(ServiceBase owner, Guid sessionId);

        /// <summary>
        /// Returns a server instance for the session.
        /// </summary>
        /// <param name="sessionId">The session id.</param>
        /// <returns>IAbstractServer</returns>
        global::CoDIA.Services.AbstractService.IAbstractServer GetSessionOwner(Guid sessionId);

        /// <summary>
        /// Returns an object which identifies a request regardless to the service type.
        /// </summary>
        object GetSessionRequestIdentifier(Guid sessionId);

        /// <summary>
        /// Gets the session ID.
        /// </summary>
        /// <param name="o">The server or session.</param>
        /// <returns>session id</returns>
        Guid GetSessionID(object o);
    }
}
