/*
 * Builds the metadata for a set of device parameters in the partial DatasetParameterContainer
 * class. For each parameter, a private static factory returns a fresh array of decorator
 * attributes: a HART communication number, help link, default, value constraint, dependency and
 * refresh lists, dataset affinity, a resource-backed label and user-level settings. Dependency and
 * refresh lists name other parameters by string, so renaming a parameter means updating every list
 * that mentions it. Nothing in this document calls the factories. Two public data-object fields
 * for parameters named in those lists are also declared here.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x {
    using System;
    using System.Resources;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using global::CoDIA.Extension.Frameworks.DataObjects.Framework;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
    using global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes;
    using global::CoDIA.Extension.Frameworks.DataObjects.Attributes;
    using global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies;
    using global::CoDIA.Extension.Frameworks.DataObjects;
    using global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes;
    using global::CoDIA.Extension.Frameworks.DataObjects.DataObjects;
    using global::CoDIA.Extension.Frameworks.DataObjects.Constraints;
    using global::CoDIA.Extension.Frameworks.DataObjects.Rules;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects;
    
    
    public partial class DatasetParameterContainer : DataObjectContainerBase {
        
        #region DataMembers
        







        /// <summary>
        /// Enumerated 16-bit parameter whose attributes come from LE_LimiterMode_1_Attrs; the name
        /// "LE_LimiterMode_1" also appears in the dependency list of LE_LimitLo_1, so the field
        /// name and that string must stay in step.
        /// </summary>
        public EDDEnumerated16DataObject LE_LimiterMode_1;






        /// <summary>
        /// ASCII string parameter that no factory in this document describes; HO_LongTag_1 names it
        /// both in its refresh list and as the sole input of its offline dependency type.
        /// </summary>
        public EDDStringASCIIDataObject STD_ENPDeviceTag_1;





        #endregion
        
        #region DataObject creation
        /// <summary>
        /// Describes the SV selector. It uses HART number 286 and default 32856, and draws its
        /// choices at runtime from DeviceVariables_ENUM16, checked by EDDEnumValidationRule. The
        /// global dependency reads the local user level, measurement mode and locking state. The
        /// refresh list includes the parameter's own name alongside its assign and value
        /// counterparts.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] HO_SVSelector_1_Attrs() {
            // A new array is allocated on each call, so callers never share or mutate one instance
            // across parameters.
            return new DataObjectDecoratorAttributeBase[] {
                    new CommunicationConfigHARTAttribute(((System.Int16)(286))),
                    new ConstantHelpLinkAttribute("HO_SVSelector_1_1.html"),
                    new ConstantU16DefaultAttribute(((System.UInt16)(32856))),
                    new DynamicEDDEnumeratedListAttribute(((Type)(typeof(DeviceVariables_ENUM16)))),
                    new ConstraintAttribute(((Type)(typeof(EDDEnumValidationRule)))),
                    new DependencyAttribute(((Type)(typeof(HO_SVSelector_1_GlobalDep))), new string[] {
                                "LocalUserLevel",
                                "SB_MeasurementMode_1",
                                "STD_LockingState_1"}),
                    new RefreshParametersAttribute(new string[] {
                                "HO_SvAssign_1",
                                "HO_SVSelector_1",
                                "HO_SvValue_1"}),
                    new DatasetAffinityAttribute(7, _String_UpDownloadDatasetParameter),
                    new ConstantLabelAttribute("DeviceModelResources", "AssignSV", "436b2a59-bd7d-5b58-5b58-0a2209122719", "Assign SV", "no description available"),
                    new UserLevelAttribute(1, 2)};
        }

        /// <summary>
        /// Describes the HART polling address: a byte limited to 0 through 63 inclusive, with
        /// U8MinMaxRule applying that range. For example, 63 passes while 64 falls outside. Its
        /// only dependency input is the locking state, and its dataset affinity is 5 rather than
        /// the 7 used by the selectors.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] HO_PollingAddress_1_Attrs() {
            return new DataObjectDecoratorAttributeBase[] {
                    new CommunicationConfigHARTAttribute(((System.Int16)(265))),
                    new ConstantHelpLinkAttribute("HO_PollingAddress_1_1.html"),
                    new ConstantRangeAttribute(((System.Byte)(0)), ((System.Byte)(63))),
                    new ConstraintAttribute(((Type)(typeof(U8MinMaxRule)))),
                    new DependencyAttribute(((Type)(typeof(HO_PollingAddress_1_GlobalDep))), new string[] {
                                "STD_LockingState_1"}),
                    new DatasetAffinityAttribute(5, _String_UpDownloadDatasetParameter),
                    new ConstantLabelAttribute("DeviceModelResources", "HARTAddress", "ea7f5c45-7b70-5544-6153-548a3a797e9f", "HART address", "short address of the device for device identification on the HART bus"),
                    new UserLevelAttribute(1, 2)};
        }

        /// <summary>
        /// Describes the configuration change counter. It is the only parameter in this document
        /// marked not persistent. It is readable but not writable on the device, and its HART
        /// config gets an extra true flag. It has no dependency, refresh or dataset affinity
        /// attribute, and uses UserLevelValidityAttribute(1) instead of UserLevelAttribute.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] HO_ConfigChangedCounter_1_Attrs() {
            // Ordering mirrors the other factories except that the persistence and read/write
            // markers lead the array.
            return new DataObjectDecoratorAttributeBase[] {
                    new NotPersistentAttribute(),
                    new DeviceReadableWritableAttribute(true, false),
                    new CommunicationConfigHARTAttribute(((System.Int16)(284)), true),
                    new ConstantHelpLinkAttribute("HO_ConfigChangedCounter_1_1.html"),
                    new ConstraintAttribute(((Type)(typeof(U16MinMaxRule)))),
                    new ConstantLabelAttribute("DeviceModelResources", "ConfigurationCounter", "e0d7a1c7-21e6-ead9-e9a1-acd6aee7f6f9", "Configuration counter", "The Configuration Changed Counter will be incremented on every Parameter Changed Event."),
                    new UserLevelValidityAttribute(1)};
        }
        
        /// <summary>
        /// Same shape as the SV selector factory, but with HART number 287, default 32786 and the
        /// TV-named assign, selector and value parameters in the refresh list. Changes to one
        /// selector's dependency inputs are not picked up by the other, because each carries its
        /// own copy of the lists.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] HO_TVSelector_1_Attrs() {
            return new DataObjectDecoratorAttributeBase[] {
                    new CommunicationConfigHARTAttribute(((System.Int16)(287))),
                    new ConstantHelpLinkAttribute("HO_TVSelector_1_1.html"),
                    new ConstantU16DefaultAttribute(((System.UInt16)(32786))),
                    new DynamicEDDEnumeratedListAttribute(((Type)(typeof(DeviceVariables_ENUM16)))),
                    new ConstraintAttribute(((Type)(typeof(EDDEnumValidationRule)))),
                    new DependencyAttribute(((Type)(typeof(HO_TVSelector_1_GlobalDep))), new string[] {
                                "LocalUserLevel",
                                "SB_MeasurementMode_1",
                                "STD_LockingState_1"}),
                    new RefreshParametersAttribute(new string[] {
                                "HO_TvAssign_1",
                                "HO_TVSelector_1",
                                "HO_TvValue_1"}),
                    new DatasetAffinityAttribute(7, _String_UpDownloadDatasetParameter),
                    new ConstantLabelAttribute("DeviceModelResources", "TVAssign", "436b3d3c-8b88-6753-6f70-0a2209122719", "Assign TV", "no description available"),
                    new UserLevelAttribute(1, 2)};
        }

        /// <summary>
        /// Describes the device's long tag. The default is "LTC5x", and the regex ^.{0,32}$ accepts
        /// zero to 32 characters, matching EDDStringSizeAttribute(32). Two dependency attributes
        /// are attached: the global one reads the locking state, the offline one reads
        /// STD_ENPDeviceTag_1. Both a label and a tooltip-style help text come from the same
        /// resource set, each with an English fallback.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] HO_LongTag_1_Attrs() {
            // The regex and the string-size attribute both state the 32 limit, so changing the
            // length means editing both values.
            return new DataObjectDecoratorAttributeBase[] {
                    new CommunicationConfigHARTAttribute(((System.Int16)(261))),
                    new ConstantHelpLinkAttribute("HO_LongTag_1_1.html"),
                    new ConstantStringDefaultAttribute("LTC5x"),
                    new ConstantStringValidationRegexAttribute(@"^.{0,32}$"),
                    new ConstraintAttribute(((Type)(typeof(StringRegexValidationMatchRule)))),
                    new EDDStringSizeAttribute(((int)(32))),
                    new DependencyAttribute(((Type)(typeof(HO_LongTag_1_GlobalDep))), new string[] {
                                "STD_LockingState_1"}),
                    new RefreshParametersAttribute(new string[] {
                                "STD_ENPDeviceTag_1"}),
                    new DependencyAttribute(((Type)(typeof(HO_LongTag_1_OfflineDep))), new string[] {
                                "STD_ENPDeviceTag_1"}),
                    new DatasetAffinityAttribute(5, _String_UpDownloadDatasetParameter),
                    new ConstantLabelAttribute("DeviceModelResources", "DeviceTag", "77825249-af61-6e6c-0ae9-0626f3d314fd", "Device tag", "A 32 byte tag to identify the device within a system"),
                    new ConstantHelpAttribute("DeviceModelResources", "DeviceTag_TT", "7b5e535b-8b91-735d-4b4b-0c1ec106032a", "Enter tag for measuring point", "A 32 byte tag to identify the device within a system"),
                    new UserLevelAttribute(1, 2)};
        }
        
        /// <summary>
        /// Describes a 14-character read-only string, with HART number 475 plus the extra true
        /// flag, and a default made only of spaces. The regex ^.{0,14}$ allows up to 14 characters,
        /// in step with EDDStringSizeAttribute(14). The label text describes a dddd:hh:mm:ss
        /// layout, but the regex checks only length, not that format. Like the counter, it has no
        /// dependency list and uses UserLevelValidityAttribute(1).
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LE_PrimMinLev_TSString_1_Attrs() {
            return new DataObjectDecoratorAttributeBase[] {
                    new DeviceReadableWritableAttribute(true, false),
                    new CommunicationConfigHARTAttribute(((System.Int16)(475)), true),
                    new ConstantHelpLinkAttribute("LE_PrimMinLev_TSString_1_1.html"),
                    new ConstantStringDefaultAttribute("              "),
                    new ConstantStringValidationRegexAttribute(@"^.{0,14}$"),
                    new ConstraintAttribute(((Type)(typeof(StringRegexValidationMatchRule)))),
                    new EDDStringSizeAttribute(((int)(14))),
                    new ConstantLabelAttribute("DeviceModelResources", "TimeMinLevel", "cfcd8cb5-33df-ea67-6f14-6d814a759066", "Time min. level", "PrimMinLev_TS in dddd:hh:mm:ss format"),
                    new UserLevelValidityAttribute(1)};
        }
        
        /// <summary>
        /// Describes the level limiter mode: HART number 446 and default 33193, with a fixed
        /// enumeration list from LimiterMode_ENUM16 instead of a runtime-built one. Its only
        /// dependency input is the locking state. LE_LimitLo_1 lists this parameter among its own
        /// inputs, so changes here feed that limit's dependency.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LE_LimiterMode_1_Attrs() {
            return new DataObjectDecoratorAttributeBase[] {
                    new CommunicationConfigHARTAttribute(((System.Int16)(446))),
                    new ConstantHelpLinkAttribute("LE_LimiterMode_1_1.html"),
                    new ConstantU16DefaultAttribute(((System.UInt16)(33193))),
                    new ConstantEDDEnumeratedListAttribute(((Type)(typeof(LimiterMode_ENUM16)))),
                    new ConstraintAttribute(((Type)(typeof(EDDEnumValidationRule)))),
                    new DependencyAttribute(((Type)(typeof(LE_LimiterMode_1_GlobalDep))), new string[] {
                                "STD_LockingState_1"}),
                    new DatasetAffinityAttribute(7, _String_UpDownloadDatasetParameter),
                    new ConstantLabelAttribute("DeviceModelResources", "LevelLimitMode", "d63d4c28-af83-6c70-5873-779a565f8883", "Level limit mode", "Mode of the Level Limiter function"),
                    new UserLevelAttribute(1, 2)};
        }

        /// <summary>
        /// Describes the second binary-input interface function, hidden from printing and given an
        /// empty help link. It shares default 33004 and BinInToDoProp_ENUM16 with
        /// LE_ScndBinInToDo1_1 but uses HART number 413 and its own label. Dataset affinity is 3,
        /// and the user level is (5, 2), unlike the (1, 2) used elsewhere here.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LE_ScndBinInToDo2_1_Attrs() {
            return new DataObjectDecoratorAttributeBase[] {
                    new NotPrintableAttribute(),
                    new CommunicationConfigHARTAttribute(((System.Int16)(413))),
                    new ConstantHelpLinkAttribute(""),
                    new ConstantU16DefaultAttribute(((System.UInt16)(33004))),
                    new ConstantEDDEnumeratedListAttribute(((Type)(typeof(BinInToDoProp_ENUM16)))),
                    new ConstraintAttribute(((Type)(typeof(EDDEnumValidationRule)))),
                    new DependencyAttribute(((Type)(typeof(LE_ScndBinInToDo2_1_GlobalDep))), new string[] {
                                "STD_LockingState_1"}),
                    new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter),
                    new ConstantLabelAttribute("DeviceModelResources", "LevelSecondaryBinaryInputX_2", "1a0f91b4-bddc-bbcb-efb6-c3eeb3e9ecef", "Function input 2 interface", "Binary Input 2 for Interface level control"),
                    new UserLevelAttribute(5, 2)};
        }
        
        /// <summary>
        /// Describes the low level limit, marked not visible. Its default, range, display format
        /// and unit attributes are the Dynamic variants, so they are set up from values given here:
        /// default 0, range -200000 to 200000, format "6.0f". FloatMinMaxRule is passed 1E-05 as an
        /// extra argument. The dependency reads decimal places, the level conversion,
        /// LE_LimiterMode_1 and the locking state.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LE_LimitLo_1_Attrs() {
            // The unit attribute names the resource key "_unit" with fallback text "unit" and
            // "UNIT"; the other dynamic attributes here carry literal values.
            return new DataObjectDecoratorAttributeBase[] {
                    new CommunicationConfigHARTAttribute(((System.Int16)(444))),
                    new NotVisibleAttribute(),
                    new ConstantHelpLinkAttribute("LE_LimitLo_1_1.html"),
                    new DynamicFloatDefaultAttribute(((float)(0F))),
                    new DynamicRangeAttribute(((float)(-200000F)), ((float)(200000F))),
                    new DynamicEDDEditDisplayFormatAttribute("6.0f"),
                    new ConstraintAttribute(((Type)(typeof(FloatMinMaxRule))), 1E-05F),
                    new DynamicUnitAttribute("DeviceModelResources", "_unit", "25192a24-7455-e906-02c6-04340c1930e8", "unit", "UNIT"),
                    new DependencyAttribute(((Type)(typeof(LE_LimitLo_1_GlobalDep))), new string[] {
                                "SU_DecimalPlacesLength_1",
                                "SU_LevelWithConversion_1",
                                "LE_LimiterMode_1",
                                "STD_LockingState_1"}),
                    new DatasetAffinityAttribute(7, _String_UpDownloadDatasetParameter),
                    new ConstantLabelAttribute("DeviceModelResources", "LowLimit", "81833945-b776-7b04-0c0a-f02ef3d31406", "Low limit", "Lower level limitation"),
                    new UserLevelAttribute(1, 2)};
        }
        
        /// <summary>
        /// Describes the fixed output value used when the primary level is erroneous, also not
        /// visible. Its range spans float.MinValue to float.MaxValue, so the min/max rule bounds
        /// only at the float limits. It has the longest dependency list in this document, eight
        /// inputs covering linearization type, custom unit, decimal places, error mode, level
        /// conversion, locking state and custom volume offset and scale.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LE_OnErrVal_1_Attrs() {
            return new DataObjectDecoratorAttributeBase[] {
                    new CommunicationConfigHARTAttribute(((System.Int16)(442))),
                    new NotVisibleAttribute(),
                    new ConstantHelpLinkAttribute("LE_OnErrVal_1_1.html"),
                    new DynamicFloatDefaultAttribute(((float)(0F))),
                    new DynamicRangeAttribute(float.MinValue, float.MaxValue),
                    new DynamicEDDEditDisplayFormatAttribute("6.0f"),
                    new ConstraintAttribute(((Type)(typeof(FloatMinMaxRule))), 1E-05F),
                    new DynamicUnitAttribute("DeviceModelResources", "_unit", "251c2ffb-7d53-14f7-0ff4-d51e131e253d", "unit", "UNIT"),
                    new DependencyAttribute(((Type)(typeof(LE_OnErrVal_1_GlobalDep))), new string[] {
                                "LE_CstLinType_1",
                                "LE_CustomUnit_1",
                                "SU_DecimalPlacesLength_1",
                                "LE_ErrorMode_1",
                                "SU_LevelWithConversion_1",
                                "STD_LockingState_1",
                                "SU_CustomVolumeOffset_1",
                                "SU_CustomVolumeScale_1"}),
                    new DatasetAffinityAttribute(7, _String_UpDownloadDatasetParameter),
                    new ConstantLabelAttribute("DeviceModelResources", "51_ValueEchoLost", "473d4c32-ab7c-8141-5a6b-638f4d71598d", "Value echo lost (51)", "Fixed value of the output at erroneous conditions of the primary level"),
                    new UserLevelAttribute(1, 2)};
        }

        /// <summary>
        /// Counterpart of LE_ScndBinInToDo2_1_Attrs for binary input 1: HART number 414, with the
        /// same default, enumeration, affinity 3 and user level (5, 2). Only the HART number,
        /// dependency type and label differ, so a change to shared settings must be repeated in
        /// both factories.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LE_ScndBinInToDo1_1_Attrs() {
            return new DataObjectDecoratorAttributeBase[] {
                    new NotPrintableAttribute(),
                    new CommunicationConfigHARTAttribute(((System.Int16)(414))),
                    new ConstantHelpLinkAttribute(""),
                    new ConstantU16DefaultAttribute(((System.UInt16)(33004))),
                    new ConstantEDDEnumeratedListAttribute(((Type)(typeof(BinInToDoProp_ENUM16)))),
                    new ConstraintAttribute(((Type)(typeof(EDDEnumValidationRule)))),
                    new DependencyAttribute(((Type)(typeof(LE_ScndBinInToDo1_1_GlobalDep))), new string[] {
                                "STD_LockingState_1"}),
                    new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter),
                    new ConstantLabelAttribute("DeviceModelResources", "LevelSecondaryBinaryInputX_1", "1a0e90b4-bddc-bbcb-efb6-c3eeb3e9ecef", "Function input 1 interface", "Binary Input 1 for Interface level control"),
                    new UserLevelAttribute(5, 2)};
        }

        #endregion
    }
}
