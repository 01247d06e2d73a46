/*
 * Holds the module version and its revision number as compile-time string constants in two classes
 * that carry no other members.
 */
namespace PrireLin.AssemblyInfo {
  internal class VersionInfo {
    internal const string ModuleVersion = "1.0.34.16715";

    public VersionInfo() {
    }
  }
}

namespace PrireLin.AssemblyInfo.RevisionNr {
  public class AssemblyVersionRevisionNumber {
    /// <summary>
    /// Equals the last dot-separated part of ModuleVersion.
    /// </summary>
    public const string RevisionNumber = "16715";

    public AssemblyVersionRevisionNumber() {
    }
  }
}
