/*
 * Holds the module version string as a compile-time constant visible only inside this assembly.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_D3_0101_LCR20
{
    internal class VersionInfo
    {
        internal const string ModuleVersion = "1.1.2.16706";
    }
}
