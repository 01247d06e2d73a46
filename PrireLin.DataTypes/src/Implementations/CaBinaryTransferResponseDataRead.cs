/*
 * A read response: the base result list plus a Hashtable of parameters. Clone deep-copies both the
 * table and every result. Dispose empties the table and disposes each result.
 */
using System;
using System.Collections;
namespace PrireLin.DataTypes.Implementations {
    #region using

    #endregion

    [Serializable]
    public class CaBinaryTransferResponseDataRead : CaBinaryTransferResponseData,IDisposable,ICloneable {
        /// <summary>
        /// The setter stores the given table by reference, and Dispose later clears that same
        /// table.
        /// </summary>
        public Hashtable Parameters {
            get {
                return _Parameters;
            }
            set {
                _Parameters = value;
            }
        }
        /// <summary>
        /// The table starts empty, so an instance built with the default constructor has a non-null
        /// Parameters.
        /// </summary>
        protected Hashtable _Parameters = new Hashtable();

        public CaBinaryTransferResponseDataRead():base()
        {
        
        }

        /// <summary>
        /// The table is kept by reference and is not copied, so a later Dispose empties the
        /// caller's table as well.
        /// </summary>
        public CaBinaryTransferResponseDataRead(Hashtable parameters) : this()
        {
            _Parameters = parameters;
        }

        #region Add
        /// <summary>
        /// This Add hides the base Add, because the base Add is not virtual. Both methods add to
        /// the same list without a type check.
        /// </summary>
        public void Add(CaBinaryTransferResultData resultData)
        {
            _CaBinaryTransferResultDatas.Add(resultData);
        }
        #endregion

        #region IDisposable Members
        /// <summary>
        /// Clears the caller's Parameters table in place.
        /// Each result is disposed, but the list itself is kept.
        /// </summary>
        public void Dispose() {
            if (Parameters != null) {
                Parameters.Clear();
            }
            if (_CaBinaryTransferResultDatas != null) {
                foreach (CaBinaryTransferResultData lResultData in _CaBinaryTransferResultDatas) {
                    lResultData.Dispose();
                }
            }
        }
        #endregion

        #region ICloneable Members
        public override object Clone() {
            // The clone gets its own copy of the Parameters table, so Dispose on one does not
            // clear the other's.
            CaBinaryTransferResponseDataRead lCaBinaryTransferResponseDataRead = new CaBinaryTransferResponseDataRead(_Parameters == null ? null : (Hashtable)_Parameters.Clone());
            // Each result is copied through its own virtual Clone override. Both branches call the
            // same Add, so the cast in the first branch does not change where the copy goes.
            foreach (CaBinaryTransferResultData lResultData in _CaBinaryTransferResultDatas) {
                if (lResultData is CaBinaryTransferResultDataRead) {
                    lCaBinaryTransferResponseDataRead.Add((CaBinaryTransferResultDataRead)lResultData.Clone());
                } else {
                    lCaBinaryTransferResponseDataRead.Add((CaBinaryTransferResultData)lResultData.Clone());
                }
            }
            return lCaBinaryTransferResponseDataRead;
        }
        #endregion

    }
}
