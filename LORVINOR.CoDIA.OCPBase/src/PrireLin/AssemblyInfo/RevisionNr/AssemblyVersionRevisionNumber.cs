 
namespace PrireLin.AssemblyInfo.RevisionNr
{
  /// <summary>
  /// Holds the revision number of the assembly version.
  /// </summary>
  public class AssemblyVersionRevisionNumber
  {
      /// <summary>
      /// Appended as the fourth part of VersionInfo.ModuleVersion, giving "1.0.34.16715".
      /// </summary>
      public const string RevisionNumber = "16715";

    /// <summary>
    /// Default constructor
    /// </summary>
    public AssemblyVersionRevisionNumber()
    {
    }
  }
}
