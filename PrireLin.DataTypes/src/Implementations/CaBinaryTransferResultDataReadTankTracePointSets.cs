/*
 * A read result, tagged ReadSMData, that carries tank trace point sets. It takes its curve
 * handling, Equals and Dispose from the read base class.
 */
using System;

namespace PrireLin.DataTypes.Implementations {
    [Serializable]
    public class CaBinaryTransferResultDataReadTankTracePointSets : CaBinaryTransferResultDataRead, ICloneable {
        protected CaTankTracePointSets _PointSets;

        /// <summary>
        /// The implicit base constructor leaves the curve null. The point sets are kept by
        /// reference.
        /// </summary>
        public CaBinaryTransferResultDataReadTankTracePointSets(
            CaTankTracePointSets pointSets) {
                _TransactionIdTag = Enumerations.CaTransactionIdTag.ReadSMData;
                _PointSets = pointSets;
            }
            public CaTankTracePointSets PointSets {
                get { return _PointSets; }
                set { _PointSets = value; }
            }

        #region ICloneable Members
        public override object Clone() {
            // The clone shares the same point sets object and error, and gets no curve.
            CaBinaryTransferResultDataReadTankTracePointSets lSMPointSets = new CaBinaryTransferResultDataReadTankTracePointSets(PointSets);
            lSMPointSets.Error = Error;
            return lSMPointSets;
        }
        #endregion
    }
}
