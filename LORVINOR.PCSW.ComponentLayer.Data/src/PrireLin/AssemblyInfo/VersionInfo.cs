/*
 * String constants for the module version and its revision number; the revision repeats the
 * version's last component.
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
