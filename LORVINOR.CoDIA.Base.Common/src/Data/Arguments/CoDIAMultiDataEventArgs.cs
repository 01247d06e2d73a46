/*
 * Carries the result of a read that returned several values as an array of ReadResponseData
 * records. The constructor copies the caller's array into a private array of the same length, and
 * Data hands out a fresh copy on each read. Both copies are shallow, so the record objects
 * themselves are shared with the caller.
 */
namespace LORVINOR.CoDIA.Base.Common.Data.Arguments {
    using System;

    using global::CoDIA.Infrastructure.Exceptions;
    using global::CoDIA.Services.Application.DataAccess;
    using DataAccessService = global::CoDIA.Services.Application.DataAccess.DataAccessService;
    using LORVINOR.CoDIA.Interface.Data.Arguments;

	[Serializable]
	public class CoDIAMultiDataEventArgs : CoDIAResultEventArgs, ICoDIAMultiDataEventArgs {

        #region Instance members

        private readonly DataAccessService.ReadResponseData[] responseData = null;

        #region Public properties

		public DataAccessService.ReadResponseData[] Data {
			get {
                // Cloning keeps callers from replacing or reordering the stored entries.
                return this.responseData.Clone() as DataAccessService.ReadResponseData[];
            }
        }

        #endregion // Public properties

        #endregion // Instance members

        #region Object life-cycle

        public CoDIAMultiDataEventArgs(Int32 clientRefId, CoDIAException result, DataAccessService.ReadResponseData[] data, params Object[] args)
            : base(clientRefId, result, args) {
                
            // A null data argument throws here, because Length is read without a check. An empty
            // array gives an empty result.
            this.responseData = new DataAccessService.ReadResponseData[data.Length];
            this.responseData.Initialize();

            // Copies element references, so the stored array stays independent of later changes to
            // the caller's array slots.
            Array.Copy(data, this.responseData, data.Length);
        }

        #endregion // Object life-cycle
	}
}
