using System;
using PrireLin.DataTypes.Enumerations;

namespace PrireLin.DataTypes.Implementations
{
    /// <summary>
    /// Binary transfer property set for writing a chart from the client application.
    /// </summary>
    [Serializable]
	public class CaBinaryTransferPropertySetWriteMapVector : CaBinaryTransferPropertySetWrite
	{
        #region Public interface
        /// <summary>
        /// Curve to be written.
        /// </summary>
        public PrireLin.DataTypes.EC.Interfaces.ICaCurve Curve
		{
			get { return this._Curve; }
			// The curve is stored by reference and is not part of Equals, so two sets carrying
			// different curves can compare equal.
			set { this._Curve = value; }
		}

        /// <summary>
        /// Default constructor.
        /// </summary>
        public CaBinaryTransferPropertySetWriteMapVector()
            : base(CaTransactionIdTag.WriteMapVector)
        {
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="other">Source to use for cloning.</param>
        public CaBinaryTransferPropertySetWriteMapVector(CaBinaryTransferPropertySetWriteMapVector other)
            : base(other)
        {
            this._Curve = other._Curve;
        }

        #endregion

        #region Non public members
        /// <summary>
        /// This stays null until Curve is set.
        /// </summary>
        private PrireLin.DataTypes.EC.Interfaces.ICaCurve _Curve;
        #endregion
	}
}
