namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    /// <summary>
    /// Class that provides information about the current version of the Module.
    /// </summary>
    internal class VersionInfo
    {
        /// <summary>
        /// Constant string read as the module's recorded version; it is compiled into callers, so
        /// change it together with them.
        /// </summary>
        internal const string ModuleVersion = "1.1.2.16706";
    } // End class VersionInfo
} // End namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
