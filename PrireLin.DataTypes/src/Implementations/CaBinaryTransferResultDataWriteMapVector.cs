using System;
using PrireLin.DataTypes.Implementations;

using CoDIA.Infrastructure.Logging;

namespace PrireLin.DataTypes.Implementations {
    [Serializable]
    public class CaBinaryTransferResultDataWriteMapVector : CaBinaryTransferResultDataWrite,ICloneable {

        /// <summary>
        /// Tagged as the map vector transfer, the tag under which the envelope curve BO decodes
        /// the results of a map vector write (TransmissionControl.ExtractWriteErrors).
        /// </summary>
        public CaBinaryTransferResultDataWriteMapVector() {
            _TransactionIdTag = Enumerations.CaTransactionIdTag.ReadMapVector;
        }

        #region Object.Equals and Object.GetHashCode
        public override bool Equals(object obj) {
            CaBinaryTransferResultDataWriteMapVector lOther = obj as CaBinaryTransferResultDataWriteMapVector;
            if (obj == null || GetType() != obj.GetType()) {
                return false;
            }
            // The error and tag must both match. Null errors are handled by object.Equals.
            if (!object.Equals(_Error, lOther._Error) || !_TransactionIdTag.Equals(lOther._TransactionIdTag)) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// The hash codes must be for two equal objects the same
        /// </summary>
        public override int GetHashCode() {
            return base.GetHashCode();
        }
        #endregion

        #region ICloneable Members

        public override object Clone() {
            // The clone gets its tag from the constructor, not from the original.
            CaBinaryTransferResultDataWriteMapVector lResultDataWriteMapVector = new CaBinaryTransferResultDataWriteMapVector();
            lResultDataWriteMapVector._Error = Error;
            return lResultDataWriteMapVector;
        }
        #endregion






    }
}
