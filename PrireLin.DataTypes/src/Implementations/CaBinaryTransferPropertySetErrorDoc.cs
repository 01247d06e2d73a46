using System;
using PrireLin.DataTypes.Enumerations;

namespace PrireLin.DataTypes.Implementations
{
    /// <summary>
    /// Binary transfer property set for error document.
    /// </summary>
    [Serializable]
    public class CaBinaryTransferPropertySetErrorDoc : CaBinaryTransferPropertySetRead
    {
        /// <summary>
        /// Field initializers run in every constructor, so every instance, copies included, starts
        /// with ItemId 5. Equals does not look at it, and the tag is the same ReadSMData used by
        /// other sets.
        /// </summary>
        public int ItemId = 5;
        #region Public interface

        /// <summary>
        /// Default constructor.
        /// </summary>
        public CaBinaryTransferPropertySetErrorDoc()
            : base(CaTransactionIdTag.ReadSMData)
        {
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="other">Source to use for cloning.</param>
        public CaBinaryTransferPropertySetErrorDoc(CaBinaryTransferPropertySetErrorDoc other)
            : base(other)
        {
        }

        #endregion
    }
}
