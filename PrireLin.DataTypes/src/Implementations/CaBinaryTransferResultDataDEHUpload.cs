/*
 * A DEH upload result that carries the uploaded file as a byte array. Equality adds a byte-by-byte
 * comparison to the base tag and error check. Clone copies the array.
 */
using System;

namespace PrireLin.DataTypes.Implementations {
    [Serializable]
    public class CaBinaryTransferResultDataDEHUpload : CaBinaryTransferResultData,ICloneable {
        public byte[] DEHFile;
        public CaBinaryTransferResultDataDEHUpload() {
            _TransactionIdTag = Enumerations.CaTransactionIdTag.DEHUpload;
            // The array starts empty, not null, so Clone and ArrayEqual have an array to work on.
            DEHFile = new byte[0];
        }

        #region Equals and HashCode
        public override bool Equals(object obj) {
            if (obj == null || GetType() != obj.GetType()) {
                return false;
            }

            if (!base.Equals(obj)) {
                return false;
            }

            // The bytes are compared only after the base tag and error check has passed.
            return ArrayEqual(DEHFile, ((CaBinaryTransferResultDataDEHUpload) obj).DEHFile);
        }

        /// <summary>
        /// Two null arrays count as equal, and different lengths count as unequal. Otherwise the
        /// loop stops at the first mismatch. For example, {1,2,3} and {1,5,3} stop at index 1 and
        /// give false.
        /// </summary>
        public static bool ArrayEqual(byte[] arr1, byte[] arr2)
        {
            bool lRetValue = true;
            if (arr1 == null && arr2 == null)
            {
                return lRetValue;
            }
            else if (arr1.Length != arr2.Length)
            {
                return !lRetValue;
            }

            for (int i = 0;i < arr1.Length && lRetValue != false;i++)
            {
                lRetValue &= arr1[i] == arr2[i];
            }
            return lRetValue;
        }

        public override int GetHashCode() {
            return base.GetHashCode();
        }
        #endregion

        #region ICloneable Members

        public override object Clone() {
            CaBinaryTransferResultDataDEHUpload lDEHUpload = new CaBinaryTransferResultDataDEHUpload();
            lDEHUpload._Error = _Error;
            lDEHUpload._TransactionIdTag = _TransactionIdTag;
            // The byte array is copied, so changing one file's bytes does not affect the other.
            lDEHUpload.DEHFile = (byte[])DEHFile.Clone();

            return lDEHUpload;
        }
        #endregion

    }
}
