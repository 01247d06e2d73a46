// Stand-in for the CoDIA library (CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationBaseModules), written from this project's callers.
namespace CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationBaseModules
{
    /// <summary>Constants of the device application base modules.</summary>
    public static class Constants
    {
        /// <summary>What a message closes when it is acknowledged.</summary>
        public enum ClosingLevels
        {
            None,
            Dialog,
            Application
        }
    }
}
