/*
 * An SM data read result, tagged ReadSMData, that pairs a curve with an item id. Unlike its
 * sibling classes, its equality looks only at the id. Clone rebuilds it through the constructor,
 * which clones the curve.
 */
using System;
using PrireLin.DataTypes.EC.Interfaces;
using PrireLin.DataTypes.EC.Implementations;
using PrireLin.DataTypes.Enumerations;

using CoDIA.Infrastructure.DesignByContract;

namespace PrireLin.DataTypes.Implementations {
    [Serializable]
    public class CaBinaryTransferResultDataReadSMData : CaBinaryTransferResultDataRead, ICloneable {
        protected uint _ItemId;
        public uint ItemId {
            get { return _ItemId; }
        }

        /// <summary>
        /// The base constructor stores a clone of the curve before the tag and id are set.
        /// </summary>
        public CaBinaryTransferResultDataReadSMData(uint itemId,ICaCurve curve) : base(curve) {
            _TransactionIdTag = CaTransactionIdTag.ReadSMData;

            _ItemId = itemId;
        }
  
        #region Object.Equals and Object.GetHashCode
        public override bool Equals(object obj) {
            if (obj == null || GetType() != obj.GetType()) {
                return false;
            }

            // The base Equals is not called, so curve, tag and error are not compared. Two results
            // with id 5 are equal even when their curves differ.
            CaBinaryTransferResultDataReadSMData lOther = obj as CaBinaryTransferResultDataReadSMData;
            return _ItemId.Equals(lOther._ItemId);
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
            // The constructor clones the curve again. The error is shared by reference.
            CaBinaryTransferResultDataReadSMData lSMData = new CaBinaryTransferResultDataReadSMData(_ItemId, _Curve);
            lSMData._Error = Error;
            return lSMData;
        }
        #endregion


    }
}
