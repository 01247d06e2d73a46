/*
 * A result tagged ReadEventBuffer that carries an event list. Clone deep-copies the list when one
 * is present. Equals compares error, tag and list without calling the base Equals.
 */
using System;
namespace PrireLin.DataTypes.Implementations {
    [Serializable]
    public class CaBinaryTransferResultDataEventList : CaBinaryTransferResultData,ICloneable {
        /// <summary>
        /// The constructor does not set this field, so it can be null.
        /// </summary>
        public CaEventListData EventListData;

        public CaBinaryTransferResultDataEventList() {
            _TransactionIdTag = Enumerations.CaTransactionIdTag.ReadEventBuffer;
        }

        #region ICloneable Members
        public override object Clone() {
            CaBinaryTransferResultDataEventList lCaBinaryTransferResultDataEventList = new CaBinaryTransferResultDataEventList();
            lCaBinaryTransferResultDataEventList._Error = _Error;
            lCaBinaryTransferResultDataEventList._TransactionIdTag = _TransactionIdTag;
            // A null event list stays null in the clone. Otherwise the list is deep-copied through
            // its Clone.
            if (EventListData != null)
            {
                lCaBinaryTransferResultDataEventList.EventListData = (CaEventListData)EventListData.Clone();
            }

            return lCaBinaryTransferResultDataEventList;
        }
        #endregion


        #region Object.Equals and Object.GetHashCode
        public override bool Equals(object obj) {
            CaBinaryTransferResultDataEventList lOther = obj as CaBinaryTransferResultDataEventList;
            if (obj == null || GetType() != obj.GetType()) {
                return false;
            }
            // The errors are compared with the != operator, not with Equals as in the base class.
            if (_Error != lOther._Error) {
                return false;
            }
            if (_TransactionIdTag != lOther.TransactionIdTag) {
                return false;
            }
            // Both lists null counts as equal. Otherwise the list's own Equals decides.
            if (EventListData == null) {
                if (lOther.EventListData != null) {
                    return false;
                }
            } else {
                if (!EventListData.Equals(lOther.EventListData)) {
                    return false;
                }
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
    }
}
