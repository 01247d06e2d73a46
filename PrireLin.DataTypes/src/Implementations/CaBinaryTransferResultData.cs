/*
 * The base type for every transfer result. It holds a transaction tag and an error, and equality
 * is by runtime type, tag and error. The copy constructor backs Clone, and Dispose is a virtual
 * no-op for subclasses to extend.
 */
using System;
using CoDIA.Infrastructure.Exceptions;
using PrireLin.DataTypes.Enumerations;
namespace PrireLin.DataTypes.Implementations {
    #region using

    #endregion

    [Serializable]
    public class CaBinaryTransferResultData : ICloneable {

        protected CoDIAException _Error;
        protected CaTransactionIdTag _TransactionIdTag;

        /// <summary>
        /// Subclass constructors run after this one and overwrite the EndOfTransfer default with
        /// their own tag.
        /// </summary>
        public CaBinaryTransferResultData() {
            _TransactionIdTag = CaTransactionIdTag.EndOfTransfer;
        }

        /// <summary>
        /// The tag is copied, and the error object is shared by reference.
        /// </summary>
        public CaBinaryTransferResultData(CaBinaryTransferResultData other) {
            this._TransactionIdTag = other._TransactionIdTag;
            _Error = other._Error;
        }

        public CaTransactionIdTag TransactionIdTag {
            get { return _TransactionIdTag; }
        }

        public CoDIAException Error {
            get { return _Error; }
            set { _Error = value; }
        }

        #region Equals and HashCode

        /// <summary>
        /// Two results are equal when their runtime types match, their tags are equal, and their
        /// errors are both null or equal by the error's Equals.
        /// </summary>
        public override bool Equals(object obj) {
            if (obj == null || GetType() != obj.GetType()) {
                return false;
            }
            CaBinaryTransferResultData lOther = obj as CaBinaryTransferResultData;
            if(!_TransactionIdTag.Equals(lOther._TransactionIdTag)) {
                return false;
            }
            if (_Error == null) {
                if (lOther._Error != null) {
                    return false;
                }
            } else {
                if (!_Error.Equals(lOther._Error)) {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Returns Object's identity-based hash.
        /// </summary>
        public override int GetHashCode() {
            return base.GetHashCode();
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// This class does not implement IDisposable. Subclasses override or hide this method to
        /// release their payloads.
        /// </summary>
        public virtual void Dispose() { }

        #endregion

        #region ICloneable Members

        /// <summary>
        /// Subclasses override Clone to keep their own type. This version yields a plain
        /// CaBinaryTransferResultData.
        /// </summary>
        public virtual object Clone()
        {
            return new CaBinaryTransferResultData(this);
        }



        #endregion
    }
}
