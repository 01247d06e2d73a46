/*
 * Builds the string keys that name top-level functions and module dialogs, plus each module's
 * enabled, visible and locked state. A small set of alias constants is the single source for every
 * key: the readonly fields combine an alias with a "Functions." prefix and, for state keys, a
 * suffix. Changing an alias therefore renames the function key and all of its state keys together.
 * The class holds no other state and has no methods.
 */
namespace LORVINOR.CoDIA.Base.Common.Data.Types.Enumeration
{
    /// <summary>
    /// Mixes const fields, which belong to the type, with readonly instance fields. The readonly
    /// keys exist only on an instance, and each new instance formats its own strings when it is
    /// constructed. Unlike the consts, they cannot be used as attribute arguments or switch case
    /// labels.
    /// </summary>
    public class StateControllerConstString
    {
        /// <summary>
        /// Uses a "Structure." prefix instead of the "Functions." prefix that the module keys below
        /// use.
        /// </summary>
        public const string TopLevelFunctions = "Structure.TopLevelFunctions";

        #region Top level functions
        /// <summary>
        /// These four operation names are used as they stand; no prefix or suffix is added to them.
        /// </summary>
        public const string FMStartOnlineHelp = "StartOnlineHelp";
        public const string FMPasteClipboardData = "PasteClipboardData";
        public const string FMWriteGenericDeviceData = "WriteGenericDeviceData";
        public const string FMExtractRangeData = "ExtractRangeData";

        /// <summary>
        /// These aliases are the building blocks for every readonly key below. Editing one silently
        /// changes the function key and all of its state keys, so anything that stores or compares
        /// those keys must change with it.
        /// </summary>
        public const string FMECModulAlias = "EC_Dialog";
        public const string FMEVModulAlias = "EV_Dialog";
        public const string FMLinOnModulAlias = "LinOnline";
        public const string FMLinOffModulAlias = "LinOffline";
        public const string FMUDMModulAlias = "UDM_Dialog";
        public const string FMOCPModulAlias = "OneClickPrint_GUI";
        public const string FMCMPModulAlias = "Compare_Dialog";
        public const string FMHRUpdateAlias = "HR_Update";
        public const string FMHRModulAlias = "HistoROM_Dialog";
        public const string FMCONCModulAlias = "Concentration_Dialog";
        public const string FMViscosityModulAlias = "Viscosity_Dialog";
        public const string FMLinearizationModulAlias = "Linearization_Dialog";
        public const string FMABOUTModulAlias = "AboutBox_Dialog";
        public const string FMModulesVisibilityAlias = "VisibilityInToolbar";

        /// <summary>
        /// Each function key is "Functions." followed by the alias, for example
        /// "Functions.EC_Dialog". The linearization and toolbar-visibility aliases get no plain
        /// function key.
        /// </summary>
        public readonly string FMECModulFunction = string.Format("Functions.{0}",FMECModulAlias);
        public readonly string FMEVModulFunction = string.Format("Functions.{0}",FMEVModulAlias);
        public readonly string FMLinOnModulFunction = string.Format("Functions.{0}", FMLinOnModulAlias);
        public readonly string FMLinOffModulFunction = string.Format("Functions.{0}", FMLinOffModulAlias);
        public readonly string FMUDMModulFunction = string.Format("Functions.{0}", FMUDMModulAlias);
        public readonly string FMOCPModulFunction = string.Format("Functions.{0}", FMOCPModulAlias);
        public readonly string FMCMPModulFunction = string.Format("Functions.{0}", FMCMPModulAlias);
        public readonly string FMHRUpdateFunction = string.Format("Functions.{0}", FMHRUpdateAlias);
        public readonly string FMHRModulFunction = string.Format("Functions.{0}", FMHRModulAlias);
        public readonly string FMCONCModulFunction = string.Format("Functions.{0}", FMCONCModulAlias);
        public readonly string FMViscosityModulFunction = string.Format("Functions.{0}", FMViscosityModulAlias);
        public readonly string FMABOUTModulFunction = string.Format("Functions.{0}", FMABOUTModulAlias);

        /// <summary>
        /// Each enabled key adds ".IsEnabled" to the function key, for example
        /// "Functions.EC_Dialog.IsEnabled" for the EC alias.
        /// </summary>
        public readonly string FMECEnabledFunc = string.Format("Functions.{0}.IsEnabled",FMECModulAlias);
        public readonly string FMEVEnabledFunc = string.Format("Functions.{0}.IsEnabled", FMEVModulAlias);
        public readonly string FMLinOnEnabledFunc = string.Format("Functions.{0}.IsEnabled", FMLinOnModulAlias);
        public readonly string FMLinOffEnabledFunc = string.Format("Functions.{0}.IsEnabled", FMLinOffModulAlias);
        public readonly string FMUDMEnabledFunc = string.Format("Functions.{0}.IsEnabled", FMUDMModulAlias);
        public readonly string FMOCPEnabledFunc = string.Format("Functions.{0}.IsEnabled", FMOCPModulAlias);
        public readonly string FMCMPEnabledFunc = string.Format("Functions.{0}.IsEnabled", FMCMPModulAlias);
        public readonly string FMHRUpdateEnabledFunc = string.Format("Functions.{0}.IsEnabled", FMHRUpdateAlias);
        public readonly string FMHREnabledFunc = string.Format("Functions.{0}.IsEnabled", FMHRModulAlias);
        public readonly string FMCONCEnabledFunc = string.Format("Functions.{0}.IsEnabled", FMCONCModulAlias);
        public readonly string FMViscosityEnabledFunc = string.Format("Functions.{0}.IsEnabled", FMViscosityModulAlias);
        public readonly string FMABOUTEnabledFunc = string.Format("Functions.{0}.IsEnabled", FMABOUTModulAlias);

        /// <summary>
        /// Despite its name, this key ends in ".IsEnabled", giving
        /// "Functions.VisibilityInToolbar.IsEnabled". The toolbar-visibility alias has no
        /// ".IsVisible" key. The rest of this group uses ".IsVisible", for example
        /// "Functions.EV_Dialog.IsVisible".
        /// </summary>
        public readonly string FMModulesVisibilityFunc = string.Format("Functions.{0}.IsEnabled", FMModulesVisibilityAlias);
        public readonly string FMECVisibleFunc = string.Format("Functions.{0}.IsVisible", FMECModulAlias);
        public readonly string FMEVVisibleFunc = string.Format("Functions.{0}.IsVisible", FMEVModulAlias);
        public readonly string FMLinOnVisibleFunc = string.Format("Functions.{0}.IsVisible", FMLinOnModulAlias);
        public readonly string FMLinOffVisibleFunc = string.Format("Functions.{0}.IsVisible", FMLinOffModulAlias);
        public readonly string FMUDMVisibleFunc = string.Format("Functions.{0}.IsVisible", FMUDMModulAlias);
        public readonly string FMOCPVisibleFunc = string.Format("Functions.{0}.IsVisible", FMOCPModulAlias);
        public readonly string FMCMPVisibleFunc = string.Format("Functions.{0}.IsVisible", FMCMPModulAlias);
        public readonly string FMHRUpdateVisibleFunc = string.Format("Functions.{0}.IsVisible", FMHRUpdateAlias);
        public readonly string FMHRVisibleFunc = string.Format("Functions.{0}.IsVisible", FMHRModulAlias);
        public readonly string FMCONCVisibleFunc = string.Format("Functions.{0}.IsVisible", FMCONCModulAlias);
        /// <summary>
        /// The linearization alias gets enabled, visible and locked keys here but no plain function
        /// key, for example "Functions.Linearization_Dialog.IsLocked".
        /// </summary>
        public readonly string FMLinearizationEnabledFunc = string.Format("Functions.{0}.IsEnabled",FMLinearizationModulAlias);
        public readonly string FMLinearizationVisibleFunc = string.Format("Functions.{0}.IsVisible", FMLinearizationModulAlias);
        public readonly string FMLinearizationLockedFunc = string.Format("Functions.{0}.IsLocked", FMLinearizationModulAlias);
        public readonly string FMViscosityVisibleFunc = string.Format("Functions.{0}.IsVisible", FMViscosityModulAlias);
        public readonly string FMABOUTVisibleFunc = string.Format("Functions.{0}.IsVisible", FMABOUTModulAlias);

        /// <summary>
        /// ".IsLocked" keys exist for only four aliases: HistoROM, concentration and viscosity
        /// here, plus linearization above. For example, this one is
        /// "Functions.HistoROM_Dialog.IsLocked".
        /// </summary>
        public readonly string FMHRLockedFunc = string.Format("Functions.{0}.IsLocked", FMHRModulAlias);
        public readonly string FMCONCLockedFunc = string.Format("Functions.{0}.IsLocked", FMCONCModulAlias);
        public readonly string FMViscosityLockedFunc = string.Format("Functions.{0}.IsLocked", FMViscosityModulAlias);
        #endregion Top level functions
    }
}
