namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO 
{
    /// <summary>
    /// provides version information about this assembly
    /// </summary>
    class VersionInfo
    {
        /// <summary>
        /// Version string exposed inside this assembly.
        /// </summary>
        internal const string ModuleVersion = "1.2.45.8294";
    }
}
