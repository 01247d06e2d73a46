/*
 * Supplies, as one part of the partial DatasetParameterContainer, a static factory per device
 * parameter that returns the array of decorator attributes describing that parameter: its HART
 * communication setting, default, range or enumerated list, validation rule, dependencies, dataset
 * affinity, localized label and help, and user level. Each factory builds a new array with new
 * attribute instances on every call and keeps no state. The only input they share is the
 * _String_UpDownloadDatasetParameter member, which every DatasetAffinityAttribute here receives.
 * The four PFS_ parameters form one group tied to the path
 * $.Parameters.PulseFrequencyState_ActInstance, the SB_ parameters another, and
 * SB_ICInstallationCheckResult_1 stands apart as the only one with no DependencyAttribute.
 */
#region using statements



using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.DataObjects.Rules;
using CoDIA.Extension.Frameworks.EDDDataObjects;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies;

#endregion

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    public partial class DatasetParameterContainer : DataObjectContainerBase
    {
        #region global DataObjects


        /// <summary>
        /// Describes PFS_StateFailsafeMode_1 as a hidden enumerated parameter whose value
        /// EDDEnumValidationRule checks against SFailsafeMode_ENUM16_WithLegend, with default
        /// 32988, dataset affinity 7 and UserLevelAttribute(1,2); every PFS_ parameter in this file
        /// shares that affinity and user level.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[]
            PFS_StateFailsafeMode_1_Attrs()
        {
            // The DependencyAttribute names PFS_StateFailsafeMode_1_GlobalDep as the handler type
            // and passes the instance path first, then PFS_StateMode_1 and STD_LockingState_1.
            // PFS_MessageSelector_1 and PFS_StateValueSelector_1 below use exactly this list, so
            // the three stay aligned only if they are edited together.
            return new DataObjectDecoratorAttributeBase[]
            {
                new CommunicationConfigHARTAttribute(1956,
                    false),
                new NotVisibleAttribute(),
                new ConstantHelpLinkAttribute(
                    @"PFS_StateFailsafeMode_1_1.html"),
                new ConstantU16DefaultAttribute(32988),
                new ConstantEDDEnumeratedListAttribute(typeof(SFailsafeMode_ENUM16_WithLegend)),
                new ConstraintAttribute(typeof(EDDEnumValidationRule)),
                new DependencyAttribute(typeof(PFS_StateFailsafeMode_1_GlobalDep),
                    "$.Parameters.PulseFrequencyState_ActInstance",
                    "PFS_StateMode_1",
                    "STD_LockingState_1"),
                new DatasetAffinityAttribute(7, _String_UpDownloadDatasetParameter),
                new ConstantLabelAttribute(@"DeviceModelResources",
                    @"61_FailureMode",
                    @"dfe7c88f-faf3-bacf-3569-403655528296",
                    @"Failure mode (61)",
                    @"Previous: Fehlerverhalten,"+
                    @"Das Fehlerverhalten definiert das Verhalten des Impulsausg"+
                    @"angs beim Auftreten einer Statusmeldung welche auf den Sta"+
                    @"tusausgang wirken soll."),
                new ConstantHelpAttribute(@"DeviceModelResources",
                    @"FailureModeOutputs_TT",
                    @"b8d198be-fdee-e599-ebb5-bfe8badca48b",
                    @"Define output behavior in alarm condition",
                    @"Previous: Fehlerverhalten,"+
                    @"Das Fehlerverhalten definiert das Verhalten"+
                    @" des Impulsausgangs beim Auftreten einer Statusmeldung "+
                    @"welche auf den Statusausgang wirken soll."),
                new UserLevelAttribute(1,2)
            };
        }

        /// <summary>
        /// PFS_StateSwitchOffValue_1 is the only float in the PFS_ group. Its default and range use
        /// the Dynamic attribute variants, while its display format stays Constant at 6.5f.
        /// </summary>
        private static
            DataObjectDecoratorAttributeBase[] PFS_StateSwitchOffValue_1_Attrs()
        {
            // DynamicRangeAttribute spans float.MinValue to float.MaxValue, so the range passed
            // here excludes no finite float. The dependency list is the longest in the file: after
            // the instance path it names ten parameters, among them LE_CstOutputUnit_1,
            // LE_FullScale_1, SU_Length_1 and SU_Temperature_1, all routed to
            // PFS_StateSwitchOffValue_1_GlobalDep. FloatMinMaxRule receives 0.00001f as a second
            // argument, as it does for all five float parameters in this file.
            return new DataObjectDecoratorAttributeBase[]
            {
                new CommunicationConfigHARTAttribute(1948, 
                    false),
                new NotVisibleAttribute(),
                new ConstantHelpLinkAttribute(
                    @"PFS_StateSwitchOffValue_1_1.html"),
                new DynamicFloatDefaultAttribute(0),
                new DynamicRangeAttribute(float.MinValue, float.MaxValue),
                new ConstantEDDEditDisplayFormatAttribute("6.5f"),
                new ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001f),
                new DynamicUnitAttribute(@"DeviceModelResources", 
                    @"_unit",
                    @"868c8a5d-be57-5083-7a73-7c470d36423f",
                    @"unit",
                    @"UNIT"),
                new DependencyAttribute(typeof(PFS_StateSwitchOffValue_1_GlobalDep),
                    "$.Parameters.PulseFrequencyState_ActInstance",
                    "LE_CstOutputUnit_1",
                    "LE_FullScale_1",
                    "SU_Length_1",
                    "PFS_LimitCheckSelector_1",
                    "SB_PresentProbeLengthDrag_1",
                    "PFS_StateMode_1",
                    "STD_LockingState_1",
                    "SU_CustomVolumeOffset_1",
                    "SU_CustomVolumeScale_1",
                    "SU_Temperature_1"),
                new DatasetAffinityAttribute(7, _String_UpDownloadDatasetParameter),
                new ConstantLabelAttribute(@"DeviceModelResources", 
                    @"72_SwitchOffValue", 
                    @"f1c4cba6-fcd0-c3e6-bfca-a7e6a83e8870", 
                    @"Switch-off value (72)", 
                    @"Previous: AusschaltPunkt, "+
                    @"Der Ausschaltpunkt ist der (Grenz-)Wert für das "+
                    @"Umschalten des Statusausgangs"),
                new ConstantHelpAttribute(@"DeviceModelResources",
                    @"SwitchOffValue_TT", 
                    @"bcb2b3a6-02e1-f3d2-db8b-abdd71849690",
                    @"Enter measured value for the switch-off point ", 
                    @"Previous: AusschaltPunkt, "+
                    @"Der Ausschaltpunkt ist der (Grenz-)Wert für das "+
                    @"Umschalten des Statusausgangs"),
                new UserLevelAttribute(1,2)
            };
        }

        /// <summary>
        /// PFS_MessageSelector_1 is the only entry here whose CommunicationConfigHARTAttribute is
        /// built with a single argument; every other call passes a second boolean explicitly.
        /// </summary>
        private static
            DataObjectDecoratorAttributeBase[] PFS_MessageSelector_1_Attrs()
        {
            // The selectable values come from MessageSelector_ENUM16_WithLegend with default
            // 32901. The label key and English text speak of assigning diagnostic behavior, while
            // the last argument of both the label and the help is the text Message selector.
            return new DataObjectDecoratorAttributeBase[]
            {
                new CommunicationConfigHARTAttribute(1952),
                new NotVisibleAttribute(),
                new ConstantHelpLinkAttribute(
                    @"PFS_MessageSelector_1_1.html"),
                new ConstantU16DefaultAttribute(32901),
                new ConstantEDDEnumeratedListAttribute(typeof(MessageSelector_ENUM16_WithLegend)),
                new ConstraintAttribute(typeof(EDDEnumValidationRule)),
                new DependencyAttribute(typeof(PFS_MessageSelector_1_GlobalDep),
                    "$.Parameters.PulseFrequencyState_ActInstance",
                    "PFS_StateMode_1",
                    "STD_LockingState_1"),
                new DatasetAffinityAttribute(7, _String_UpDownloadDatasetParameter),
                new ConstantLabelAttribute(@"DeviceModelResources", 
                    @"54_AssignDiagnosticClass", 
                    @"e5b3cead-18ed-8bce-bfa6-c8aad9caf601",
                    @"Assign diagnostic behavior (54)",
                    @"Message selector"),
                new ConstantHelpAttribute(@"DeviceModelResources",
                    @"AssignDiagnosticBehaviorSwitchOutput_TT",
                    @"47493a33-86f7-3b02-5f48-4b61101407de",
                    @"Select diagnostic behavior for switch output",
                    @"Message selector"),
                new UserLevelAttribute(1,2)
            };
        }

        /// <summary>
        /// PFS_StateValueSelector_1 uses StateValueSelector_ENUM16, a list type without the
        /// _WithLegend suffix that the other two PFS_ enumerations carry.
        /// </summary>
        private static
            DataObjectDecoratorAttributeBase[] PFS_StateValueSelector_1_Attrs()
        {
            // Default 33004 is also the default of SB_ThinInterfaceMode_1, but there it sits under
            // OffOn_ENUM16 rather than StateValueSelector_ENUM16. Each default is therefore paired
            // with a different list type.
            return new DataObjectDecoratorAttributeBase[]
            {
                new CommunicationConfigHARTAttribute(1955, 
                    false),
                new NotVisibleAttribute(),
                new ConstantHelpLinkAttribute(
                    @"PFS_StateValueSelector_1_1.html"),
                new ConstantU16DefaultAttribute(33004),
                new ConstantEDDEnumeratedListAttribute(typeof(StateValueSelector_ENUM16)),
                new ConstraintAttribute(typeof(EDDEnumValidationRule)),
                new DependencyAttribute(typeof(PFS_StateValueSelector_1_GlobalDep),
                    "$.Parameters.PulseFrequencyState_ActInstance",
                    "PFS_StateMode_1",
                    "STD_LockingState_1"),
                new DatasetAffinityAttribute(7, _String_UpDownloadDatasetParameter),
                new ConstantLabelAttribute(@"DeviceModelResources", 
                    @"AssignStatus", 
                    @"d3c4d1a3-160a-d37d-633b-695669829386", 
                    @"Assign status",
                    @"PFS-State: Selector for mode state value."),
                new ConstantHelpAttribute(@"DeviceModelResources",
                    @"AssignStatus_TT",
                    @"bdddadc1-34f6-e3ab-9c5a-3c9370858b86",
                    @"Select device status for switch output",
                    @"PFS-State: Selector for mode state value."),
                new UserLevelAttribute(1,2)
            };
        }

        /// <summary>
        /// SB_InSafetyDistance_1 is the first parameter here without NotVisibleAttribute. Its only
        /// dependency is STD_LockingState_1, its dataset affinity is 3 and its enumerated list is
        /// InSafetyDistance_ENUM16 with default 33126.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[]
            SB_InSafetyDistance_1_Attrs()
        {
            // None of the SB_ parameters supply a ConstantHelpAttribute, so for them the
            // ConstantLabelAttribute carries the only localized text. This one is also the last to
            // use UserLevelAttribute(1,2); the SB_ entries after it use UserLevelAttribute(3).
            return new DataObjectDecoratorAttributeBase[]
            {
                new CommunicationConfigHARTAttribute(549,
                    false),
                new ConstantHelpLinkAttribute(@"SB_InSafetyDistance_1_1.html"),
                new ConstantU16DefaultAttribute(33126),
                new ConstantEDDEnumeratedListAttribute(typeof(InSafetyDistance_ENUM16)),
                new ConstraintAttribute(typeof(EDDEnumValidationRule)),
                new DependencyAttribute(typeof(SB_InSafetyDistance_1_GlobalDep),
                    @"STD_LockingState_1"),
                new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter),
                new ConstantLabelAttribute(@"DeviceModelResources",
                    @"InSafetyDistance",
                    @"cad6d5b0-11d7-a0ae-4d6a-5d94744c92a6",
                    @"In safety distance",
                    @"alarm behavior in safety distance"),
                new UserLevelAttribute(1,2)
            };
        }

        /// <summary>
        /// SB_ZeroDistanceCable_1 is a float whose default, range and display format all use the
        /// Dynamic variants. It depends on SU_DecimalPlacesLength_1 and SU_Length_1 besides the
        /// locking state, and it is the only parameter here with dataset affinity 1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[]
            SB_ZeroDistanceCable_1_Attrs()
        {
            // The Dynamic attributes receive default 10 and the range 0 to 3280.8407. The format
            // 6.0f is a printf-style width of six with no decimals, so 10 displays as "    10".
            return new DataObjectDecoratorAttributeBase[]
            {
                new CommunicationConfigHARTAttribute(1213,
                    false),
                new ConstantHelpLinkAttribute(@""),
                new DynamicFloatDefaultAttribute(10),
                new DynamicRangeAttribute(0F, 3280.8407f),
                new DynamicEDDEditDisplayFormatAttribute(@"6.0f"),
                new ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001f),
                new DynamicUnitAttribute(@"DeviceModelResources",
                    @"_unit",
                    @"716c653a-b97a-7573-8b17-334223133d4b",
                    @"unit",
                    @"UNIT"),
                new DependencyAttribute(typeof(SB_ZeroDistanceCable_1_GlobalDep),
                    "SU_DecimalPlacesLength_1",
                    "SU_Length_1",
                    "STD_LockingState_1"),
                new DatasetAffinityAttribute(1,_String_UpDownloadDatasetParameter),
                new ConstantLabelAttribute(@"DeviceModelResources",
                    @"CableZeroDistance",
                    @"e9be99a4-2af4-c3a8-d482-6f9475697d82",
                    @"Cable zero distance",
                    @"zero distance from cable"),
                new UserLevelAttribute(3)
                };
        }

        /// <summary>
        /// SB_DielectricConstantIsolation_1 keeps a Constant default of 2.05, a Constant range of 0
        /// to 100 and the format 6.2f. It is the only SB_ parameter marked with
        /// NotVisibleAttribute.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[]
            SB_DielectricConstantIsolation_1_Attrs()
        {
            // Its dependency on SB_MeasurementMode_1 is the only SB_ input here outside the
            // locking state and the two SU_ length parameters. The 6.2f format shows two decimals,
            // so the 2.05 default displays as "  2.05".
            return new DataObjectDecoratorAttributeBase[]
            {
                new CommunicationConfigHARTAttribute(1205,
                    false),
                new NotVisibleAttribute(),
                new ConstantHelpLinkAttribute(@""),
                new ConstantFloatDefaultAttribute(2.05f),
                new ConstantRangeAttribute(0f, 100f),
                new ConstantEDDEditDisplayFormatAttribute(@"6.2f"),
                new ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001f),
                new DependencyAttribute(typeof(SB_DielectricConstantIsolation_1_GlobalDep),
                    "SB_MeasurementMode_1",
                    "STD_LockingState_1"),
                new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter),
                new ConstantLabelAttribute(@"DeviceModelResources",
                    @"DCValueInsulation",
                    @"55153600-eec9-dcb1-f7cf-bd03eeeaf3cc",
                    @"DC value insulation",
                    @"DC-value of probe isolation"),
                new UserLevelAttribute(3)
                };
        }

        /// <summary>
        /// SB_ReflectionFactorWeight_1 is a Constant float: default 0.65 lies inside the range 0 to
        /// 5, and 6.3f formats it with three decimals as " 0.650".
        /// </summary>
        private static DataObjectDecoratorAttributeBase[]
            SB_ReflectionFactorWeight_1_Attrs()
        {
            // Only STD_LockingState_1 is listed as a dependency. No unit or length parameter
            // appears, which matches the Constant range and format, unlike the Dynamic length
            // floats around it.
            return new DataObjectDecoratorAttributeBase[]
            {
                new CommunicationConfigHARTAttribute(1273,
                    false),
                new ConstantHelpLinkAttribute(@""),
                new ConstantFloatDefaultAttribute(0.65f),
                new ConstantRangeAttribute(0F, 5f),
                new ConstantEDDEditDisplayFormatAttribute(@"6.3f"),
                new ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001f),
                new DependencyAttribute(typeof(SB_ReflectionFactorWeight_1_GlobalDep),
                    "STD_LockingState_1"),
                new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter),
                new ConstantLabelAttribute(@"DeviceModelResources",
                    @"ReflectionFactorWeight",
                    @"43433620-31d3-d7d4-bcc4-df079ee3ccca",
                    @"Reflection factor weight",
                    @"Reflection factor from Idealecho curve "+
                    @"to get the weight threshold"),
                new UserLevelAttribute(3)
            };
        }

        /// <summary>
        /// SB_ThinInterfaceMode_1 is an OffOn_ENUM16 switch validated by EDDEnumValidationRule. It
        /// depends only on STD_LockingState_1 and has dataset affinity 3.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[]
            SB_ThinInterfaceMode_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[]
            {
                new CommunicationConfigHARTAttribute(1211,
                    false),
                new ConstantHelpLinkAttribute(@""),
                new ConstantU16DefaultAttribute(33004),
                new ConstantEDDEnumeratedListAttribute(typeof(OffOn_ENUM16)),
                new ConstraintAttribute(typeof(EDDEnumValidationRule)),
                new DependencyAttribute(typeof(SB_ThinInterfaceMode_1_GlobalDep),
                    @"STD_LockingState_1"),
                new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter),
                new ConstantLabelAttribute(@"DeviceModelResources",
                    @"ThinInterface",
                    @"dae3a7a9-12df-6531-7033-7b9c685e898f",
                    @"Thin interface",
                    @"switch for thin interface mode"),
                new UserLevelAttribute(3)
            };
        }

        /// <summary>
        /// SB_EchoThresholdAttenuationConst_1 repeats the default, range, format, constraint and
        /// dependency list of SB_ZeroDistanceCable_1. It differs in passing true as the second
        /// CommunicationConfigHARTAttribute argument and in carrying no DatasetAffinityAttribute.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[]
            SB_EchoThresholdAttenuationConst_1_Attrs()
        {
            // This DynamicUnitAttribute uses the same resource set, key and texts (_unit, unit,
            // UNIT) as the other two unit attributes in this file; only its identifier string
            // differs.
            return new DataObjectDecoratorAttributeBase[]
            {
                new CommunicationConfigHARTAttribute(1236,
                    true),
                new ConstantHelpLinkAttribute(@""),
                new DynamicFloatDefaultAttribute(10),
                new DynamicRangeAttribute(0F, 3280.8407f),
                new DynamicEDDEditDisplayFormatAttribute(@"6.0f"),
                new ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001f),
                new DynamicUnitAttribute(@"DeviceModelResources",
                    @"_unit",
                    @"d8cce0dd-30a9-8f98-966c-9cbc7d885c6e",
                    @"unit",
                    @"UNIT"),
                new DependencyAttribute(typeof(SB_EchoThresholdAttenuationConst_1_GlobalDep),
                    "SU_DecimalPlacesLength_1",
                    "SU_Length_1",
                    "STD_LockingState_1"),
                new ConstantLabelAttribute(@"DeviceModelResources",
                    @"ThresholdAttenuationConstant",
                    @"da4a03f3-7f34-4156-4715-4e7e48322f7a",
                    @"Threshold attenuation constant",
                    @"echo threshold attenuation const"),
                new UserLevelAttribute(3)
            };
        }

        /// <summary>
        /// SB_ICInstallationCheckResult_1 is the only parameter built with
        /// DeviceReadableWritableAttribute(true, false), and it uses UserLevelValidityAttribute(1)
        /// in place of UserLevelAttribute. It has neither a DependencyAttribute nor a
        /// DatasetAffinityAttribute, and none of the locking-state handling the other parameters
        /// declare.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[]
            SB_ICInstallationCheckResult_1_Attrs()
        {
            // Its values come from ICInstallationCheckResult_ENUM16 with default 33161. As with
            // every enumerated list in this file, the list is paired with EDDEnumValidationRule
            // through a ConstraintAttribute.
            return new DataObjectDecoratorAttributeBase[]
            {
                new DeviceReadableWritableAttribute(true, false),
                new CommunicationConfigHARTAttribute(1172,true),
                new ConstantHelpLinkAttribute(@"SB_ICInstallationCheckResult_1_1.html"),
                new ConstantU16DefaultAttribute(33161),
                new ConstantEDDEnumeratedListAttribute(typeof(ICInstallationCheckResult_ENUM16)),
                new ConstraintAttribute(typeof(EDDEnumValidationRule)),
                new ConstantLabelAttribute(@"DeviceModelResources",
                    @"ResultDeviceCheck",
                    @"3e39c78f-28db-b88f-c8e4-f5f8d2c6ddc4",
                    @"Result device check",
                    @"result of the installation check"),
                new UserLevelValidityAttribute(1)
            };
        }
        #endregion
    }
}
