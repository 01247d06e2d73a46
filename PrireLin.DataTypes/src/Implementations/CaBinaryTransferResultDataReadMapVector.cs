/*
 * A map vector read result whose curve must be a CaCurveXY. The constructors set the ReadMapVector
 * tag and store a clone of the curve. Equality compares error, tag and curve. Clone rebuilds the
 * result through the curve constructor.
 */
using System;
using PrireLin.DataTypes.EC.Interfaces;
using PrireLin.DataTypes.Enumerations;
using PrireLin.DataTypes.EC.Implementations;

using CoDIA.Infrastructure.DesignByContract;

namespace PrireLin.DataTypes.Implementations {
    [Serializable]
    public class CaBinaryTransferResultDataReadMapVector : CaBinaryTransferResultDataRead,ICloneable {
        /// <summary>
        /// The chained default constructor runs first and sets the tag and a null curve. The cast
        /// then requires a CaCurveXY, or it throws InvalidCastException.
        /// </summary>
        public CaBinaryTransferResultDataReadMapVector (ICaCurve curve):this() {
            DbC.RequireMemberNotNull(this, new object[] { curve is PrireLin.DataTypes.EC.Implementations.CaCurveXY });

            _Curve = (CaCurveXY)curve.Clone();
 
        }

        /// <summary>
        /// The base constructor leaves the tag at EndOfTransfer, and ReadMapVector replaces it
        /// here.
        /// </summary>
        public CaBinaryTransferResultDataReadMapVector():base()
        {
            _TransactionIdTag = CaTransactionIdTag.ReadMapVector;
            _Curve = null;
        }

        #region Object.Equals and Object.GetHashCode
        /// <summary>
        /// Overrides the base Equals, which compares only the curve, to compare error, tag
        /// and curve.
        /// </summary>
        public override bool Equals (Object obj) {
            CaBinaryTransferResultDataReadMapVector lOther = obj as CaBinaryTransferResultDataReadMapVector;
            if (obj == null || GetType() != obj.GetType()) {
                return false;
            }
            // The static object.Equals treats two null errors as equal and does not throw on a
            // null error.
            if (!object.Equals(_Error, lOther._Error) || !_TransactionIdTag.Equals(lOther._TransactionIdTag)) {
                return false;
            }
            if(_Curve == null) {
                return lOther._Curve == null ?  true : false;
            } else {
                return _Curve.Equals(lOther._Curve);
            }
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
        /// The constructor clones the curve again, so this needs a non-null CaCurveXY curve. The
        /// tag is set by the constructor.
        /// </summary>
        public override object Clone() {
            CaBinaryTransferResultDataReadMapVector lResultDataReadMapVector = new CaBinaryTransferResultDataReadMapVector(_Curve);
            lResultDataReadMapVector._Error = Error;
            return lResultDataReadMapVector;
        }



        #endregion

    }
}
