/*
 * Carries the result of a single read: the constructor packs the value, its flags and the client
 * reference id into one ReadResponseData record. Data and Flags read straight from that record,
 * and the client id is also taken from it.
 */
namespace LORVINOR.CoDIA.Base.Common.Data.Arguments {
    using System;

    using global::CoDIA.Infrastructure.Exceptions;
    using global::CoDIA.BasicDataTypes;
    using global::CoDIA.Services.Application.DataAccess;
    using DataAccessService = global::CoDIA.Services.Application.DataAccess.DataAccessService;
    using LORVINOR.CoDIA.Interface.Data.Arguments;

	[Serializable]
	public class CoDIADataEventArgs : CoDIAResultEventArgs, ICoDIADataEventArgs {

        #region Instance members

        private readonly DataAccessService.ReadResponseData responseData = null;

        #region Overridables

        /// <summary>
        /// Prefers the id held in the stored read record and falls back to the base class's stored
        /// id when there is no record.
        /// </summary>
        protected override Int32 OnGetClientRefId() {
            Int32 id = -1;

            if (null != this.responseData) {
                // The record was built in the constructor from the same clientRefId that was also
                // passed to the base class.
                id = this.responseData.ClientReference;
            }
            else {
                id = base.OnGetClientRefId();
            }

            return id;
        }

        #endregion // Overridables

        #region Public properties

		public CoDIAValue Data {
			get {
                return responseData.Value;
            }
        }

		public IBasicDataObjectFlagsValue Flags {
			get {
                return responseData.Flags;
			}
        }

        #endregion // Public properties

        #endregion // Instance members

        #region Object life-cycle

        public CoDIADataEventArgs(Int32 clientRefId, CoDIAException result, CoDIAValue data, IBasicDataObjectFlagsValue flags, params Object[] args)
            : base(clientRefId, result, args) {

            // The ReadResponseData constructor takes its arguments in the order flags, client id,
            // value, which differs from this constructor's parameter order.
            this.responseData = new DataAccessService.ReadResponseData(flags, clientRefId, data);
        }

        #endregion // Object life-cycle
	}
}
