/*
 * The write result base. Its equality needs only the same runtime type, and its Clone copies just
 * the error into a new plain write result.
 */
using System;
using PrireLin.DataTypes.Enumerations;

namespace PrireLin.DataTypes.Implementations {
    #region using

    #endregion

    [Serializable]
    public class CaBinaryTransferResultDataWrite : CaBinaryTransferResultData, ICloneable {

        #region Object.Equals and Object.GetHashCode
        /// <summary>
        /// The error and tag are ignored, so any two results of the same runtime type are equal.
        /// </summary>
        public override bool Equals(object obj) {
            if (obj == null || GetType() != obj.GetType()) {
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

        /// <summary>
        /// The clone is a plain CaBinaryTransferResultDataWrite with the EndOfTransfer tag, so each
        /// subclass must override Clone to keep its type.
        /// </summary>
        public override object Clone() {
            CaBinaryTransferResultDataWrite lWrite = new CaBinaryTransferResultDataWrite();
            lWrite._Error = Error;
            return lWrite;
        }
        #endregion




    }
}
