/*
 * Holds build version constants; RevisionNumber repeats the last part of ModuleVersion.
 */
namespace PrireLin.AssemblyInfo
{
    internal class VersionInfo
    {
        internal const string ModuleVersion = "1.0.34.16715";
    }
}

namespace PrireLin.AssemblyInfo.RevisionNr
{
    public class AssemblyVersionRevisionNumber
    {
        public const string RevisionNumber = "16715";
    }
}
