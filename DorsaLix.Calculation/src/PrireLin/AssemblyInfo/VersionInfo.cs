/*
 * Holds the module version string as an internal constant that is visible only within this
 * assembly.
 */
using System;

namespace PrireLin.AssemblyInfo
{
    class VersionInfo
    {
        internal const String ModuleVersion = "1.0.34.16715";
    }
}
