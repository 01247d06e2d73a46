using System;
using PrireLin.DataTypes.Enumerations;

namespace PrireLin.DataTypes.Implementations
{
    /// <summary>
    /// Binary transfer property for reading histo rom values.
    /// </summary>
    [Serializable]
    public class CaBinaryTransferPropertySetHistoRom : CaBinaryTransferPropertySet
    {
        #region Public interface
        /// <summary>
        /// Constructor.
        /// </summary>
        public CaBinaryTransferPropertySetHistoRom()
            : base(CaTransactionIdTag.ReadTrendCurve)
        {
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="other">Source to use for cloning.</param>
        public CaBinaryTransferPropertySetHistoRom(CaBinaryTransferPropertySetHistoRom other)
            : base(other)
        {
        }

        #endregion
    }
}
