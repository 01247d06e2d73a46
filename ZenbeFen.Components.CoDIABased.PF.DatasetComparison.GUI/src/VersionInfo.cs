/*
 * Holds the module's version string as an internal compile-time constant.
 */
namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.GUI
{
  class VersionInfo 
  {
    internal const string ModuleVersion = "1.2.45.8294";
  }
}
