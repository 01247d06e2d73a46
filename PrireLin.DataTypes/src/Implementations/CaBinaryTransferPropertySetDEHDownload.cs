using System;
using PrireLin.DataTypes.Enumerations;

namespace PrireLin.DataTypes.Implementations
{
    /// <summary>
    /// Binary transfer property set for downloading DEH files.
    /// </summary>
    [Serializable]
	public class CaBinaryTransferPropertySetDEHDownload : CaBinaryTransferPropertySet
	{
        #region Public interface

        /// <summary>
        /// Default constructor.
        /// </summary>
        public CaBinaryTransferPropertySetDEHDownload()
            : base(CaTransactionIdTag.DEHDownload)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public CaBinaryTransferPropertySetDEHDownload(byte[] dehFile)
            : this()
        {
            // The array is stored by reference, so changes the caller makes to it later are
            // visible here. DEHFile is not part of Equals.
            DEHFile = dehFile;
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="other">Source to use for cloning.</param>
        public CaBinaryTransferPropertySetDEHDownload(CaBinaryTransferPropertySetDEHDownload other)
            : base(other)
        {
            DEHFile = other.DEHFile == null ? null : (byte[])other.DEHFile.Clone();
        }

        /// <summary>
        /// DEH File
        /// </summary>
        public byte[] DEHFile;

        #endregion
    }
}
