using System.Xml;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Exceptions;

namespace DorsaLix.BO.DescriptionServices
{
	/// <summary>
	/// The DescEnvironment owns shared resources between the nodes of the EnvelopeCurve description model.
	/// </summary>
	public class DescEnvironment
	{
		/// <summary>
		/// One instance is shared by all description nodes of a document, so they resolve ec:
		/// prefixes and the schema version the same way.
		/// </summary>
		public DescEnvironment(IDescriptionSatelliteLoader satelliteLoader, XmlNamespaceManager nsm, VersionNumberDesc schemaVersion)
		{
			_SatelliteLoader = satelliteLoader;
			_NamespaceManager = nsm;
			_SchemaVersion = schemaVersion;
		}

		public IDescriptionSatelliteLoader SatelliteLoader 
		{
			get
			{
				return _SatelliteLoader;
			}
		}

		public XmlNamespaceManager NamespaceManager
		{
			get
			{
				return _NamespaceManager;
			}
		}

		public VersionNumberDesc SchemaVersion
		{
			get
			{
				return _SchemaVersion;
			}
		}

		/**
		 * Compares the (major, minor) version of the document (passed in) with the version of the schema.
		 * @return  -1 if the schema-version is less than the document version, 
		 *           0 if the schema-version is equal to the document version,
		 *          +1 if the schema-version is greater than the document version.
		 */
		public int CompareVersion(uint major, uint minor) 
		{
			// Missing parts count as 0, so a schema version "2" compares like 2.0; parts beyond
			// the minor are ignored, e.g. schema 1.3.7 against (1, 3) gives 0.
			uint[] parts = _SchemaVersion.Parts;
			uint schemaMajor = parts.Length < 1?0:parts[0];
			uint schemaMinor = parts.Length < 2?0:parts[1];

			// Major decides first; minor only matters when majors are equal, e.g. schema 2.0
			// against (1, 9) gives +1.
			if(schemaMajor < major) 
			{
				return -1;
			}
			if(schemaMajor > major)
			{
				return 1;
			}
			if(schemaMinor < minor)
			{
				return -1;
			}
			if(schemaMinor > minor)
			{
				return 1;
			}
			return 0;
		}

		protected IDescriptionSatelliteLoader _SatelliteLoader;
		protected XmlNamespaceManager _NamespaceManager;
		protected VersionNumberDesc _SchemaVersion;
	}
}
