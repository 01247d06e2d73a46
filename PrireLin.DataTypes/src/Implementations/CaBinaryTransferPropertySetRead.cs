using System;
using PrireLin.DataTypes.Enumerations;

namespace PrireLin.DataTypes.Implementations
{
    /// <summary>
    /// Base class for read operations.
    /// </summary>
    [Serializable]
    public class CaBinaryTransferPropertySetRead : CaBinaryTransferPropertySet
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public CaBinaryTransferPropertySetRead(CaTransactionIdTag transactionsIdTag)
            : base(transactionsIdTag)
        {
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="other">Source to use for cloning.</param>
        public CaBinaryTransferPropertySetRead(CaBinaryTransferPropertySetRead other)
            : base(other)
        {
        }
    }
}
