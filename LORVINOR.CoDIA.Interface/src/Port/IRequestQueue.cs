using System;

namespace LORVINOR.CoDIA.Interface.Port
{
    /// <summary>
    /// Interface for request queues.
    /// </summary>
    public interface IRequestQueue : IDisposable
    {
        /// <summary>
		/// Removes a request from an internal queue or detecting a parallel request 
		/// </summary>
		void RemoveRequestFromQueue(string uniqueIdentifier);

	    /// <summary>
		/// Adds a request to an internal queue for detecting a parallel request 
		/// </summary>
		bool AddRequestToQueue(string uniqueIdentifier);
    }
}
