namespace PrireLin.AssemblyInfo.RevisionNr
{
    /// <summary>
    /// Revision number of the assembly version
    /// </summary>
    public class AssemblyVersionRevisionNumber
    {
        /// <summary>
        /// Must equal the last component of VersionInfo.ModuleVersion.
        /// </summary>
        public const string RevisionNumber = "16715";
    }
}
