/*
 * A direct transaction result that carries its data as a string. Equality adds a string comparison
 * to the base tag and error check. Clone copies the error, the tag and the string.
 */
using System;

namespace PrireLin.DataTypes.Implementations {
    [Serializable]
    public class CaBinaryTransferResultDataDirectTransaction : CaBinaryTransferResultData,ICloneable {
        public string data;

        public CaBinaryTransferResultDataDirectTransaction() {
            _TransactionIdTag = Enumerations.CaTransactionIdTag.DirectTranscation;
            // The data starts as an empty string, not null.
            data = string.Empty;
        }

        #region Equals and HashCode
        public override bool Equals(object obj) {
            if (obj == null || GetType() != obj.GetType()) {
                return false;
            }

            if (!base.Equals(obj)) {
                return false;
            }

            // The == operator on strings compares their contents by ordinal value, not by
            // reference.
            return ((CaBinaryTransferResultDataDirectTransaction) obj).data == data;
        }

        public override int GetHashCode() {
            return base.GetHashCode();
        }
        #endregion

        #region ICloneable Members

        public override object Clone() {
            CaBinaryTransferResultDataDirectTransaction lCaBinaryTransferResultDataDirectTransaction = new CaBinaryTransferResultDataDirectTransaction();
            lCaBinaryTransferResultDataDirectTransaction._Error = _Error;
            lCaBinaryTransferResultDataDirectTransaction._TransactionIdTag = _TransactionIdTag;
            // String.Clone returns the same instance. Strings are immutable, so the clone and the
            // original can safely share it.
            lCaBinaryTransferResultDataDirectTransaction.data = (string)data.Clone();

            return lCaBinaryTransferResultDataDirectTransaction;
        }
        #endregion

    }
}
