/*
 * A trend curve result, tagged ReadTrendCurve, that carries a HistoRom data object. Equality adds
 * that object's Equals to the base tag and error check. Clone deep-copies it.
 */
using System;

namespace PrireLin.DataTypes.Implementations {
    [Serializable]
    public class CaBinaryTransferResultDataHistoRom : CaBinaryTransferResultData, ICloneable {
        public CaHistoRomData HistoRomData;

        public CaBinaryTransferResultDataHistoRom() {
            _TransactionIdTag = Enumerations.CaTransactionIdTag.ReadTrendCurve;
            // The data object starts non-null, so Equals and Clone can call it directly.
            HistoRomData = new CaHistoRomData();
        }

        #region Equals and HashCode
        public override bool Equals(object obj) {
            if (obj == null || GetType() != obj.GetType()) {
                return false;
            }
            if (!base.Equals(obj)) {
                return false;
            }
            CaHistoRomData lOther = ((CaBinaryTransferResultDataHistoRom) obj).HistoRomData;
            // The data is compared only after the base tag and error check has passed.
            return HistoRomData.Equals(lOther);
        }

        public override int GetHashCode() {
            return base.GetHashCode();
        }
        #endregion

        #region ICloneable Members

        public override object Clone() {
            CaBinaryTransferResultDataHistoRom lHistoRomData = new CaBinaryTransferResultDataHistoRom();
            lHistoRomData._Error = _Error;
            lHistoRomData._TransactionIdTag = _TransactionIdTag;
            // The data is deep-copied through its Clone, not shared.
            lHistoRomData.HistoRomData = (CaHistoRomData)HistoRomData.Clone();

            return lHistoRomData;
        }
        #endregion
    }
}
