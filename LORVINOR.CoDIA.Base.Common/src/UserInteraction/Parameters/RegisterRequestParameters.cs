using System;
using System.Collections;

using CoDIA.Services.Application.UserInteraction.FunctionExecutionService;

using LORVINOR.PCSW.Interface.Data.Generic;
using LORVINOR.PCSW.Interface.Data.Presentation;

using CoDIA.Services.Application.Communication.TransactionManagementService;

namespace LORVINOR.CoDIA.Base.Common.UserInteraction.Parameters
{
    /// <summary>
    /// Base class for all register request parameters.
    /// </summary>
    public class RegisterRequestParameters : TransactionRequestBase
    {
        #region Fields

        /// <summary>
        /// Set once in the constructor and exposed read-only.
        /// </summary>
        private readonly int requestId;
        /// <summary>
        /// Name of the instance.
        /// </summary>
        protected readonly string instance;

        /// <summary>
        /// The only mutable field; it holds the queue entry assigned after the request is created.
        /// </summary>
        private string requestQueueEntry;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="instanceName">Name of the instance.</param>
		/// <param name="requestIdentifier">Identifier of the request.</param>
		public RegisterRequestParameters(string instanceName, int requestIdentifier)
        {
            // The id is stored as given; no range check is applied here.
            requestId = requestIdentifier;

            instance = instanceName;

            // Starts empty, not null, matching RequestParameters.
            this.requestQueueEntry = String.Empty;
        }

        #endregion

		#region Properties
		public int RequestId
        {
            get { return this.requestId; }
        }

        public string RequestQueueEntry
        {
            get { return this.requestQueueEntry; }
            set { this.requestQueueEntry = value; }
        }

        /// <summary>
        /// Name of the instance.
        /// </summary>
        public string Instance
        {
            get { return this.instance; }
        }

		/// <summary>
		/// Contributes no custom hash fields, so the id, instance and queue entry are left out of
		/// the hash data.
		/// </summary>
		protected override void OnGetHashData(ArrayList customHashFields)
		{
		}
		#endregion
    }
}
