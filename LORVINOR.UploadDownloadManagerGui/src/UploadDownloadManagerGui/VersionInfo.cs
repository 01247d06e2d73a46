/*
 * Holds the module version string as a compile-time constant.
 */
namespace UploadDownloadManagerGui
{
    class VersionInfo
    {
        /// <summary>
        /// Being const, this value is copied into each referencing call site.
        /// </summary>
        internal const string ModuleVersion = "1.2.49.16706";
    }
}
