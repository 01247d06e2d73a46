namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.GUI.ModuleInformation
{
    /// <summary>
    /// This class contains all static strings that are used within the module.
    /// By the utilization of this class it is guaranteed that an adopt of naming strings must be changed only at this point.
    /// </summary>
    internal sealed class ModuleProperties
    {
        /// <summary>
        /// The private constructor prevents instances, so the class serves only as a holder for its
        /// nested constant classes.
        /// </summary>
        private ModuleProperties()
        { }
        /// <summary>
        /// Contains all module internal used function identifiers (function names), that must to be maintained within the carma specification.
        /// within the carma specification. They are used or can be used to get access to carma specification using parts.
        /// </summary>
        internal sealed class FunctionIdentifier
        {
            /// <summary>
            /// Start comparison of two datasets (selection of whole dataset folder).
            /// </summary>
            internal const string CompareDatasets = "CMP_StartCompare";
        }
        /// <summary>
        /// Contains all known attributes, which may (but must not) to be set at configuration elements
        /// in the configuration file of the port module.
        /// </summary>
        internal sealed class ConfigurationAttributes
        {
            /// <summary>
            /// Defines the path to the default dataset folder, which has to be entered by user when offline.
            /// </summary>
            internal const string DefaultFileDirectory = "DefaultFileDirectory";
            /// <summary>
            /// Defines if Offline is available or not when module started.
            /// </summary>
            internal const string EnableOffline = "EnableOffline";
            /// <summary>
            /// Defines if Online is available or not when module started.
            /// </summary>
            internal const string EnableOnline = "EnableOnline";
            /// <summary>
            /// Defines if the menu item File should be visible or not.
            /// </summary>
            internal const string EnableFile = "EnableFile";
        }
    }
}
