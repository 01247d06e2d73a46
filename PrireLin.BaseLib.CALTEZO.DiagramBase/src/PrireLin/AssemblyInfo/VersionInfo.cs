/*
 * Holds the module version and its revision number as compile-time constants.
 */
namespace PrireLin.AssemblyInfo {
    /// <summary>
    /// Verwaltet Versions-/Reinstall-Infos (Modul)
    /// </summary>
    internal class VersionInfo {
        internal const string ModuleVersion = "1.0.34.16715";
    }
}
namespace PrireLin.AssemblyInfo.RevisionNr {
    public class AssemblyVersionRevisionNumber {
        /// <summary>
        /// Equals the last part of ModuleVersion, so change both together.
        /// </summary>
        public const string RevisionNumber = "16715";
    }
}
