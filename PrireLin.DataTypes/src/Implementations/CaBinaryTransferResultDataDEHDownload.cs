/*
 * A write result tagged DEHDownload. It carries no payload, and its Clone keeps only the error.
 */
using System;
namespace PrireLin.DataTypes.Implementations {
    [Serializable]
    public class CaBinaryTransferResultDataDEHDownload : CaBinaryTransferResultDataWrite,ICloneable {
        /// <summary>
        /// Runs after the base constructors, so DEHDownload replaces the EndOfTransfer default.
        /// </summary>
        public CaBinaryTransferResultDataDEHDownload() {
            _TransactionIdTag = Enumerations.CaTransactionIdTag.DEHDownload;
        }

        #region Equals and HashCode
        public override bool Equals(object obj) {
            if (obj == null || GetType() != obj.GetType()) {
                return false;
            }

            // The base Equals belongs to CaBinaryTransferResultDataWrite, which checks only the
            // runtime type. Error and tag are not compared.
            if (!base.Equals(obj)) {
                return false;
            }

            return true;
        }

        public override int GetHashCode() {
            return base.GetHashCode();
        }
        #endregion

        #region ICloneable Members

        /// <summary>
        /// The clone shares the error object. Its tag comes from the constructor.
        /// </summary>
        public override object Clone() {
            CaBinaryTransferResultDataDEHDownload lDEHDownload = new CaBinaryTransferResultDataDEHDownload();
            lDEHDownload._Error = Error;

            return lDEHDownload;
        }
        #endregion

    }
}
