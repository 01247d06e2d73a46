using System;
using PrireLin.DataTypes.Enumerations;

namespace PrireLin.DataTypes.Implementations
{
    /// <summary>
    /// Binary transfer property set for reading a chart from the device.
    /// </summary>
    [Serializable]
	public class CaBinaryTransferPropertySetReadMapVector : CaBinaryTransferPropertySetRead
	{
        #region Public interface

        /// <summary>
        /// Default constructor.
        /// </summary>
        public CaBinaryTransferPropertySetReadMapVector()
            : base(CaTransactionIdTag.ReadMapVector)
        {
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="other">Source to use for cloning.</param>
        public CaBinaryTransferPropertySetReadMapVector(CaBinaryTransferPropertySetReadMapVector other)
            : base(other)
        {
        }

        #endregion
    }
}
