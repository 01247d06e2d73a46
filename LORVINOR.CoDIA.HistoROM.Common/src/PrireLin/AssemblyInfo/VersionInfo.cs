/*
 * Holds the module version and, separately, its revision number, which equals the version's last
 * part.
 */
namespace PrireLin.AssemblyInfo{
internal class VersionInfo {
internal const string ModuleVersion = "1.0.34.16715";
}
}

namespace PrireLin.AssemblyInfo.RevisionNr {
  public class AssemblyVersionRevisionNumber {
    public const string RevisionNumber = "16715";
  }
}
