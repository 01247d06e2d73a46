/*
 * Stores the client reference id given at construction and returns it unchanged from
 * OnGetClientRefId. The result and the optional arguments are passed through to CoDIAEventArgs.
 */
namespace LORVINOR.CoDIA.Base.Common.Data.Arguments {
    using System;

    using global::CoDIA.Infrastructure.Exceptions;

	[Serializable]
	public class CoDIAResultEventArgs : CoDIAEventArgs {

        #region Instance members

        /// <summary>
        /// The -1 default is always overwritten by the constructor.
        /// </summary>
        private readonly Int32 clientReferenceId = -1;

        #region Overridables

        protected override Int32 OnGetClientRefId() {
            return this.clientReferenceId;
        }

        #endregion // Overridables

        #endregion // Instance members

        #region Object life-cycle

		public CoDIAResultEventArgs(Int32 clientRefId, CoDIAException result, params  Object[] args)
            : base(result, args) {

                this.clientReferenceId = clientRefId;
        }

        #endregion // Object life-cycle
	}
}
