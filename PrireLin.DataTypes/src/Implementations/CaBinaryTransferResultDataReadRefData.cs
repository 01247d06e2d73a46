/*
 * A reference curve read result, tagged ReadRefCurve, that pairs a curve with an item id. Equality
 * is the base curve check plus an id check. Clone rebuilds it through the constructor, which
 * clones the curve.
 */
using System;
using PrireLin.DataTypes.EC.Interfaces;

using CoDIA.Infrastructure.DesignByContract;

namespace PrireLin.DataTypes.Implementations {
    [Serializable]
    public class CaBinaryTransferResultDataReadRefData : CaBinaryTransferResultDataRead, ICloneable {
        protected uint _ItemId;
        public uint ItemId {
            get { return _ItemId; }
        }

        /// <summary>
        /// The base constructor stores a clone of the curve first, and the tag is set afterwards.
        /// </summary>
        public CaBinaryTransferResultDataReadRefData(uint itemId,ICaCurve curve) : base(curve) {
            _TransactionIdTag = Enumerations.CaTransactionIdTag.ReadRefCurve;

            _ItemId = itemId;
        }
  
        #region Object.Equals and Object.GetHashCode
        public override bool Equals(object obj) {
            if (obj == null || GetType() != obj.GetType()) {
                return false;
            }

            // The base Equals compares only the curves, so tag and error play no part here.
            if (!base.Equals(obj)) {
                return false;
            }
           
            CaBinaryTransferResultDataReadRefData lOther = obj as CaBinaryTransferResultDataReadRefData;
            // Only the id is added to the curve check. For example, ids 3 and 3 with equal curves
            // make the two results equal.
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
            CaBinaryTransferResultDataReadRefData lRefData = new CaBinaryTransferResultDataReadRefData(_ItemId, _Curve);
            lRefData._Error = Error;
            return lRefData;
        }
        #endregion


    }
}
