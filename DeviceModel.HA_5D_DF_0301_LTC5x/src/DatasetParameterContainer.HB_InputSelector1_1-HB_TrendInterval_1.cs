/*
 * Supplies, for three parameters of the partial dataset container class, the fixed list of
 * decorator attributes that describes each one. The attributes cover HART communication number,
 * visibility, help page, default, allowed values or range, validation rule, the other parameters
 * it depends on, dataset membership, label and user level. Each private static method builds a new
 * array on every call, so no state is shared between calls or callers. The lists differ by
 * parameter: the input selector takes its choices from an enumeration, and the trend interval is a
 * float with a range and unit. The trend storage time is marked not persistent and has no dataset
 * affinity.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x {
    using global::CoDIA.BasicDataTypes;
    using global::CoDIA.Services;
    using global::CoDIA.Infrastructure;
    using global::CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces;
    using global::CoDIA.Extension.EDDDataTypes;
    using global::CoDIA.Extension.DataTypes;
    using global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
    using global::CoDIA.Extension.Frameworks.DataObjects.Attributes;
    using global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies;
    using global::CoDIA.Extension.Frameworks.DataObjects.Rules;
    using global::CoDIA.Extension.Frameworks.DataObjects.Framework;
    using global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
    
    public partial class DatasetParameterContainer : global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectContainerBase {
        
        
        
        
        
        
        /// <summary>
        /// Builds the attribute list for input selector trend channel 1. Its allowed values come
        /// from HistoRomInputSelector_ENUM16 and are checked by EDDEnumValidationRule. The
        /// dependency attribute names five other parameters by string.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] HB_InputSelector1_1_Attrs() {
            // The explicit ushort cast below turns the int literal 33004 into the 16-bit value the
            // U16 default expects; 33004 fits within 0 to 65535.
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                    new CommunicationConfigHARTAttribute(294),
                    new NotVisibleAttribute(),
                    new ConstantHelpLinkAttribute("HB_InputSelector1_1_1.html"),
                    new ConstantU16DefaultAttribute(((ushort)(33004))),
                    new DynamicEDDEnumeratedListAttribute(typeof(HistoRomInputSelector_ENUM16)),
                    new ConstraintAttribute(typeof(EDDEnumValidationRule)),
                    new DependencyAttribute(typeof(HB_InputSelector1_1_GlobalDep), "CurrentOutput_ActInstance", "LocalUserLevel", "SB_MeasurementMode_1", "STD_LockingState_1", "STD_SWOptionActiveOverview_1"),
                    new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter),
                    new ConstantLabelAttribute("DeviceModelResources", "41_AssignChannelX_1", "e9df88a6-e0d5-9897-a84b-6b976a6f8671", "Assign channel 1 (41)", "Input selector trend channel 1"),
                    new UserLevelAttribute(1, 2)};
        }
        
        /// <summary>
        /// Builds the attribute list for trend storage time. Unlike the other two parameters, it
        /// carries NotPersistentAttribute and DeviceReadableWritableAttribute(true, false), and it
        /// has no dataset affinity, default or range. It also uses UserLevelValidityAttribute
        /// rather than UserLevelAttribute.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] HB_TrendStorageTime_1_Attrs() {
            // The help link is an empty string here, while the other two parameters name an html
            // page.
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                    new NotPersistentAttribute(),
                    new DeviceReadableWritableAttribute(true, false),
                    new CommunicationConfigHARTAttribute(304),
                    new NotVisibleAttribute(),
                    new ConstantHelpLinkAttribute(""),
                    new ConstraintAttribute(typeof(U32MinMaxRule)),
                    new DependencyAttribute(typeof(HB_TrendStorageTime_1_GlobalDep), "STD_SWOptionActiveOverview_1"),
                    new ConstantLabelAttribute("DeviceModelResources", "TrendStorageTime", "e9c1b9ab-04dd-aec0-656c-5da168688a90", "Trend storage time", "Storagetime for the latest trendbuffer input"),
                    new UserLevelValidityAttribute(1)};
        }
        
        /// <summary>
        /// Builds the attribute list for the trend logging interval, a float in seconds with
        /// default 30, which lies inside the constant range 1 to 3600. It shares dataset affinity 3
        /// and the container's _String_UpDownloadDatasetParameter string with the input selector.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] HB_TrendInterval_1_Attrs() {
            // In printf notation, the edit format "6.1f" gives a field six characters wide with
            // one decimal, so the default 30 shows as "  30.0".
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                    new CommunicationConfigHARTAttribute(301),
                    new NotVisibleAttribute(),
                    new ConstantHelpLinkAttribute("HB_TrendInterval_1_1.html"),
                    new ConstantFloatDefaultAttribute(30F),
                    new ConstantRangeAttribute(1F, 3600F),
                    new ConstantEDDEditDisplayFormatAttribute("6.1f"),
                    new ConstantUnitAttribute("DeviceModelResources", "Second_s", "71541455-b233-0305-07de-13330322322a", "s", "UNIT"),
                    new ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001F),
                    new DependencyAttribute(typeof(HB_TrendInterval_1_GlobalDep), "STD_LockingState_1", "STD_SWOptionActiveOverview_1"),
                    new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter),
                    new ConstantLabelAttribute("DeviceModelResources", "LoggingInterval", "e5eea976-a961-7f63-7863-5c9452769b95", "Logging interval", "interval for trend logging"),
                    new UserLevelAttribute(1, 2)};
        }
    }
}
