/*
 * A read result that carries a curve. The curve is cloned on construction and on copy. Equality
 * compares only the curve. Dispose disposes the curve, then clears it. Subclasses for map vectors,
 * reference curves, SM data and tank traces build on this class.
 */
using System;
using PrireLin.DataTypes.EC.Interfaces;
using PrireLin.DataTypes.Enumerations;
using PrireLin.DataTypes.EC.Implementations;

namespace PrireLin.DataTypes.Implementations {
    [Serializable]
    public class CaBinaryTransferResultDataRead : CaBinaryTransferResultData, IDisposable,ICloneable {
        protected ICaCurve _Curve;
        public ICaCurve Curve {
            get { return _Curve; }
            set { _Curve = value; }
        }

        /// <summary>
        /// The curve stays null, and the tag keeps the base default EndOfTransfer.
        /// </summary>
        public CaBinaryTransferResultDataRead():base(){}

        /// <summary>
        /// Stores a clone of the curve, so later changes to the caller's curve do not reach this
        /// result.
        /// </summary>
        public CaBinaryTransferResultDataRead(ICaCurve curve) : base() {
            _Curve = (ICaCurve)curve.Clone();
        }

        /// <summary>
        /// The base copies the tag and the error. The other result's curve must be non-null, and
        /// its clone must be a CaCurve, or the cast throws.
        /// </summary>
        public CaBinaryTransferResultDataRead(CaBinaryTransferResultDataRead other): base(other)
        {
            _Curve = (CaCurve)(other._Curve.Clone());
        }

        #region Object.Equals and Object.GetHashCode
        public override bool Equals(object obj) {
             if (obj == null || GetType() != obj.GetType()) {
                 return false;
             }
             CaBinaryTransferResultDataRead lOther = obj as CaBinaryTransferResultDataRead;
             // Only the curve is compared. The tag and error are ignored, and a null _Curve
             // equals only a null _Curve.
             return _Curve == null ? lOther._Curve == null : _Curve.Equals(lOther._Curve);
        }

        /// <summary>
        /// The hash codes must be for two equal objects the same
        /// </summary>
        public override int GetHashCode() {
            return base.GetHashCode();
        }
        #endregion

        #region IDisposable Members
        /// <summary>
        /// This Dispose hides the base virtual method. A call through a CaBinaryTransferResultData
        /// reference reaches only the base no-op. The curve is set to null after disposal, so a
        /// second call does nothing to it.
        /// </summary>
        public new void Dispose() {
            if (_Curve != null) {
                _Curve.Dispose();
                _Curve = null;
            }
            base.Dispose();
        }
        #endregion

        #region ICloneable Members

        /// <summary>
        /// Clones through the copy constructor, so the curve is copied too.
        /// </summary>
        public override object Clone()
        {
            return new CaBinaryTransferResultDataRead(this);
        }



        #endregion
    }


}
