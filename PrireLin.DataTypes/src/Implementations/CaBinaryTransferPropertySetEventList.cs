using System;
using PrireLin.DataTypes.Enumerations;

namespace PrireLin.DataTypes.Implementations
{
    /// <summary>
    /// Binary transfer property set for reading events (trend extremes).
    /// </summary>
    [Serializable]
    public class CaBinaryTransferPropertySetEventList : CaBinaryTransferPropertySet
    {
        #region Public interface

        /// <summary>
        /// Default constructor.
        /// </summary>
        public CaBinaryTransferPropertySetEventList()
            : base(CaTransactionIdTag.ReadEventBuffer)
        {
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="other">Source to use for cloning.</param>
        public CaBinaryTransferPropertySetEventList(CaBinaryTransferPropertySetEventList other)
            : base(other)
        {
        }

        #endregion
    }
}
