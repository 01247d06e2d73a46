/*
 * Binary transfer property set whose transaction ID tag is always
 * CaTransactionIdTag.DirectTranscation; every transfer field comes from the base class.
 */
using System;
using PrireLin.DataTypes.Enumerations;

namespace PrireLin.DataTypes.Implementations
{
    [Serializable]
    public class CaBinaryTransferPropertySetDirectTransaction : CaBinaryTransferPropertySet
    {
        public CaBinaryTransferPropertySetDirectTransaction()
            : base(CaTransactionIdTag.DirectTranscation)
        {
        }
        /// <summary>
        /// The base copy constructor copies all transfer fields and the source's tag.
        /// </summary>
        public CaBinaryTransferPropertySetDirectTransaction(CaBinaryTransferPropertySetDirectTransaction other)
            : base(other)
        {
        }
    }
}
