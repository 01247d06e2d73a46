using System;
using PrireLin.DataTypes.Enumerations;

namespace PrireLin.DataTypes.Implementations
{
    /// <summary>
    /// Base class for write operations.
    /// </summary>
    [Serializable]
    public class CaBinaryTransferPropertySetWrite : CaBinaryTransferPropertySet
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public CaBinaryTransferPropertySetWrite(CaTransactionIdTag transactionsIdTag)
            : base(transactionsIdTag)
        {
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="other">Source to use for cloning.</param>
        public CaBinaryTransferPropertySetWrite(CaBinaryTransferPropertySetWrite other)
            : base(other)
        {
        }
    }
}
