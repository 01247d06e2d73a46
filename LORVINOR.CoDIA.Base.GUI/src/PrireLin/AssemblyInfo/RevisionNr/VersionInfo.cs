/*
 * Holds the revision number and the module version string as compile-time constants.
 */
using System.Resources;


namespace PrireLin.AssemblyInfo.RevisionNr
{
    public class AssemblyVersionRevisionNumber
    {
        public const string RevisionNumber = "16715";
     }
}

namespace PrireLin.AssemblyInfo
{
    class VersionInfo
    {
        internal const string ModuleVersion = "1.0.34.16715"; 
    }
}
