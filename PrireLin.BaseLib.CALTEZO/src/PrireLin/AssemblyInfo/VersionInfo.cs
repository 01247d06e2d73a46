/*
 * Holds the module version as an internal compile-time string constant.
 */
namespace PrireLin.AssemblyInfo
{
    class VersionInfo
    {
        //ProductInfo
        internal const string ModuleVersion = "1.0.34.16715";
    }
}
