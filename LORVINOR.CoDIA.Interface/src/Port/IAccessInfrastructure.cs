using System;

using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.Localization;
using CoDIA.Services.Application.DataAccess.DataAccessService;


namespace LORVINOR.CoDIA.Interface.Port
{
    /// <summary>
    /// Interface for a single port.
    /// </summary>
    public interface IAccessInfrastructure 
    {
        /// <summary>
        /// resource manager
        /// </summary>
        IResourceManager ResManager { get; }
        /// <summary>
        /// Main port of the portInterface
        /// </summary>
        IMainPort MainPortInterface { get; }
        /// <summary> Gets an indicator if this port is activated.
        /// This property may used to avoid unnecessary work on a inative port (like clean up). </summary>
        bool IsActive
        {
            // False on an inactive port, so callers can skip clean up work there.
            get;
        }

        /// <summary>
        /// Returns the name of the instances as RemotingPortKey.
        /// </summary>
        string GetInstanceName();

        /// <summary>
        /// This method will be used by BusinessLogic objects for getting
        /// configuration attributes from the launcher process.
        /// </summary>
        /// <param name="configAttribute">a valid device configuration attribute.</param>
        /// <returns>The value for the parameter when available.</returns>
        string GetConfigAttrib(string configAttribute);

        #region SEQUENCE
        /// <summary>
        /// Sequence function to switch in CoDIA thread
        /// </summary>
        void Sequence_SwitchToCoDIAThread(SequenceContext context);

        /// <summary>
        /// Sequence function to call a delay 
        /// </summary>
        void Sequence_DelayRequest(SequenceContext context, TimeSpan milliSeconds);
        #endregion

        #region REQUEST QUEUE
        /// <summary>
		/// Adds a request to an internal queue for detecting a parallel request 
		/// </summary>
		bool AddRequestToQueue(string uniqueIdentifier);

		/// <summary>
		/// Removes a request from an internal queue or detecting a parallel request 
		/// </summary>
		void RemoveRequestFromQueue(string uniqueIdentifier);
		#endregion
    }
}
