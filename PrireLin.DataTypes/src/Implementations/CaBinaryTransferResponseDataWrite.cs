/*
 * A write response: the base result list with a type-checked Add, a Dispose that disposes each
 * result, and a Clone that rebuilds the list through that checked Add.
 */
using System;
namespace PrireLin.DataTypes.Implementations {
    #region using

    #endregion

    [Serializable]
    public class CaBinaryTransferResponseDataWrite : CaBinaryTransferResponseData,ICloneable {
        public CaBinaryTransferResponseDataWrite():base(){}

        #region Add
        /// <summary>
        /// Accepts only write results and throws for any other type or for null. The base Add,
        /// called through a base-type reference, skips this check.
        /// </summary>
        public void Add(CaBinaryTransferResultData resultData)
        {
            if (resultData is CaBinaryTransferResultDataWrite)
            {
                _CaBinaryTransferResultDatas.Add(resultData);
            }
            else
            {
                throw new Exception("ToDO [JDO]: wrong class type, needed is CaBinaryTransferResultDataWrite");
            }
        }
        #endregion

        #region IDisposable Members
        /// <summary>
        /// Each result is disposed, and the list itself is left in place with its entries.
        /// </summary>
        public void Dispose() {
            if (_CaBinaryTransferResultDatas != null) {
                foreach (CaBinaryTransferResultData lResultData in _CaBinaryTransferResultDatas) {
                    lResultData.Dispose();
                }
            }
        }
        #endregion

        #region ICloneable Members
        /// <summary>
        /// Each copy goes through the checked Add, so Clone throws if the list holds a result that
        /// is not a write result.
        /// </summary>
        public override object Clone() {
            CaBinaryTransferResponseDataWrite lCaBinaryTransferResponseDataWrite = new CaBinaryTransferResponseDataWrite();
            foreach (CaBinaryTransferResultData lResultData in _CaBinaryTransferResultDatas) {
                if (lResultData is CaBinaryTransferResultDataRead) {
                    lCaBinaryTransferResponseDataWrite.Add((CaBinaryTransferResultDataRead)lResultData.Clone());
                } else {
                    lCaBinaryTransferResponseDataWrite.Add((CaBinaryTransferResultData)lResultData.Clone());
                }
            }
            return lCaBinaryTransferResponseDataWrite;
        }
        #endregion
    }
}
