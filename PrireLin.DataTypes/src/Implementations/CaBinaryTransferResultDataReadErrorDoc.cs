/*
 * A read error-doc result, tagged ReadSMData, that carries error documentation data. Equality adds
 * a null-aware check of that data to the base tag and error check. Clone deep-copies it.
 */
using System;

namespace PrireLin.DataTypes.Implementations {
    [Serializable]
    public class CaBinaryTransferResultDataReadErrorDoc : CaBinaryTransferResultData, ICloneable {
        public CaErrorDocData ErrorDocData;

        public CaBinaryTransferResultDataReadErrorDoc() {
            // ReadSMData is also the tag of the SM data and tank trace point set results, so the
            // tag alone does not tell these types apart.
            _TransactionIdTag = Enumerations.CaTransactionIdTag.ReadSMData;
            ErrorDocData = new CaErrorDocData();
        }

        #region Equals and HashCode
        public override bool Equals(object obj) {
            if (obj == null || GetType() != obj.GetType()) {
                return false;
            }
            if (!base.Equals(obj)) {
                return false;
            }
            CaErrorDocData lOther = ((CaBinaryTransferResultDataReadErrorDoc) obj).ErrorDocData;
            // A null document on the other side fails here, before Equals is called on this
            // document.
            if (lOther == null && ErrorDocData != null) {
                return false;
            }
            return ErrorDocData.Equals(lOther);
        }

        public override int GetHashCode() {
            return base.GetHashCode();
        }
        #endregion

        #region ICloneable Members

        public override object Clone() {
            CaBinaryTransferResultDataReadErrorDoc lErrorDoc = new CaBinaryTransferResultDataReadErrorDoc();
            lErrorDoc._Error = _Error;
            lErrorDoc._TransactionIdTag = _TransactionIdTag;

            // The document is deep-copied through its Clone.
            lErrorDoc.ErrorDocData = (PrireLin.DataTypes.Implementations.CaErrorDocData)ErrorDocData.Clone();

            return lErrorDoc;
        }
        #endregion

    }
}
