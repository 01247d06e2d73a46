using System;
using PrireLin.DataTypes.Enumerations;

namespace PrireLin.DataTypes.Implementations
{
    /// <summary>
    /// Binary transfer property set for reading reference curves.
    /// </summary>
    [Serializable]
    public class CaBinaryTransferPropertySetReadRefData : CaBinaryTransferPropertySetRead
    {
        #region Public interface
        /// <summary>
        /// Default constructor.
        /// </summary>
        public CaBinaryTransferPropertySetReadRefData()
            : base(CaTransactionIdTag.ReadRefCurve)
        {
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="other">Source to use for cloning.</param>
        public CaBinaryTransferPropertySetReadRefData(CaBinaryTransferPropertySetReadRefData other)
            : base(other)
        {
            _ItemId = other._ItemId;
            _CompressionTypeUncompressed = other._CompressionTypeUncompressed;
            _CompressionTypeCompressed = other._CompressionTypeCompressed;
        }

        /// <summary>
        /// Unique ID of curve to read.
        /// </summary>
        public uint ItemId
        {
            // The base Equals does not compare ItemId or the two compression types. Two sets that
            // read different curves therefore compare equal when their base fields match.
            get { return _ItemId; }
            set { _ItemId = value; }
        }

        /// <summary>
        /// Recommened compression type when storing the reference curve.
        /// </summary>
        public byte CompressionTypeUncompressed
        {
            // The value is passed through as a plain byte. This class does not check it against
            // Uncompressed or against the other compression type.
            get {return _CompressionTypeUncompressed;}
            set {_CompressionTypeUncompressed = value;}
        }

        /// <summary>
        /// Recommened compression type when storing the reference curve.
        /// </summary>
        public byte CompressionTypeCompressed
        {
            get {return _CompressionTypeCompressed;}
            set {_CompressionTypeCompressed = value;}
        }
        #endregion

        #region Non public members
        /// <summary>
        /// These fields are filled through the properties or by the copy constructor. The default constructor leaves them at 0.
        /// </summary>
        protected uint _ItemId;
        protected byte _CompressionTypeUncompressed;
        protected byte _CompressionTypeCompressed;
        #endregion
	}
}
