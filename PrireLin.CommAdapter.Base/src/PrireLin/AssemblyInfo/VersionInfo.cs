namespace PrireLin.AssemblyInfo
{
    /// <summary>
    /// Holds the formal asssembly version
    /// CreateWorkerProcess Tool either uses a constant value or regular expression to extract the current ModuleVersion 
    /// See RenteNia.ps1 functions 
    ///     UpdateVersions4Modules_AssemblyInfo and UpdateVersions4Modules_ModuleVersionOnly
    /// </summary>
    class VersionInfo
    {
        /// <summary>
        /// use all digits for bit-blob MODULE_VERSION (used for creating download files)
        /// </summary>
        internal const string ModuleVersion = "1.0.34.16715";
    }
}
