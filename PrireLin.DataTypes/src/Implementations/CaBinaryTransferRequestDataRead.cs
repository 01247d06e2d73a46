using System;
using System.Collections;


namespace PrireLin.DataTypes.Implementations
{
    #region using

    #endregion

    /// <summary>
    /// This class overhelm the base class and stores the "Read"-Requests
    /// </summary>

    [Serializable]
    public class CaBinaryTransferRequestDataRead : CaBinaryTransferRequestData, IDisposable
    {
        protected string[] _Parameters;

        // Property sets taken over from another instance by the copy constructor; their owner disposes them.
        [NonSerialized]
        private ArrayList _SharedPropertySets;
        public string[] Parameters
        {
            get { return _Parameters;}
            set {_Parameters = value;}
        }

        public CaBinaryTransferRequestDataRead()
        {

        }

        public CaBinaryTransferRequestDataRead(CaBinaryTransferRequestDataRead other) : this()
        {
            // Copy constructor: the parameter array is cloned, so the copy's array is separate.
            // The argument and snapped-parameter tables and the property-set list are new
            // containers that share the same entries. A null Parameters stays null.
            _Parameters = other.Parameters == null ? null : (string[])other.Parameters.Clone();
            _Arguments = new Hashtable(other._Arguments);
            _SnappedParameters = new Hashtable(other._SnappedParameters);
            _BlockInstance = other._BlockInstance;
            _CaBinaryTransferPropertySets = new ArrayList(other._CaBinaryTransferPropertySets);
            _SharedPropertySets = new ArrayList(other._CaBinaryTransferPropertySets);
        }

        /// <summary>
        /// Accepts only CaBinaryTransferPropertySetRead instances, so every entry here can be
        /// treated as a read set. Any other type throws.
        /// </summary>
        public void Add(CaBinaryTransferPropertySet propertySet)
        {
            if (propertySet is CaBinaryTransferPropertySetRead)
            {
                _CaBinaryTransferPropertySets.Add(propertySet);
            }
            else
            {
                throw new Exception("ToDO [JDO]: wrong class type, needed is CaBinaryTransferPropertySetRead");
            }
        }

        public CaBinaryTransferRequestDataRead Clone()
        {
            return new CaBinaryTransferRequestDataRead(this);
        }

        #region IDisposable Members

        /// <summary>
        /// Each property set not shared from another instance is disposed and the list is then set to null. A later Add or Clone on
        /// this instance would fail on the null list.
        /// </summary>
        public void Dispose()
        {
            Parameters = null;
            Arguments.Clear();
            if (_CaBinaryTransferPropertySets != null)
            {
                foreach (CaBinaryTransferPropertySet lPropertySet in _CaBinaryTransferPropertySets)
                {
                    if (_SharedPropertySets == null || !_SharedPropertySets.Contains(lPropertySet))
                        lPropertySet.Dispose();
                }
                _CaBinaryTransferPropertySets = null;
            }
        }
        #endregion
    }
}
