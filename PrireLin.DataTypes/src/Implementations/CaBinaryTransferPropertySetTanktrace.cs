using System;
using PrireLin.DataTypes.Enumerations;

namespace PrireLin.DataTypes.Implementations
{
    /// <summary>
    /// Binary transfer property set for reading tank traces.
    /// </summary>
    [Serializable]
    public class CaBinaryTransferPropertySetTanktrace : CaBinaryTransferPropertySetRead
    {
        #region Public interface

        /// <summary>
        /// Default constructor.
        /// </summary>
        public CaBinaryTransferPropertySetTanktrace()
            : base(CaTransactionIdTag.ReadSMData)
        {
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="other">Source to use for cloning.</param>
        public CaBinaryTransferPropertySetTanktrace(CaBinaryTransferPropertySetTanktrace other)
            : base(other)
        {
        }
        #endregion
    }
}
