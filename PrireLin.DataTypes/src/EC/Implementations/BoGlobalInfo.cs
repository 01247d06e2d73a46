using System;
using System.Xml.Serialization;

namespace PrireLin.DataTypes.EC.Implementations
{
    /// <summary>
    /// Global info of an envelope curve data set: the DTM and the device it was recorded with and the resource
    /// domains stored with it. Kept as XML in the data set, so every property is read/write.
    /// </summary>
    [Serializable()]
    [XmlRootAttribute("GlobalInfo")]
    public class BoGlobalInfo
    {
        #region Members

        protected string _DtmType;
        protected string _DtmSubtype;
        protected string _DeviceId;
        protected string _DeviceVersion;
        protected BoResourceDomain[] _ResourceDomains;

        #endregion // Members

        #region Constructors

        /// <summary>
        /// Default constructor (also used by the XmlSerializer).
        /// </summary>
        public BoGlobalInfo()
        {
            _DtmType = "";
            _DtmSubtype = "";
            _DeviceId = "";
            _DeviceVersion = "";
            _ResourceDomains = new BoResourceDomain[] { };
        }

        /// <summary>
        /// Copy constructor for cloning; the resource domains are copied too.
        /// </summary>
        public BoGlobalInfo(BoGlobalInfo source)
        {
            _DtmType = source._DtmType;
            _DtmSubtype = source._DtmSubtype;
            _DeviceId = source._DeviceId;
            _DeviceVersion = source._DeviceVersion;
            if (source._ResourceDomains == null)
            {
                _ResourceDomains = null;
            }
            else
            {
                _ResourceDomains = new BoResourceDomain[source._ResourceDomains.Length];
                for (int i = 0; i < _ResourceDomains.Length; i++)
                {
                    _ResourceDomains[i] = source._ResourceDomains[i] == null ? null : new BoResourceDomain(source._ResourceDomains[i]);
                }
            }
        }

        #endregion // Constructors

        #region Properties

        public string DtmType
        {
            get { return _DtmType; }
            set { _DtmType = value; }
        }

        public string DtmSubtype
        {
            get { return _DtmSubtype; }
            set { _DtmSubtype = value; }
        }

        public string DeviceId
        {
            get { return _DeviceId; }
            set { _DeviceId = value; }
        }

        public string DeviceVersion
        {
            get { return _DeviceVersion; }
            set { _DeviceVersion = value; }
        }

        [XmlArray("ResourceDomains")]
        [XmlArrayItem("ResourceDomain")]
        public BoResourceDomain[] ResourceDomains
        {
            get { return _ResourceDomains; }
            set { _ResourceDomains = value; }
        }

        #endregion // Properties

        #region Public methods

        public virtual BoGlobalInfo Clone()
        {
            return new BoGlobalInfo(this);
        }

        public override string ToString()
        {
            return String.Format("{0} / {1} ({2} {3})", _DtmType, _DtmSubtype, _DeviceId, _DeviceVersion);
        }

        #endregion // Public methods
    }
}
