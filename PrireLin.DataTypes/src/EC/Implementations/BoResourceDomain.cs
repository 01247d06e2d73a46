using System;
using System.Xml.Serialization;
using CoDIA.Infrastructure.DesignByContract;

namespace PrireLin.DataTypes.EC.Implementations
{
    /// <summary>
    /// Class for a resource domain for a logging device.
    /// </summary>
    [Serializable()]
    [XmlRootAttribute("ResourceDomain")]
    public class BoResourceDomain
    {
        #region Members

        /// <summary>
        /// Pairs a resource domain id with its namespace. Both are written as XML attributes of a
        /// ResourceDomain element.
        /// </summary>
        protected string _Id;
        protected string _Namespace;

        #endregion // Members

        #region Constructors

        /// <summary>
        /// Default constructor.
        /// </summary>
        public BoResourceDomain()
        {
            // XmlSerializer needs this parameterless constructor; both values start empty.
            _Id = "";
            _Namespace = "";
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="id">Id.</param>
        /// <param name="nameSpace">Namespace.</param>
        public BoResourceDomain(string id, string nameSpace)
        {
            _Id = id;
            _Namespace = nameSpace;
        }

        /// <summary>
        /// Special purpose copy constructor for cloning instances of the class.
        /// </summary>
        /// <param name="source">Source instance.</param>
        public BoResourceDomain(BoResourceDomain source)
        {
            // Strings are immutable, so this copy is fully independent of the source.
            _Id = source._Id;
            _Namespace = source._Namespace;
        }

        #endregion // Constructors

        #region Properties

        [XmlAttribute]
        public string Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        [XmlAttribute]
        public string Namespace
        {
            get { return _Namespace; }
            set { _Namespace = value; }
        }

        #endregion // Properties
    }
}
