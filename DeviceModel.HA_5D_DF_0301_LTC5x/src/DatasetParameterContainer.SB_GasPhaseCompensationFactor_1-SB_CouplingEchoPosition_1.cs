/*
 * Declares four EDD data object fields and ten static factory methods for one part of the
 * DatasetParameterContainer partial class. Each method returns a newly built array of decorator
 * attributes that describes one device parameter: HART communication settings, visibility, help
 * page, default, range, display format, unit, validation constraint, dependency handler types with
 * their input parameter names, dataset affinity, label and user level. The methods share no state
 * and need no call order. Links between parameters run only through name strings in
 * DependencyAttribute and RefreshParametersAttribute lists, and that is how the medium group and
 * attenuation sets reach the fields declared here. Parameters tied to SU_Length_1 use Dynamic
 * default, range, format and unit attributes, while the rest use Constant ones.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x {
    public partial class DatasetParameterContainer : global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectContainerBase {
        /// <summary>
        /// The fields below are named again, as plain strings, in the DependencyAttribute and
        /// RefreshParametersAttribute lists further down. The compiler does not check those
        /// strings. Renaming a field here means editing every list that spells its name, or the
        /// link is lost without a build error.
        /// SB_UpperMediumFixDC_1, SB_IsolatedProbeDiameterDrag_1 and SB_UpperMediumDCValueDrag_1 are
        /// inputs to SB_IsolatedProbeDiameter_1_OfflineDep. The dependency list names them by string,
        /// so renaming any of these fields means editing that list too. The compiler will not catch a
        /// mismatch.
        /// </summary>
        public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDFloatDataObject SB_UpperMediumFixDC_1;
        
        
        /// <summary>
        /// Enumerated 16-bit field whose name is spelled out twice in SB_MediumGroup_1_Attrs: once
        /// in the RefreshParametersAttribute list and once as the only input of the
        /// SB_MediumGroup_1_OfflineDep dependency. Both strings must match this field name
        /// character for character.
        /// </summary>
        public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDEnumerated16DataObject SB_UpperMediumFixDCRange_1;
        
        /// <summary>
        /// SB_TbrEopOn_1 is both a field here and a parameter with its own attributes below. Its
        /// name is also used as a dependency input by SB_EopReflectionAttenuation_1.
        /// _SB_TbrEopOn_1 Element of SB.TbrEopOn.1
        /// Of the attribute sets shown, only SB_EopShift_1 lists this field as a dependency.
        /// </summary>
        public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDEnumerated16DataObject SB_TbrEopOn_1;
        
        
        
        /// <summary>
        /// Float field named among the attribute sets here only in the RefreshParametersAttribute
        /// list of SB_MediumGroup_1_Attrs, next to SB_UpperMediumFixDC_1 and
        /// SB_UpperMediumFixDCRange_1. Unlike the range field, it is not an input of the medium
        /// group's offline dependency.
        /// </summary>
        public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDFloatDataObject SB_UpperMediumFixDCExpert_1;
        
        
        
        
        /// <summary>
        /// Builds the attributes for the gas phase compensation factor. The set has no default
        /// attribute and no unit. Its constant range of -3E+38 to 3E+38 spans almost the whole
        /// float range, so the range itself excludes only values near the float limits. The global
        /// dependency reads SB_CalibrationDistanceMode_1 and STD_LockingState_1 by name. A new
        /// array is created on every call, so no two callers receive the same instance from this
        /// method.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_GasPhaseCompensationFactor_1_Attrs() {
            // The display format 6.4f, read in printf style, keeps four decimals, so 0.1234 shows
            // as 0.1234 in six characters. The other float parameters in this part use 6.0f or
            // 6.1f.
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                    new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(1678),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.NotVisibleAttribute(),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("SB_GasPhaseCompensationFactor_1_1.html"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.ConstantRangeAttribute(-3.00000000E+38F, 3.00000000E+38F),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute("6.4f"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule), 1E-05F),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(SB_GasPhaseCompensationFactor_1_GlobalDep), new string[] {
                                "SB_CalibrationDistanceMode_1",
                                "STD_LockingState_1"}),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "GasPhaseCompensationFactor", "27321e17-8e3b-173c-381e-1a77dbc5fbf4", "Gas phase compensation factor", "GasPhaseCompensationFactor"),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(1, 2)};
        }
        
        /// <summary>
        /// Builds the attributes for the medium group enumeration, the only set here with two
        /// DependencyAttribute entries and a RefreshParametersAttribute. The global dependency
        /// reads SB_MeasurementMode_1, SB_MediumType_1 and STD_LockingState_1, while the offline
        /// dependency reads only SB_UpperMediumFixDCRange_1. The refresh list names the three
        /// upper-medium fields declared at the top of this class, so renaming any of them needs the
        /// matching string changed here.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_MediumGroup_1_Attrs() {
            // Follows the enum pattern shared with SB_TbrEopOn_1: a ConstantU16DefaultAttribute,
            // the enum type that lists the allowed values, and EDDEnumValidationRule as the
            // constraint. The default 256 sits beside MediumGroup_ENUM16, so a change to that enum
            // should be checked against it. Dataset affinity here uses 23, where every other set
            // in this part that has one uses 3.
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                    new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(1679),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.NotVisibleAttribute(),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("SB_MediumGroup_1_1.html"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU16DefaultAttribute(((ushort)(256))),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEnumeratedListAttribute(typeof(MediumGroup_ENUM16)),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies.EDDEnumValidationRule)),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(SB_MediumGroup_1_GlobalDep), new string[] {
                                "SB_MeasurementMode_1",
                                "SB_MediumType_1",
                                "STD_LockingState_1"}),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.RefreshParametersAttribute(new string[] {
                                "SB_UpperMediumFixDC_1",
                                "SB_UpperMediumFixDCExpert_1",
                                "SB_UpperMediumFixDCRange_1"}),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(SB_MediumGroup_1_OfflineDep), new string[] {
                                "SB_UpperMediumFixDCRange_1"}),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DatasetAffinityAttribute(23, _String_UpDownloadDatasetParameter),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "MediumGroup", "713d5326-af72-6c70-7952-84757c822a2a", "Medium group", "no description available"),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(1, 2)};
        }
        
        /// <summary>
        /// Builds the attributes for the end-of-probe attenuation constant. Its default, range,
        /// display format and unit use the Dynamic variants. Its global dependency reads
        /// SU_DecimalPlacesLength_1 and SU_Length_1, the same pair used by the other Dynamic sets
        /// here. It is the only set in this part whose dependency list also reads SB_TbrEopOn_1, so
        /// renaming that field breaks this string link without a build error.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_EopReflectionAttenuation_1_Attrs() {
            // The range runs from 0 to 3280.8367 and the default of 8 lies near its bottom. With
            // the 6.0f format, a value such as 8.4 displays as 8 padded to six characters. The
            // user level is the single value 3, against 1, 2 on the parameters that carry two
            // arguments.
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                    new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(1227),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.NotVisibleAttribute(),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute(""),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicFloatDefaultAttribute(8F),
                    new global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.DynamicRangeAttribute(0F, 3280.8367F),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDEditDisplayFormatAttribute("6.0f"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule), 1E-05F),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicUnitAttribute("DeviceModelResources", "_unit", "99779e9c-beba-8d72-7658-4a87828c66b1", "unit", "UNIT"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(SB_EopReflectionAttenuation_1_GlobalDep), new string[] {
                                "SU_DecimalPlacesLength_1",
                                "SU_Length_1",
                                "STD_LockingState_1",
                                "SB_TbrEopOn_1"}),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "AttenuationConstant", "245d1eb2-2de0-dcf0-bfde-e2ddd7d3cdf6", "Attenuation constant", "end-of-probe reflection factor attenuation"),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(3)};
        }
        
        /// <summary>
        /// Builds the attributes for the minimum reference echo amplitude. It uses Constant
        /// default, range, format and unit, with the unit fixed to mV rather than following the
        /// length unit parameters. Its global dependency reads only STD_LockingState_1. Unlike the
        /// gas phase, medium group, attenuation, ratio and EOP evaluation sets, it carries no
        /// NotVisibleAttribute.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_RefEchoWindowMinAmpl_1_Attrs() {
            // The default of 200 lies within the range 0 to 99999. Under 6.0f, printf-style
            // rounding shows a value such as 150.6 as 151.
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                    new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(1162),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute(""),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantFloatDefaultAttribute(200F),
                    new global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.ConstantRangeAttribute(0F, 99999F),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute("6.0f"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantUnitAttribute("DeviceModelResources", "milliVolt_mV", "7c4d4c64-7e93-7448-652f-73835d1e2038", "mV", "UNIT"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule), 1E-05F),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(SB_RefEchoWindowMinAmpl_1_GlobalDep), new string[] {
                                "STD_LockingState_1"}),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "RefMinAmpl", "eaf182af-29c0-706d-5458-3e8d3e71896b", "Ref min. ampl.", "minimal amplitude of the reference echo"),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(3)};
        }
        
        /// <summary>
        /// Builds the attributes for the present fine zero distance correction. It is the only set
        /// here whose CommunicationConfigHARTAttribute takes a second argument, true. It is also
        /// the only one with no DatasetAffinityAttribute. Keep both differences in mind before
        /// using this block as a template for a new parameter.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_CouplingEchoCorrection_1_Attrs() {
            // The range of -656.16797 to 656.16797 is symmetric about zero, and the default of 0
            // sits at its middle. The same limits appear in SB_SafetyDistance_1_Attrs. The
            // attributes are Dynamic, and the global dependency reads the length unit and
            // decimal-place parameters plus STD_LockingState_1.
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                    new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(1533, true),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute(""),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicFloatDefaultAttribute(0F),
                    new global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.DynamicRangeAttribute(-656.16797F, 656.16797F),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDEditDisplayFormatAttribute("6.0f"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule), 1E-05F),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicUnitAttribute("DeviceModelResources", "_unit", "977593a0-e49c-7564-3b3a-7d9576674b5b", "unit", "UNIT"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(SB_CouplingEchoCorrection_1_GlobalDep), new string[] {
                                "SU_DecimalPlacesLength_1",
                                "SU_Length_1",
                                "STD_LockingState_1"}),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "PresentFineZeroDistanceCorrection", "5b24371d-96f2-4961-5431-457306fa4008", "Present fine zero distance correction", "no description available"),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(3)};
        }
        
        /// <summary>
        /// Builds the attributes for the interface-to-level amplitude ratio bound, a hidden,
        /// unitless float with a Constant range of 0 to 100 and a default of 2. Its global
        /// dependency reads SB_MeasurementMode_1, an input it shares with the medium group and EOP
        /// evaluation sets.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_InterfaceAmplRatioBound_1_Attrs() {
            // The 6.1f format keeps one decimal, so the default 2 shows as 2.0 and a value such as
            // 2.34 shows as 2.3.
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                    new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(1212),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.NotVisibleAttribute(),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute(""),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantFloatDefaultAttribute(2F),
                    new global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.ConstantRangeAttribute(0F, 100F),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute("6.1f"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule), 1E-05F),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(SB_InterfaceAmplRatioBound_1_GlobalDep), new string[] {
                                "SB_MeasurementMode_1",
                                "STD_LockingState_1"}),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "RatioAmplitudeInterfaceLevel", "495f160b-6346-381f-5757-5be8bc82c3ed", "Ratio amplitude interface/level", "interface echo amplitude ratio bound"),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(3)};
        }
        
        /// <summary>
        /// Builds the attributes for the median filter delay time, labelled as dead time. Its range
        /// is 0 to 60 seconds with a default of 1. The unit is Constant, so it does not follow the
        /// length unit parameters. It is visible and has user level 1, 2, the same level as the gas
        /// phase factor, medium group and safety distance.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_MedianFilterDelayTime_1_Attrs() {
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                    new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(1591),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("SB_MedianFilterDelayTime_1_1.html"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantFloatDefaultAttribute(1F),
                    new global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.ConstantRangeAttribute(0F, 60F),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute("6.0f"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantUnitAttribute("DeviceModelResources", "Second_s", "49654f57-b17a-6b6d-6963-1c877d24213b", "s", "UNIT"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule), 1E-05F),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(SB_MedianFilterDelayTime_1_GlobalDep), new string[] {
                                "STD_LockingState_1"}),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "DeadTime", "e8a4c2b2-1187-5764-795c-72365d538e80", "Dead time", "median filter delay time"),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(1, 2)};
        }
        
        /// <summary>
        /// Builds the attributes for the parameter held in the SB_TbrEopOn_1 field. It is an enum
        /// with a default of 33431, its values are listed by TbrEopOn_ENUM16, and
        /// EDDEnumValidationRule checks them. Its own global dependency reads SB_MeasurementMode_1
        /// and STD_LockingState_1, while SB_EopReflectionAttenuation_1 names this parameter as one
        /// of its inputs. A rename therefore touches both attribute sets.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_TbrEopOn_1_Attrs() {
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                    new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(1188),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.NotVisibleAttribute(),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute(""),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU16DefaultAttribute(((ushort)(33431))),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEnumeratedListAttribute(typeof(TbrEopOn_ENUM16)),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies.EDDEnumValidationRule)),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(SB_TbrEopOn_1_GlobalDep), new string[] {
                                "SB_MeasurementMode_1",
                                "STD_LockingState_1"}),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "EopLevelEvaluation", "c6e96425-af8b-6575-2d7b-767a78635a82", "EOP level evaluation", "tank bottom recognition mode"),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(3)};
        }
        
        /// <summary>
        /// Builds the attributes for the safety distance. It is the only set here that depends on
        /// SU_Length_1 while also having user level 1, 2 and a named help page; the other
        /// length-based sets use level 3. Its range, default, format and unit are Dynamic, and its
        /// limits equal those of the coupling echo correction.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_SafetyDistance_1_Attrs() {
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                    new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(550),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("SB_SafetyDistance_1_1.html"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicFloatDefaultAttribute(0F),
                    new global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.DynamicRangeAttribute(-656.16797F, 656.16797F),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDEditDisplayFormatAttribute("6.0f"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule), 1E-05F),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicUnitAttribute("DeviceModelResources", "_unit", "365f776b-b9a9-37fa-2c29-39402c132128", "unit", "UNIT"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(SB_SafetyDistance_1_GlobalDep), new string[] {
                                "SU_DecimalPlacesLength_1",
                                "SU_Length_1",
                                "STD_LockingState_1"}),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "SafetyDistance", "e1ddbc9d-7b73-525e-6e6f-927c427f9c8f", "Safety distance", "safety distance"),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(1, 2)};
        }
        
        /// <summary>
        /// Builds the attributes for the fine zero distance, the reference position of the coupling
        /// echo. The range runs from 0 to 32.80512 with a default of 0, so the default sits on the
        /// lower bound. Negative positions fall outside this range, unlike the symmetric range in
        /// SB_CouplingEchoCorrection_1_Attrs.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_CouplingEchoPosition_1_Attrs() {
            // Like the other length-based sets, it uses Dynamic attributes, and its global
            // dependency reads SU_DecimalPlacesLength_1, SU_Length_1 and STD_LockingState_1. Its
            // label key FineZeroDistance pairs with PresentFineZeroDistanceCorrection on the
            // correction set, so the two labels should be kept consistent if either is renamed.
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                    new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(1256),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute(""),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicFloatDefaultAttribute(0F),
                    new global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.DynamicRangeAttribute(0F, 32.80512F),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDEditDisplayFormatAttribute("6.0f"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule), 1E-05F),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicUnitAttribute("DeviceModelResources", "_unit", "8e84997b-c98c-3864-7f49-719b2d204b5c", "unit", "UNIT"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(SB_CouplingEchoPosition_1_GlobalDep), new string[] {
                                "SU_DecimalPlacesLength_1",
                                "SU_Length_1",
                                "STD_LockingState_1"}),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "FineZeroDistance", "dbc1d5bb-f7e1-e9ef-e2cf-a2f142518687", "Fine zero distance", "reference position of the coupling echo"),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(3)};
        }
    }
}
