namespace PrireLin.AssemblyInfo
{
    /// <summary>Holds the module version of this assembly.</summary>
    internal class VersionInfo
    {
        /// <summary>
        /// The last part of this version string matches RevisionNumber below, so change both
        /// together.
        /// </summary>
        internal const string ModuleVersion = "1.0.34.16715";
    }
}

namespace PrireLin.AssemblyInfo.RevisionNr
{
    /// <summary>Holds the revision number of this assembly.</summary>
    public class AssemblyVersionRevisionNumber
    {
        /// <summary>
        /// Keep this value equal to the last part of ModuleVersion.
        /// </summary>
        public const string RevisionNumber = "16715";
    }
}
