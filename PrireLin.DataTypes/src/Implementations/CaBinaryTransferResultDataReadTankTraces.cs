/*
 * A tank trace read result, tagged ReadTankTraces. Equality and hashing use only the trace
 * collection. Clone deep-copies the traces when they are present.
 */
using System;

namespace PrireLin.DataTypes.Implementations {
    [Serializable]
    public class CaBinaryTransferResultDataReadTankTraces : CaBinaryTransferResultDataRead, ICloneable {
        protected CaTankTraces _TankTraces;

        /// <summary>
        /// The chained constructor sets the tag first. The traces are then kept by reference.
        /// </summary>
        public CaBinaryTransferResultDataReadTankTraces(CaTankTraces tankTraces) : this()
        {
            _TankTraces = tankTraces;
        }

        /// <summary>
        /// The implicit base constructor leaves the curve null.
        /// </summary>
        public CaBinaryTransferResultDataReadTankTraces() {
            _TransactionIdTag = Enumerations.CaTransactionIdTag.ReadTankTraces;
        }

        public CaTankTraces TankTraces {
            get { return _TankTraces; }
            set { _TankTraces = value; }
        }

        #region ICloneable Members
        public override object Clone()
        {
            // Null traces stay null in the clone. Otherwise they are deep-copied, so the two
            // results share no traces.
            CaTankTraces lTankTraces = null;
            if (_TankTraces != null)
            {
                lTankTraces = (CaTankTraces)_TankTraces.Clone();
            }
            CaBinaryTransferResultDataReadTankTraces lTankTracesRead = new CaBinaryTransferResultDataReadTankTraces(lTankTraces);
            // Only the error is copied across. The tag comes from the constructor.
            lTankTracesRead.Error = Error;
            return lTankTracesRead;
        }
        #endregion

        #region Object.Equals and Object.GetHashCode
        /// <summary>
        /// The hash codes must be for two equal objects the same
        /// </summary>
        public override int GetHashCode()
        {
            // With null traces the hash is just the tag's hash, and with traces it is the traces'
            // hash XORed with the tag's hash.
            return (_TankTraces == null ? 0 : _TankTraces.GetHashCode()) ^
                _TransactionIdTag.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            bool lRetVal = false;
            // Tag, error and curve are not compared. Only the runtime type and the traces count.
            if (obj != null && GetType() == obj.GetType())
            {
                CaBinaryTransferResultDataReadTankTraces lOther = obj as CaBinaryTransferResultDataReadTankTraces;
                if (_TankTraces != null)
                {
                    lRetVal = _TankTraces.Equals(lOther._TankTraces);
                }
                else
                {
                    // Two instances with null traces are equal, while a null and a non-null trace
                    // collection are not.
                    if (lOther._TankTraces == null)
                    {
                        lRetVal = true;
                    }
                }
            }
            return lRetVal;
        }
        #endregion
    }
}
