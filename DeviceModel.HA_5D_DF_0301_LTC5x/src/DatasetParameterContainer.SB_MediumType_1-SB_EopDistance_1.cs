/*
 * Builds the attribute sets that describe ten device parameters, one private static method per
 * parameter. Each call returns a new array of decorator attributes covering the HART communication
 * setting, help link, default value, enumeration or range, validation rule, dependency classes
 * with the parameter names they watch, refresh lists, dataset affinity, label and user level. No
 * method reads or writes shared state, so the order of calls does not matter. Parameters refer to
 * each other only by name strings: for example, SB_MediumType_1 lists SB_AntennaProbeType_1 as a
 * dependency, and SB_AntennaProbeType_1 names SB_MediumType_1 in its refresh list, so renaming a
 * parameter means updating every string that mentions it.
 */
using System.Diagnostics.CodeAnalysis;
using CoDIA.Extension.Frameworks.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.DataObjects.Rules;
using CoDIA.Extension.Frameworks.EDDDataObjects;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies;
using System;
using CoDIA.Extension.Frameworks.DataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    #pragma warning disable 1591
    public partial class DatasetParameterContainer : DataObjectContainerBase
    {
        /// <summary>
        /// Describes the medium type parameter, an enumerated U16 value with MediumType_ENUM16 as
        /// its list. Its enumerated list is the dynamic variant, unlike the constant list used by
        /// SB_AntennaProbeType_1, so the available entries can depend on the watched parameters.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SB_MediumType_1_Attrs()
        {
            // Two dependency attributes are attached. The global dependency watches the
            // antenna/probe type, measurement mode and locking state. The offline dependency
            // watches a separate, larger set. The refresh attribute passes 1000 ahead of the names
            // of the parameters that are re-read after this value changes.
            return new DataObjectDecoratorAttributeBase[] {
            new CommunicationConfigHARTAttribute(560),
            new ConstantHelpLinkAttribute("SB_MediumType_1_1.html"),
            new ConstantU16DefaultAttribute(32957),
            new DynamicEDDEnumeratedListAttribute(typeof(MediumType_ENUM16)),
            new ConstraintAttribute(typeof(EDDEnumValidationRule)),
            new DependencyAttribute(typeof(SB_MediumType_1_GlobalDep), new String[] {"SB_AntennaProbeType_1","SB_MeasurementMode_1","STD_LockingState_1"}),
            new RefreshParametersAttribute(1000, "SB_AdaptFilterConstantMax_1","SB_AdaptFilterConstantMin_1","SB_BinType_1","SB_DrainingVelocity_1","SB_EchoHoldDelay_1","SB_EchoHoldOn_1","SB_EcStatisticDown_1","SB_EcStatisticOn_1","SB_EcStatisticUp_1","SB_EopEvaluation_1","SB_EopRangeUpperArea_1","SB_EopReflectionAttenuation_1","SB_EopReflectionFactorFar_1","SB_EopReflectionFactorNear_1","SB_EopSearchMode_1","SB_FillingVelocity_1","SB_FixFactFromHighestEcho_1","SB_InnovationAtFilterConstantMin_1","SB_MappingRecordingCtrl_1","SB_MaxAssociationCountTrack_1","SB_MedianFilterDelayTime_1","SB_ProcessProperty_1","SB_ResetHistoryCtrl_1","SB_SpecialProcessCondition_1","SB_TankType_1","SB_TargetingMode_1","SB_UpperMediumFixDC_1","SB_UpperMediumFixDCRange_1"),
            new DependencyAttribute(typeof(SB_MediumType_1_OfflineDep), new String[] {"SB_EcStatisticUp_1","SB_EcStatisticDown_1","SB_EchoHoldDelay_1","SB_AntennaProbeType_1","SB_MeasurementMode_1","SB_TankType_1","SB_BinType_1","SB_MediumGroup_1","SB_ProcessProperty_1","SB_SpecialProcessCondition_1","SB_UpperMediumFixDCRange_1","SB_EchoThresholdRecalcCtrl_1"}),
            new DatasetAffinityAttribute(1, _String_UpDownloadDatasetParameter),
            new ConstantLabelAttribute("DeviceModelResources", "MediumType", "436b413e-ae77-7868-6084-82780e131a19", "Medium type", "medium type"),
            new UserLevelAttribute(1,3)
            };
        }

        /// <summary>
        /// Describes the antenna/probe type, which is visible from user level 3 only. Because its
        /// enumerated list is constant, the global dependency only has to track STD_LockingState_1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SB_AntennaProbeType_1_Attrs()
        {
            // The refresh list has no leading number, unlike SB_MediumType_1. It includes
            // SB_MediumType_1 and SB_MeasurementMode_1, which are the same parameters that
            // SB_MediumType_1 watches. The offline dependency also reaches SU_Length_1.
            return new DataObjectDecoratorAttributeBase[] {
            new CommunicationConfigHARTAttribute(1178),
            new ConstantHelpLinkAttribute(""),
            new ConstantU16DefaultAttribute(33304),
            new ConstantEDDEnumeratedListAttribute(typeof(AntennaProbeType_ENUM16)),
            new ConstraintAttribute(typeof(EDDEnumValidationRule)),
            new DependencyAttribute(typeof(SB_AntennaProbeType_1_GlobalDep), new String[] {"STD_LockingState_1"}),
            new RefreshParametersAttribute("SB_AdaptFilterConstantMax_1","SB_AdaptFilterConstantMin_1","SB_BinType_1","SB_DrainingVelocity_1","SB_EchoHoldDelay_1","SB_EchoHoldOn_1","SB_EcStatisticDown_1","SB_EcStatisticUp_1","SB_EopEvaluation_1","SB_EopRangeUpperArea_1","SB_EopReflectionAttenuation_1","SB_EopReflectionFactorFar_1","SB_EopReflectionFactorNear_1","SB_EopSearchMode_1","SB_FillingVelocity_1","SB_FirstEchoMode_1","SB_FixFactFromHighestEcho_1","SB_InnovationAtFilterConstantMin_1","SB_MappingGapToLn_1","SB_MappingRecordingCtrl_1","SB_MaxAssociationCountTrack_1","SB_MeasurementMode_1","SB_MedianFilterDelayTime_1","SB_MediumType_1","SB_ProcessProperty_1","SB_ResetHistoryCtrl_1","SB_SpecialProcessCondition_1","SB_TankType_1","SB_TargetingMode_1","SB_UpperMediumFixDC_1","SB_UpperMediumFixDCRange_1","SB_WeightLength_1"),
            new DependencyAttribute(typeof(SB_AntennaProbeType_1_OfflineDep), new String[] {"SB_WeightLength_1","SB_MeasurementMode_1","SB_MappingRecordingCtrl_1","SU_Length_1"}),
            new DatasetAffinityAttribute(1, _String_UpDownloadDatasetParameter),
            new ConstantLabelAttribute("DeviceModelResources", "SensorType", "e7c56d49-af61-3d6a-5b69-819354877895", "Sensor type", "antenna / probe type"),
            new UserLevelAttribute(3)
            };
        }

        /// <summary>
        /// Hidden companion of SB_AntennaProbeType_1. It has the same default, enumeration and
        /// label, but it has a dynamic list and no HART communication setting, dataset affinity or
        /// user level. Its only dependency watches SB_AntennaProbeType_1 itself.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SB_AntennaProbeType_1_Local_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[] {
            new ConstantHelpLinkAttribute(""),
            new NotVisibleAttribute(),
            new ConstantU16DefaultAttribute(33304),
            new DynamicEDDEnumeratedListAttribute(typeof(AntennaProbeType_ENUM16)),
            new ConstraintAttribute(typeof(EDDEnumValidationRule)),
            new DependencyAttribute(typeof(SB_AntennaProbeType_1_Local_OfflineDep), new String[] {"SB_AntennaProbeType_1"}),
            new ConstantLabelAttribute("DeviceModelResources", "SensorType", "e7c56d49-af61-3d6a-5b69-819354877895", "Sensor type", "antenna / probe type")
            };
        }

        /// <summary>
        /// Describes the command that resets the minimum/maximum temperature drag indicators, using
        /// ResetDragIndicators_ENUM16. Its refresh attribute names only this parameter itself, with
        /// the same leading 1000 as SB_MediumType_1. It has no dataset affinity attribute.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SB_ResetDragIndicators_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[] {
            new CommunicationConfigHARTAttribute(1261),
            new ConstantHelpLinkAttribute("SB_ResetDragIndicators_1_1.html"),
            new ConstantU16DefaultAttribute(33305),
            new ConstantEDDEnumeratedListAttribute(typeof(ResetDragIndicators_ENUM16)),
            new ConstraintAttribute(typeof(EDDEnumValidationRule)),
            new DependencyAttribute(typeof(SB_ResetDragIndicators_1_GlobalDep), new String[] {"STD_LockingState_1"}),
            new RefreshParametersAttribute(1000, "SB_ResetDragIndicators_1"),
            new ConstantLabelAttribute("DeviceModelResources", "ResetMinMaxTemp", "c3dec587-20fa-c9e2-d4ab-48835b7d639c", "Reset min./max. temp.", "reset drag indicators"),
            new UserLevelAttribute(1,3)
            };
        }

        /// <summary>
        /// Describes a float distance whose range, default, display format and unit are all
        /// dynamic. The global dependency watches SU_Length_1 and SU_DecimalPlacesLength_1 so these
        /// can follow the selected length unit and decimal places.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SB_BpLowBlockDistance_1_Attrs()
        {
            // The range attribute is given as 0 to 3280.8366966177. FloatMinMaxRule receives
            // 0.00001f as an extra argument. This parameter uses dataset affinity 3, while the
            // medium and probe types use 1.
            return new DataObjectDecoratorAttributeBase[] {
            new CommunicationConfigHARTAttribute(1248),
            new ConstantHelpLinkAttribute(""),
            new DynamicFloatDefaultAttribute(0.1f),
            new global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.DynamicRangeAttribute(0F, 3280.8366966177F),
            new DynamicEDDEditDisplayFormatAttribute("6.0f"),
            new ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001f),
            new DynamicUnitAttribute("DeviceModelResources", "_unit", "93527642-8b97-5571-7b6d-30232743504a", "unit", "UNIT"),
            new DependencyAttribute(typeof(SB_BpLowBlockDistance_1_GlobalDep), new String[] {"SU_DecimalPlacesLength_1","SU_Length_1","STD_LockingState_1"}),
            new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter),
            new ConstantLabelAttribute("DeviceModelResources", "LowerBlockingDistanceBrokenProbe", "5a5e370b-9025-4df5-0f45-a7fbe9cef782", "LBD broken probe", "broken probe low blocking distance"),
            new UserLevelAttribute(3)
            };
        }

        /// <summary>
        /// Describes a hidden float shown in the constant unit mV.
        /// DeviceReadableWritableAttribute(true, false) and the extra true in the HART setting set
        /// it apart from the plain enumerated parameters. It uses UserLevelValidityAttribute
        /// instead of UserLevelAttribute.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SB_AbsoluteInterfaceAmplitude_1_Attrs()
        {
            // It has a constant default of 0 and a constant display format, but no range
            // attribute, so the only check FloatMinMaxRule gets here is its own extra argument.
            // The dependency watches only SB_MeasurementMode_1.
            return new DataObjectDecoratorAttributeBase[] {
            new DeviceReadableWritableAttribute(true, false),
            new CommunicationConfigHARTAttribute(535, true),
            new NotVisibleAttribute(),
            new ConstantHelpLinkAttribute("SB_AbsoluteInterfaceAmplitude_1_1.html"),
            new ConstantFloatDefaultAttribute(0F),
            new ConstantEDDEditDisplayFormatAttribute("6.0f"),
            new ConstantUnitAttribute("DeviceModelResources", "milliVolt_mV", "d6d39a59-9164-7e76-7b74-8d994b838f5f", "mV", "UNIT"),
            new ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001f),
            new DependencyAttribute(typeof(SB_AbsoluteInterfaceAmplitude_1_GlobalDep), new String[] {"SB_MeasurementMode_1"}),
            new ConstantLabelAttribute("DeviceModelResources", "AbsoluteInterfaceAmplitude", "0a4101dd-8e47-1a56-6b49-317be3b5faf3", "Absolute interface amplitude", "absolute interface amplitude [mV]"),
            new UserLevelValidityAttribute(1)
            };
        }

        /// <summary>
        /// Describes the blocking distance evaluation mode, an enumerated U16 with a dynamic list.
        /// Besides the measurement mode and locking state, its global dependency watches the name
        /// "LocalUserLevel", which has no SB_/SU_/STD_ prefix.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SB_BlockDistanceMeasMode_1_Attrs()
        {
            // Its default is 310, set through ConstantU16DefaultAttribute and checked by
            // EDDEnumValidationRule like the other enumerations here. It has no refresh attribute,
            // so changing it names no other parameter to re-read.
            return new DataObjectDecoratorAttributeBase[] {
            new CommunicationConfigHARTAttribute(566),
            new ConstantHelpLinkAttribute(""),
            new ConstantU16DefaultAttribute(310),
            new DynamicEDDEnumeratedListAttribute(typeof(BlockDistanceMeasMode_ENUM16)),
            new ConstraintAttribute(typeof(EDDEnumValidationRule)),
            new DependencyAttribute(typeof(SB_BlockDistanceMeasMode_1_GlobalDep), new String[] {"LocalUserLevel","SB_MeasurementMode_1","STD_LockingState_1"}),
            new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter),
            new ConstantLabelAttribute("DeviceModelResources", "BlockingDistanceEvaluationMode", "45520c21-7c2a-2f36-4e2c-1cbccc9ef8f8", "Blocking distance evaluation mode", "block distance measurement mode"),
            new UserLevelAttribute(3)
            };
        }

        /// <summary>
        /// Describes the minimum electronics temperature as a float ranging from -150 to 200. Its
        /// default of 200 sits at the upper end of that range. The unit is dynamic and its
        /// dependency watches SU_Temperature_1, so the unit follows the temperature unit setting.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SB_MinSensorModuleTemperature_1_Attrs()
        {
            // UserLevelAttribute(1,5) is the only pair here that does not end in 3. The HART
            // setting carries the extra true argument, as it does for the amplitude and EOP
            // distance parameters.
            return new DataObjectDecoratorAttributeBase[] {
            new CommunicationConfigHARTAttribute(546, true),
            new ConstantHelpLinkAttribute("SB_MinSensorModuleTemperature_1_1.html"),
            new DynamicFloatDefaultAttribute(200f),
            new global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.DynamicRangeAttribute(-150f, 200f),
            new ConstantEDDEditDisplayFormatAttribute("6.1f"),
            new ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001f),
            new DynamicUnitAttribute("DeviceModelResources", "_unit", "c2d39795-c3b8-8d9e-a77a-578d33849d9c", "unit", "UNIT"),
            new DependencyAttribute(typeof(SB_MinSensorModuleTemperature_1_GlobalDep), new String[] {"STD_LockingState_1","SU_Temperature_1"}),
            new ConstantLabelAttribute("DeviceModelResources", "MinElectronicsTemperature", "fb461b18-722b-424f-3454-4c16e7f0cafb", "Min. electronics temperature", "minimal sensor module temperature"),
            new UserLevelAttribute(1,5)
            };
        }

        /// <summary>
        /// Describes a no/yes choice using NoYes_ENUM16 with the constant default 33138. It is the
        /// only parameter here without a ConstantLabelAttribute, so no label resource is attached
        /// to it in this code.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SB_ResetDynamicPersistent_1_Attrs()
        {
            // It shares dataset affinity 3 with the blocking distance parameters. Its global
            // dependency tracks only STD_LockingState_1.
            return new DataObjectDecoratorAttributeBase[] {
            new CommunicationConfigHARTAttribute(1676),
            new ConstantHelpLinkAttribute(""),
            new ConstantU16DefaultAttribute(33138),
            new ConstantEDDEnumeratedListAttribute(typeof(NoYes_ENUM16)),
            new ConstraintAttribute(typeof(EDDEnumValidationRule)),
            new DependencyAttribute(typeof(SB_ResetDynamicPersistent_1_GlobalDep), new String[] {"STD_LockingState_1"}),
            new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter),
            new UserLevelAttribute(3)
            };
        }

        /// <summary>
        /// Describes the EOP distance, a float that is marked readable but not writable through the
        /// same DeviceReadableWritableAttribute(true, false) pattern as the interface amplitude.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SB_EopDistance_1_Attrs()
        {
            // The default, display format and unit are dynamic and follow SU_Length_1 and
            // SU_DecimalPlacesLength_1, but no range attribute is supplied. FloatMinMaxRule
            // therefore receives only the 0.00001f argument, and no dataset affinity is attached.
            return new DataObjectDecoratorAttributeBase[] {
            new DeviceReadableWritableAttribute(true, false),
            new CommunicationConfigHARTAttribute(1536, true),
            new ConstantHelpLinkAttribute(""),
            new DynamicFloatDefaultAttribute(0F),
            new DynamicEDDEditDisplayFormatAttribute("6.0f"),
            new ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001f),
            new DynamicUnitAttribute("DeviceModelResources", "_unit", "735b8427-4f4a-312b-2424-0824fce01b3e", "unit", "UNIT"),
            new DependencyAttribute(typeof(SB_EopDistance_1_GlobalDep), new String[] {"SU_DecimalPlacesLength_1","SU_Length_1"}),
            new ConstantLabelAttribute("DeviceModelResources", "EopDistance", "713d531e-b976-5170-5a73-79a15976181f", "Eop distance", "EOP Distance"),
            new UserLevelValidityAttribute(1)
            };
        }
    }
    #pragma warning restore 1591
}
