namespace PrireLin.AssemblyInfo
{
    /// <summary>
    /// provides module version information
    /// </summary>
    class VersionInfo
    {
        /// <summary>
        /// version of this assembly
        /// </summary>
        internal const string ModuleVersion  = "1.0.34.16715";
    }
}
