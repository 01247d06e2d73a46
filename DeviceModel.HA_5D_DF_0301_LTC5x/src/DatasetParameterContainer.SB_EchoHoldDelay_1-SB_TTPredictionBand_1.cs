/*
 * Supplies the attribute metadata for part of a partial data-object container of device
 * parameters. Each static method builds and returns a fresh array of decorator attributes for one
 * parameter. The array sets the parameter's HART communication number, default, range, display
 * format, unit, validation rule, label and user level. Dependency attributes name other parameters
 * by string, such as STD_LockingState_1 or the two enumerated fields declared here, which links
 * the parameters to one another. Calling a method twice gives two separate arrays, so changing one
 * array leaves the other unchanged.
 */
using CoDIA.Extension.Frameworks.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.DataObjects.Rules;
using CoDIA.Extension.Frameworks.EDDDataObjects;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x {
    public partial class DatasetParameterContainer : DataObjectContainerBase {
        #region Properties

        /// <summary>
        /// Enumerated parameter that SB_UpperRestrictedArea_1_Attrs lists, by this exact name,
        /// among the inputs of its global dependency, so renaming the field breaks that string
        /// link.
        /// </summary>
        public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDEnumerated16DataObject SB_TankFullnessProperty_1;


        /// <summary>
        /// Enumerated parameter also named in SB_UpperRestrictedArea_1's global dependency list,
        /// alongside SB_TankFullnessProperty_1; the string there must match this field name.
        /// </summary>
        public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDEnumerated16DataObject SB_AntennaProbeType_1;






        #endregion

        #region Attributes

        /// <summary>
        /// Uses only constant attributes: default 60 s, range 0 to 99999.9 and a "6.1f" format, so
        /// 60 shows with one decimal. The 86400 s quoted in the label text lies inside that range.
        /// The only dependency input is STD_LockingState_1, and the dataset affinity is 7, unlike
        /// the 3 or 1 used by the other methods.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SB_EchoHoldDelay_1_Attrs() {
            return new DataObjectDecoratorAttributeBase[] { new CommunicationConfigHARTAttribute((short)1585), new ConstantHelpLinkAttribute("SB_EchoHoldDelay_1_1.html"), new ConstantFloatDefaultAttribute(60f), new ConstantRangeAttribute(0f,99999.9f), new ConstantEDDEditDisplayFormatAttribute("6.1f"), new ConstantUnitAttribute("DeviceModelResources", "Second_s", "7e5f1455-a324-0606-ea05-1123e115282a", "s", "UNIT"), new ConstraintAttribute(typeof(FloatMinMaxRule),0.00001f), new DependencyAttribute(typeof(SB_EchoHoldDelay_1_GlobalDep), new []{"STD_LockingState_1"}), new DatasetAffinityAttribute(7, _String_UpDownloadDatasetParameter), new ConstantLabelAttribute("DeviceModelResources", "DelayTimeEchoLost", "dbf49f79-1dbe-666b-7357-6894664c5f89", "Delay time echo lost", "Echo hold delay [s] Max Time >24h = 86400s"), new UserLevelAttribute((sbyte)1, (sbyte)2)};
        }

        /// <summary>
        /// Hidden float whose default, range, format and unit are all dynamic attributes, so the
        /// values given are only starting values. Its dependency reads five parameters, including
        /// the length unit, decimal places and SB_RefineMaximaMode_1, which no other method here
        /// lists.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SB_RefineMaximaEchoBreakDistance_1_Attrs() {
            return new DataObjectDecoratorAttributeBase[] { new CommunicationConfigHARTAttribute((short)1964), new NotVisibleAttribute(), new ConstantHelpLinkAttribute(""), new DynamicFloatDefaultAttribute(0.3f), new DynamicRangeAttribute(0f,328.08072f), new DynamicEDDEditDisplayFormatAttribute("6.0f"), new ConstraintAttribute(typeof(FloatMinMaxRule),0.00001f), new DynamicUnitAttribute("DeviceModelResources", "_unit", "d3b6e6cb-2aba-676d-97a2-8fba625a7e62", "unit", "UNIT"), new DependencyAttribute(typeof(SB_RefineMaximaEchoBreakDistance_1_GlobalDep), new []{"SU_DecimalPlacesLength_1","SU_Length_1","SB_MeasurementMode_1","SB_RefineMaximaMode_1","STD_LockingState_1"}), new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter), new ConstantLabelAttribute("DeviceModelResources", "MergeEchoDistance", "4a2b18e0-7c08-dad4-d4d4-93d8d1fec3fe", "Merge echo distance", "refine maxima echo break distance"), new UserLevelAttribute((sbyte)3)};
        }

        /// <summary>
        /// Enumerated parameter: its value set comes from NoYes_ENUM16 and is checked by
        /// EDDEnumValidationRule rather than FloatMinMaxRule. The default is passed as a U16
        /// constant. It has no label attribute, unlike most of the other methods here.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SB_ResetApplicationParaChangedFlags_1_Attrs() {
            return new DataObjectDecoratorAttributeBase[] { new CommunicationConfigHARTAttribute((short)1682), new ConstantHelpLinkAttribute(""), new ConstantU16DefaultAttribute(33138), new ConstantEDDEnumeratedListAttribute(typeof(NoYes_ENUM16)), new ConstraintAttribute(typeof(EDDEnumValidationRule)), new DependencyAttribute(typeof(SB_ResetApplicationParaChangedFlags_1_GlobalDep), new []{"STD_LockingState_1"}), new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter), new UserLevelAttribute((sbyte)3)};
        }

        /// <summary>
        /// Built the same way as SB_RefineMaximaEchoBreakDistance_1: hidden, with a dynamic default
        /// of 0.012, a range, format and unit that depend on the length unit and decimal-place
        /// parameters, plus the measurement mode and locking state.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SB_ProbeDiameter_1_Attrs() {
            return new DataObjectDecoratorAttributeBase[] { new CommunicationConfigHARTAttribute((short)1203), new NotVisibleAttribute(), new ConstantHelpLinkAttribute(""), new DynamicFloatDefaultAttribute(0.012f), new DynamicRangeAttribute(0f,32.8084f), new DynamicEDDEditDisplayFormatAttribute("6.0f"), new ConstraintAttribute(typeof(FloatMinMaxRule),0.00001f), new DynamicUnitAttribute("DeviceModelResources", "_unit", "6472816f-c146-0220-2423-2a5303221bf9", "unit", "UNIT"), new DependencyAttribute(typeof(SB_ProbeDiameter_1_GlobalDep), new []{"SU_DecimalPlacesLength_1","SU_Length_1","SB_MeasurementMode_1","STD_LockingState_1"}), new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter), new ConstantLabelAttribute("DeviceModelResources", "DiameterProbe", "d9e3530a-a955-7967-7260-5d8d68608c9d", "Diameter probe", "Probe diameter"), new UserLevelAttribute((sbyte)3)};
        }

        /// <summary>
        /// Dynamic float with default 10 and range 0 to 3280.8367. Its dependency leaves out
        /// SB_MeasurementMode_1, so only the length settings and locking state feed it. It is the
        /// only method here that passes dataset affinity 1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SB_SignalAttenuationConst_1_Attrs() {
            return new DataObjectDecoratorAttributeBase[] { new CommunicationConfigHARTAttribute((short)1230), new ConstantHelpLinkAttribute(""), new DynamicFloatDefaultAttribute(10f), new DynamicRangeAttribute(0f,3280.8367f), new DynamicEDDEditDisplayFormatAttribute("6.0f"), new ConstraintAttribute(typeof(FloatMinMaxRule),0.00001f), new DynamicUnitAttribute("DeviceModelResources", "_unit", "948e6d8d-e795-7e37-4869-7f9b7c855052", "unit", "UNIT"), new DependencyAttribute(typeof(SB_SignalAttenuationConst_1_GlobalDep), new []{"SU_DecimalPlacesLength_1","SU_Length_1","STD_LockingState_1"}), new DatasetAffinityAttribute(1, _String_UpDownloadDatasetParameter), new ConstantLabelAttribute("DeviceModelResources", "IdealSignalAttenuation", "61384404-23e9-b8ce-ebab-f9d39fe4d8ed", "Ideal signal attenuation", "signal attenuation const"), new UserLevelAttribute((sbyte)3)};
        }

        /// <summary>
        /// A dimensionless factor, so it carries no unit attribute; default 0.2 within 0 to 2,
        /// shown with two decimals through "6.2f", with every value constant.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SB_InterfaceReflectionFactorNear_1_Attrs() {
            return new DataObjectDecoratorAttributeBase[] { new CommunicationConfigHARTAttribute((short)1240), new ConstantHelpLinkAttribute(""), new ConstantFloatDefaultAttribute(0.2f), new ConstantRangeAttribute(0f,2f), new ConstantEDDEditDisplayFormatAttribute("6.2f"), new ConstraintAttribute(typeof(FloatMinMaxRule),0.00001f), new DependencyAttribute(typeof(SB_InterfaceReflectionFactorNear_1_GlobalDep), new []{"STD_LockingState_1"}), new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter), new ConstantLabelAttribute("DeviceModelResources", "InterfaceReflectionFactorNear", "a1c91ed0-9226-595c-f93d-386a3a52f54f", "Interface reflection factor near", "interface reflection factor near"), new UserLevelAttribute((sbyte)3)};
        }

        /// <summary>
        /// Differs from the others in carrying two dependency attributes: a global one over six
        /// parameters, including both fields declared above, and an offline one driven only by
        /// SB_HighBlockDistance_1. It has no dataset affinity and adds a separate help text besides
        /// its label.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SB_UpperRestrictedArea_1_Attrs() {
            return new DataObjectDecoratorAttributeBase[] { new CommunicationConfigHARTAttribute((short)1590), new NotVisibleAttribute(), new ConstantHelpLinkAttribute("SB_UpperRestrictedArea_1_1.html"), new DynamicFloatDefaultAttribute(0f), new DynamicRangeAttribute(0f,656.16797f), new DynamicEDDEditDisplayFormatAttribute("6.0f"), new ConstraintAttribute(typeof(FloatMinMaxRule),0.00001f), new DynamicUnitAttribute("DeviceModelResources", "_unit", "66947668-af64-4f71-8473-8b482144414d", "unit", "UNIT"), new DependencyAttribute(typeof(SB_UpperRestrictedArea_1_GlobalDep), new []{"SB_AntennaProbeType_1","SU_DecimalPlacesLength_1","SU_Length_1","SB_MeasurementMode_1","STD_LockingState_1","SB_TankFullnessProperty_1"}), new DependencyAttribute(typeof(SB_UpperRestrictedArea_1_OfflineDep), new []{"SB_HighBlockDistance_1"}), new ConstantLabelAttribute("DeviceModelResources", "66_DistanceToUpperConnection", "575a1e20-585d-36d7-bca9-c6bfb0b9dafa", "Distance to upper connection (66)", "no description available"), new ConstantHelpAttribute("DeviceModelResources", "UpperRestrictedArea_TT", "ded8bba9-1cf9-e3c0-aa88-d108d6ddeece", "Thickness upper gas phase", "no description available"), new UserLevelAttribute((sbyte)1, (sbyte)2)};
        }

        /// <summary>
        /// Listed as readable but not writable through DeviceReadableWritableAttribute(true,
        /// false). It uses UserLevelValidityAttribute in place of UserLevelAttribute and has no
        /// dependency or dataset affinity, so the locking state does not feed it.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SB_SensorModuleType_1_Attrs() {
            return new DataObjectDecoratorAttributeBase[] { new DeviceReadableWritableAttribute(true, false), new CommunicationConfigHARTAttribute((short)1179), new ConstantHelpLinkAttribute("SB_SensorModuleType_1_1.html"), new ConstantU16DefaultAttribute(33073), new ConstantEDDEnumeratedListAttribute(typeof(SensorModuleType_ENUM16)), new ConstraintAttribute(typeof(EDDEnumValidationRule)), new ConstantLabelAttribute("DeviceModelResources", "SensorModule", "dbd5d9ae-af73-3464-696a-857f73797795", "Sensor module", "sensor module type"), new UserLevelValidityAttribute((sbyte)1)};
        }

        /// <summary>
        /// Read-only and hidden; this is the only float here with a dynamic default but no range
        /// attribute, so FloatMinMaxRule gets no range from this array. Its HART attribute passes
        /// an extra true, and its dependency omits STD_LockingState_1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SB_ElectricProbeLength_1_Attrs() {
            return new DataObjectDecoratorAttributeBase[] { new DeviceReadableWritableAttribute(true, false), new CommunicationConfigHARTAttribute((short)1208, true), new NotVisibleAttribute(), new ConstantHelpLinkAttribute(""), new DynamicFloatDefaultAttribute(0f), new DynamicEDDEditDisplayFormatAttribute("6.0f"), new ConstraintAttribute(typeof(FloatMinMaxRule),0.00001f), new DynamicUnitAttribute("DeviceModelResources", "_unit", "93798164-ad66-6f75-744f-8b4e2035284e", "unit", "UNIT"), new DependencyAttribute(typeof(SB_ElectricProbeLength_1_GlobalDep), new []{"SU_DecimalPlacesLength_1","SU_Length_1","SB_MeasurementMode_1"}), new ConstantLabelAttribute("DeviceModelResources", "ElectricProbeLength", "e6daa38e-2bdc-e0c9-b1a0-e4d4d8c08a9d", "Electric probe length", "electric probe length (interface)"), new UserLevelValidityAttribute((sbyte)3)};
        }

        /// <summary>
        /// Read-only like SB_SensorModuleType_1, with a constant default of 0 s and an extra true
        /// on its HART attribute. It has no range, dependency or dataset affinity in this array.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SB_GlobalDampingTime_1_Attrs() {
            return new DataObjectDecoratorAttributeBase[] { new DeviceReadableWritableAttribute(true, false), new CommunicationConfigHARTAttribute((short)1259, true), new ConstantHelpLinkAttribute("SB_GlobalDampingTime_1_1.html"), new ConstantFloatDefaultAttribute(0f), new ConstantEDDEditDisplayFormatAttribute("6.1f"), new ConstantUnitAttribute("DeviceModelResources", "Second_s", "6c544c63-978c-3e58-7702-e8200b202537", "s", "UNIT"), new ConstraintAttribute(typeof(FloatMinMaxRule),0.00001f), new ConstantLabelAttribute("DeviceModelResources", "SystemDamping", "e1e0b8ab-26d4-6937-644a-8a766a759267", "System damping", "global sum of all damping values"), new UserLevelValidityAttribute((sbyte)2)};
        }

        /// <summary>
        /// The only range here with a negative minimum: -3280.8396 to 3280.8396, symmetric around
        /// zero, so a default of 0.2 sits just above the middle. Default, range, format and unit
        /// are dynamic and depend on the length unit, decimal places and locking state.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SB_TTPredictionBand_1_Attrs() {
            return new DataObjectDecoratorAttributeBase[] { new CommunicationConfigHARTAttribute((short)581), new ConstantHelpLinkAttribute(""), new DynamicFloatDefaultAttribute(0.2f), new DynamicRangeAttribute(-3280.8396f,3280.8396f), new DynamicEDDEditDisplayFormatAttribute("6.0f"), new ConstraintAttribute(typeof(FloatMinMaxRule),0.00001f), new DynamicUnitAttribute("DeviceModelResources", "_unit", "69602646-d294-6b74-262a-2e4e2c123d37", "unit", "UNIT"), new DependencyAttribute(typeof(SB_TTPredictionBand_1_GlobalDep), new []{"SU_DecimalPlacesLength_1","SU_Length_1","STD_LockingState_1"}), new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter), new ConstantLabelAttribute("DeviceModelResources", "TankTracePredictionBand", "e59ec7ac-13dd-86ba-d2cb-e5d5adf7e38c", "Tank trace prediction band", "tank trace prediction band [mm]"), new UserLevelAttribute((sbyte)3)};
        }

        #endregion
    }
}
