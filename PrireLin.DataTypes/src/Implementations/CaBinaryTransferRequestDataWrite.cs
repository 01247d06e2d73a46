/*
 * Holds a write request whose property set list accepts only write property sets. The list and the
 * rest of the request state come from the base class.
 */
using System;

namespace PrireLin.DataTypes.Implementations
{
    #region using

    #endregion

    /// <summary>
    /// This class overhelm the base class and stores the "Write"-Requests
    /// </summary>
    [Serializable]
    public class CaBinaryTransferRequestDataWrite : CaBinaryTransferRequestData
    {
        public void Add(CaBinaryTransferPropertySet propertySet)
        {
            // Any other type is rejected with an exception, and so is null, because a null
            // reference never passes an is test.
            if (propertySet is CaBinaryTransferPropertySetWrite)
            {
                _CaBinaryTransferPropertySets.Add(propertySet);
            }
            else
            {
                throw new Exception("ToDO [JDO]: wrong class type, needed is CaBinaryTransferPropertySetWrite");
            }
        }
     }
}
