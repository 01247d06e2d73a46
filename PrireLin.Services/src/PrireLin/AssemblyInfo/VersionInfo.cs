/*
 * Holds version and revision numbers as const strings, which compile into callers, so dependents
 * need rebuilding when they change.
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
