using System;
using PrireLin.DataTypes.Enumerations;

namespace PrireLin.DataTypes.Implementations
{
    /// <summary>
    /// Binary transfer property set for reading DEH files.
    /// </summary>
    [Serializable]
	public class CaBinaryTransferPropertySetDEHUpload : CaBinaryTransferPropertySet
	{
        #region Public interface
        /// <summary>
        /// Default constructor.
        /// </summary>
        public CaBinaryTransferPropertySetDEHUpload()
            : base(CaTransactionIdTag.DEHUpload)
        {
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="other">Source to use for cloning.</param>
        public CaBinaryTransferPropertySetDEHUpload(CaBinaryTransferPropertySetDEHUpload other)
            : base(other)
        {
        }

        #endregion
    }
}
