/*
 * Holds the module version string as a compile-time constant.
 */
namespace PrireLin.AssemblyInfo
{
	internal class VersionInfo
	{
		internal const string ModuleVersion = "1.0.34.16715";
	}
}
