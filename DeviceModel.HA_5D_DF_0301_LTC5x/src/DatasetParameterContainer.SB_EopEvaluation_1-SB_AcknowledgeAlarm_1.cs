/*
 * Declares the attribute sets for a group of device parameters in the dataset container, plus
 * three public enumerated data-object fields. Each private static method builds and returns a new
 * array of decorator attributes for one parameter. The attributes cover the HART communication
 * number, visibility, default, allowed values or range, validation rule, dependency class and
 * watched parameters, dataset affinity, label and user level. Parameters are tied to each other
 * only through the plain string names in the dependency and refresh lists, such as
 * SB_InSafetyDistance_1 and SB_DistanceSelectionCtrl_1, which are fields here.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    using global::CoDIA.Extension.EDDDataTypes;
    using global::CoDIA.Extension.Frameworks.DataObjects.Attributes;
    using global::CoDIA.Extension.Frameworks.DataObjects.DataObjects;
    using global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes;
    using global::CoDIA.Extension.Frameworks.DataObjects.Framework;
    using global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes;
    using global::CoDIA.Extension.Frameworks.DataObjects.Rules;
    using global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies;
    
    
    /// <summary>
    /// This DataObject container encapsulates all the instances and elements of
    /// DeviceModel.HA_5D_DF_0301_LTC5x™ Specific DataObjects.
    /// </summary>
    public partial class DatasetParameterContainer : DataObjectContainerBase
    {
        
        /// <summary>
        /// _SB_InSafetyDistance_1 Element of SB.InSafetyDistance.1
        /// </summary>
        public EDDEnumerated16DataObject SB_InSafetyDistance_1;
        
        
        /// <summary>
        /// _SB_MappingRecordingCtrl_1 Element of SB.MappingRecordingCtrl.1
        /// Description: Record map (12)
        /// HelpInformation: Used to manually control map recording.
        /// </summary>
        public EDDEnumerated16DataObject SB_MappingRecordingCtrl_1;
        
        /// <summary>
        /// _SB_DistanceSelectionCtrl_1 Element of SB.DistanceSelectionCtrl.1
        /// </summary>
        public EDDEnumerated16DataObject SB_DistanceSelectionCtrl_1;
        
        
        
        
        
        
        
        /// <summary>
        /// Initialization of _SB_EopEvaluation_1
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SB_EopEvaluation_1_Attrs()
        {
            // Builds a new array on every call, so callers never share one instance. The default
            // 32954 must be a member of EOPEvaluation_ENUM16, because the same list feeds
            // EDDEnumValidationRule. The dependency names STD_LockingState_1 and SB_TbrEopOn_1 are
            // plain strings that the compiler does not check, so renaming either parameter
            // silently breaks the link. NotVisibleAttribute sits alongside a full label and user
            // level, so the parameter keeps its label text even though it is marked not visible.
            return new DataObjectDecoratorAttributeBase[] {
                    new CommunicationConfigHARTAttribute(1232),
                    new NotVisibleAttribute(),
                    new ConstantHelpLinkAttribute(""),
                    new ConstantU16DefaultAttribute(32954),
                    new ConstantEDDEnumeratedListAttribute(typeof(EOPEvaluation_ENUM16)),
                    new ConstraintAttribute(typeof(EDDEnumValidationRule)),
                    new DependencyAttribute(typeof(SB_EopEvaluation_1_GlobalDep), new string[] {
                            "STD_LockingState_1",
                            "SB_TbrEopOn_1"}),
                    new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter),
                    new ConstantLabelAttribute(
                        "DeviceModelResources",
                        "InUpperArea",
                        "817a530a-a94f-7b5c-587c-6b9d4b768e84",
                        "In upper area",
                        "decide which echo to use"),
                    new UserLevelAttribute(3)
            };
        }
        
        /// <summary>
        /// Initialization of _SB_ZeroDistanceElectronicModule_1
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SB_ZeroDistanceElectronicModule_1_Attrs()
        {
            // This set differs from the others here in several ways. It alone has
            // DeviceReadableWritableAttribute, here with true and false. It uses
            // UserLevelValidityAttribute rather than UserLevelAttribute. It has no
            // DatasetAffinityAttribute and no range attribute. Its dependency list is the only one
            // in the file without STD_LockingState_1. It watches only the two SU_ parameters that
            // every unit-bearing float here also lists, alongside DynamicUnitAttribute. The
            // 0.00001f passed after FloatMinMaxRule is the same extra constraint argument used by
            // all four float parameters.
            return new DataObjectDecoratorAttributeBase[] {
                    new DeviceReadableWritableAttribute(true, false),
                    new CommunicationConfigHARTAttribute(1593),
                    new ConstantHelpLinkAttribute(""),
                    new DynamicFloatDefaultAttribute(0f),
                    new DynamicEDDEditDisplayFormatAttribute("6.0f"),
                    new ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001f),
                    new DynamicUnitAttribute(
                        "DeviceModelResources",
                        "_unit",
                        "dde9e1ec-e88e-8a77-a67b-a88e6854598d",
                        "unit",
                        "UNIT"),
                    new DependencyAttribute(typeof(SB_ZeroDistanceElectronicModule_1_GlobalDep), new string[] {
                            "SU_DecimalPlacesLength_1",
                            "SU_Length_1"}),
                    new ConstantLabelAttribute(
                        "DeviceModelResources",
                        "ElectronicsZeroDistance",
                        "422301e1-5c6f-4f3d-6319-46ede1cb0ce3",
                        "Electronics zero distance",
                        "no description available"),
                    new UserLevelValidityAttribute(3)
            };
        }
        
        /// <summary>
        /// Initialization of _SB_MaxAssociationCountUnknownTrack_1
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SB_MaxAssociationCountUnknownTrack_1_Attrs()
        {
            // Unsigned 16-bit parameter whose default of 2 lies inside the declared range 0 to
            // 100. U16MinMaxRule is paired with ConstantRangeAttribute, so changing the range
            // bounds also changes what the rule accepts. The default should stay within those
            // bounds when either one is edited. UserLevelAttribute takes two values here, unlike
            // the single value used by most parameters in this file.
            return new DataObjectDecoratorAttributeBase[] {
                    new CommunicationConfigHARTAttribute(1218),
                    new ConstantHelpLinkAttribute(""),
                    new ConstantU16DefaultAttribute(2),
                    new ConstantRangeAttribute(((ushort)(0)), ((ushort)(100))),
                    new ConstraintAttribute(typeof(U16MinMaxRule)),
                    new DependencyAttribute(typeof(SB_MaxAssociationCountUnknownTrack_1_GlobalDep), new string[] {
                            "STD_LockingState_1"}),
                    new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter),
                    new UserLevelAttribute(1, 3)
            };
        }
        
        /// <summary>
        /// Initialization of _SB_EopMappingCount_1
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SB_EopMappingCount_1_Attrs()
        {
            // Declares a range of 0 to 32 but no default attribute, unlike the other unsigned
            // parameter here. It is marked NotPrintable and has dataset affinity 1, the same as
            // SB_DistanceCorrectionOn_1, while most other parameters use 3. Its user level is 4,
            // the highest value passed in this file. It has no label attribute.
            return new DataObjectDecoratorAttributeBase[] {
                    new NotPrintableAttribute(),
                    new CommunicationConfigHARTAttribute(1662),
                    new ConstantHelpLinkAttribute(""),
                    new ConstantRangeAttribute(((ushort)(0)), ((ushort)(32))),
                    new ConstraintAttribute(typeof(U16MinMaxRule)),
                    new DependencyAttribute(typeof(SB_EopMappingCount_1_GlobalDep), new string[] {
                            "STD_LockingState_1"}),
                    new DatasetAffinityAttribute(1, _String_UpDownloadDatasetParameter),
                    new UserLevelAttribute(4)
            };
        }
        
        /// <summary>
        /// Initialization of _SB_ResetTrackTableCtrl_1
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SB_ResetTrackTableCtrl_1_Attrs()
        {
            // NotPersistentAttribute is used by this parameter alone in the file. It also has no
            // DatasetAffinityAttribute, so it is not grouped with the upload and download dataset
            // that most neighbours join. Its values come from ResetTrackTableCtrl_ENUM16, and the
            // default 33305 must be a member of that list for EDDEnumValidationRule to accept it.
            return new DataObjectDecoratorAttributeBase[] {
                    new NotPersistentAttribute(),
                    new CommunicationConfigHARTAttribute(1265),
                    new ConstantHelpLinkAttribute(""),
                    new ConstantU16DefaultAttribute(33305),
                    new ConstantEDDEnumeratedListAttribute(typeof(ResetTrackTableCtrl_ENUM16)),
                    new ConstraintAttribute(typeof(EDDEnumValidationRule)),
                    new DependencyAttribute(typeof(SB_ResetTrackTableCtrl_1_GlobalDep), new string[] {
                            "STD_LockingState_1"}),
                    new ConstantLabelAttribute(
                        "DeviceModelResources",
                        "ResetTrackTable",
                        "c7e0c1a1-f8db-d6d8-d3a0-58835b798582",
                        "Reset TrackTable",
                        "no description available"),
                    new UserLevelAttribute(3)
            };
        }
        
        /// <summary>
        /// Initialization of _SB_InnovationAtFilterConstantMin_1
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SB_InnovationAtFilterConstantMin_1_Attrs()
        {
            // Float parameter with default 0.004 inside the DynamicRangeAttribute bounds of 0 to
            // 656.16797. Because the unit is dynamic, the dependency list includes SU_Length_1 and
            // SU_DecimalPlacesLength_1 next to STD_LockingState_1. The display format string
            // "6.0f" is shared by all four float parameters in this file.
            return new DataObjectDecoratorAttributeBase[] {
                    new CommunicationConfigHARTAttribute(570),
                    new ConstantHelpLinkAttribute(""),
                    new DynamicFloatDefaultAttribute(0.004f),
                    new DynamicRangeAttribute(0f, 656.16797f),
                    new DynamicEDDEditDisplayFormatAttribute("6.0f"),
                    new ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001f),
                    new DynamicUnitAttribute(
                        "DeviceModelResources",
                        "_unit",
                        "d8d0efb1-3ec5-929f-8d93-a76d7b648466",
                        "unit",
                        "UNIT"),
                    new DependencyAttribute(typeof(SB_InnovationAtFilterConstantMin_1_GlobalDep), new string[] {
                            "SU_DecimalPlacesLength_1",
                            "SU_Length_1",
                            "STD_LockingState_1"}),
                    new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter),
                    new ConstantLabelAttribute(
                        "DeviceModelResources",
                        "DeltaAtIntegrationTime",
                        "57331eea-8723-5209-5f49-201ca8ee0cad",
                        "Delta at integration time",
                        "Innovation at min delay constant"),
                    new UserLevelAttribute(3)
            };
        }
        
        /// <summary>
        /// Initialization of _SB_SensorDefectDetectionOn_1
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SB_SensorDefectDetectionOn_1_Attrs()
        {
            // On/off switch bound to OffOn_ENUM16 with default 33004, the same value
            // SB_DistanceCorrectionOn_1 uses with the same list. Changing the enumeration list
            // here means checking that default too.
            return new DataObjectDecoratorAttributeBase[] {
                    new CommunicationConfigHARTAttribute(1169),
                    new ConstantHelpLinkAttribute(""),
                    new ConstantU16DefaultAttribute(33004),
                    new ConstantEDDEnumeratedListAttribute(typeof(OffOn_ENUM16)),
                    new ConstraintAttribute(typeof(EDDEnumValidationRule)),
                    new DependencyAttribute(typeof(SB_SensorDefectDetectionOn_1_GlobalDep), new string[] {
                            "STD_LockingState_1"}),
                    new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter),
                    new ConstantLabelAttribute(
                        "DeviceModelResources",
                        "SensorDefectDetection",
                        "60283c2b-22bb-dcd4-ead6-dab5beaeded3",
                        "Sensor defect detection",
                        "switch for sensor defect detection (Integral über erste Punkte prüfen)"),
                    new UserLevelAttribute(3)
            };
        }
        
        /// <summary>
        /// Initialization of _SB_MovingVelocity_1
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SB_MovingVelocity_1_Attrs()
        {
            // This is the only range in the file that goes below zero, running from -3280.8396 to
            // 3280.8396. The default of 0.0002 lies near zero inside that span. Otherwise it
            // follows the same float pattern as SB_InnovationAtFilterConstantMin_1: it has a
            // dynamic unit and depends on both SU_ length parameters and on STD_LockingState_1.
            return new DataObjectDecoratorAttributeBase[] {
                    new CommunicationConfigHARTAttribute(578),
                    new ConstantHelpLinkAttribute(""),
                    new DynamicFloatDefaultAttribute(0.0002f),
                    new DynamicRangeAttribute(-3280.8396f, 3280.8396f),
                    new DynamicEDDEditDisplayFormatAttribute("6.0f"),
                    new ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001f),
                    new DynamicUnitAttribute(
                        "DeviceModelResources",
                        "_unit",
                        "3659857b-bda3-250d-2822-344227243528",
                        "unit",
                        "UNIT"),
                    new DependencyAttribute(typeof(SB_MovingVelocity_1_GlobalDep), new string[] {
                            "SU_DecimalPlacesLength_1",
                            "SU_Length_1",
                            "STD_LockingState_1"}),
                    new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter),
                    new ConstantLabelAttribute(
                        "DeviceModelResources",
                        "MovingVelocity",
                        "dee9e1b1-7b6d-5a7c-826d-7a7c5074908c",
                        "Moving velocity",
                        "threshold for moving recognition [mm/s]"),
                    new UserLevelAttribute(3)
            };
        }
        
        /// <summary>
        /// Initialization of _SB_DistanceCorrectionOn_1
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SB_DistanceCorrectionOn_1_Attrs()
        {
            // This is the shortest set in the file. It has no label attribute, so unlike its
            // labelled neighbours it carries no display text of its own. It shares its enumeration
            // list and its default of 33004 with SB_SensorDefectDetectionOn_1. Its dataset
            // affinity is 1 rather than 3.
            return new DataObjectDecoratorAttributeBase[] {
                    new CommunicationConfigHARTAttribute(1093),
                    new ConstantHelpLinkAttribute(""),
                    new ConstantU16DefaultAttribute(33004),
                    new ConstantEDDEnumeratedListAttribute(typeof(OffOn_ENUM16)),
                    new ConstraintAttribute(typeof(EDDEnumValidationRule)),
                    new DependencyAttribute(typeof(SB_DistanceCorrectionOn_1_GlobalDep), new string[] {
                            "STD_LockingState_1"}),
                    new DatasetAffinityAttribute(1, _String_UpDownloadDatasetParameter),
                    new UserLevelAttribute(3)
            };
        }
        
        /// <summary>
        /// Initialization of _SB_CalibrationWindowSize_1
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SB_CalibrationWindowSize_1_Attrs()
        {
            // Its dependency list is the longest of the float parameters. It adds
            // SB_CalibrationDistanceMode_1 ahead of the unit and locking parameters. It is marked
            // NotVisible, yet it still carries a range from 0 to 656.16797, a default of 0.6, a
            // label and dataset affinity 3.
            return new DataObjectDecoratorAttributeBase[] {
                    new CommunicationConfigHARTAttribute(1157),
                    new NotVisibleAttribute(),
                    new ConstantHelpLinkAttribute(""),
                    new DynamicFloatDefaultAttribute(0.6f),
                    new DynamicRangeAttribute(0f, 656.16797f),
                    new DynamicEDDEditDisplayFormatAttribute("6.0f"),
                    new ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001f),
                    new DynamicUnitAttribute(
                        "DeviceModelResources",
                        "_unit",
                        "9487758c-ce88-6f29-7674-829669394a4d",
                        "unit",
                        "UNIT"),
                    new DependencyAttribute(typeof(SB_CalibrationWindowSize_1_GlobalDep), new string[] {
                            "SB_CalibrationDistanceMode_1",
                            "SU_DecimalPlacesLength_1",
                            "SU_Length_1",
                            "STD_LockingState_1"}),
                    new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter),
                    new ConstantLabelAttribute(
                        "DeviceModelResources",
                        "ReferenceEchoWindow",
                        "cee7c7ab-1de0-97cf-eecc-cdbad6c2f806",
                        "Reference echo window",
                        "calibration window size"),
                    new UserLevelAttribute(3)
            };
        }
        
        /// <summary>
        /// Initialization of _SB_MappingRecordingCtrl_1
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SB_MappingRecordingCtrl_1_Attrs()
        {
            // This is the only parameter here that uses DynamicEDDEnumeratedListAttribute rather
            // than the constant form. Its dependency list mixes in the SB_DistanceSelectionCtrl_1
            // field, LocalUserLevel and SB_TargetingMode_1. RefreshParametersAttribute takes 3000
            // and a list that includes this parameter's own name next to SB_MapEndX_1. Both lists
            // are strings, so every listed name must match an existing parameter exactly.
            return new DataObjectDecoratorAttributeBase[] {
                    new CommunicationConfigHARTAttribute(589),
                    new NotVisibleAttribute(),
                    new ConstantHelpLinkAttribute("SB_MappingRecordingCtrl_1_1.html"),
                    new ConstantU16DefaultAttribute(32979),
                    new DynamicEDDEnumeratedListAttribute(typeof(MappingRecordingCtrl_ENUM16)),
                    new ConstraintAttribute(typeof(EDDEnumValidationRule)),
                    new DependencyAttribute(typeof(SB_MappingRecordingCtrl_1_GlobalDep), new string[] {
                            "SB_DistanceSelectionCtrl_1",
                            "LocalUserLevel",
                            "STD_LockingState_1",
                            "SB_TargetingMode_1"}),
                    new RefreshParametersAttribute(3000, new string[] {
                            "SB_MapEndX_1",
                            "SB_MappingRecordingCtrl_1"}),
                    new ConstantLabelAttribute(
                        "DeviceModelResources",
                        "12_RecordMap",
                        "e9d3ccb9-169e-d4e9-7f5e-4485183a777b",
                        "Record map (12)",
                        "manual mapping control"),
                    new UserLevelAttribute(1, 2)
            };
        }
        
        /// <summary>
        /// Initialization of _SB_AcknowledgeAlarm_1
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SB_AcknowledgeAlarm_1_Attrs()
        {
            // Bound to NoYes_ENUM16 with default 32979. MappingRecordingCtrl uses the same default
            // value with a different enumeration type, so the value must be valid for each list
            // separately. One of the two dependency names is the SB_InSafetyDistance_1 field
            // declared in this class. The set has no DatasetAffinityAttribute, and its help link
            // names an html file rather than the empty string most parameters use.
            return new DataObjectDecoratorAttributeBase[] {
                    new CommunicationConfigHARTAttribute(551),
                    new NotVisibleAttribute(),
                    new ConstantHelpLinkAttribute("SB_AcknowledgeAlarm_1_1.html"),
                    new ConstantU16DefaultAttribute(32979),
                    new ConstantEDDEnumeratedListAttribute(typeof(NoYes_ENUM16)),
                    new ConstraintAttribute(typeof(EDDEnumValidationRule)),
                    new DependencyAttribute(typeof(SB_AcknowledgeAlarm_1_GlobalDep), new string[] {
                            "SB_InSafetyDistance_1",
                            "STD_LockingState_1"}),
                    new ConstantLabelAttribute(
                        "DeviceModelResources",
                        "AcknowledgeAlarm",
                        "b7dfba8c-24c2-a4ce-5268-8799697e8884",
                        "Acknowledge alarm",
                        "acknowledge of safety distance self holding alarm"),
                    new UserLevelAttribute(1, 2)
            };
        }
    }
}
