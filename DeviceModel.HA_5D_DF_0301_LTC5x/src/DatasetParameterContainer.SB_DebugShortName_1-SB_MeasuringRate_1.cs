/*
 * Supplies, inside the partial DatasetParameterContainer, eleven private static methods that each
 * build and return a new array of decorator attributes for one device parameter. Each array
 * combines a HART communication setting, a default, a range or enumeration type, an edit format, a
 * unit, a resource label, a user-level setting and a validation constraint. The parameters are
 * tied together only by name strings: DependencyAttribute and RefreshParametersAttribute list
 * other parameters, and SB_MeasurementMode_1 is named by several of them while itself listing many
 * parameters to refresh. The methods share no state, so they can be called in any order.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x {
    using global::CoDIA.Extension.Frameworks.DataObjects.Attributes;
using global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes;
using global::CoDIA.Extension.Frameworks.DataObjects.Framework;
using global::CoDIA.Extension.Frameworks.EDDDataObjects;
using global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using global::CoDIA.Extension.Frameworks.DataObjects.Rules;
using global::CoDIA.Extension.Frameworks.DataObjects.Constraints;
using global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes;



    /// <summary>
    /// Instances within a dataset.
    /// </summary>
    public partial class DatasetParameterContainer : global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectContainerBase {
        
        /// <summary>
        /// Builds the attributes for a string parameter whose length is set in three places. The
        /// regex ^.{0,16}$ accepts any run of zero to sixteen characters other than a line break,
        /// StringRegexValidationMatchRule is the attached constraint type, and
        /// EDDStringSizeAttribute(16) carries the same 16. Changing the length in one of these
        /// means changing the other two. The default is a string of spaces, which passes the regex
        /// only while it stays at sixteen characters or fewer.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_DebugShortName_1_Attrs() {
            // The array and every attribute in it are created anew on each call, so a caller that
            // alters them does not affect later calls. This entry uses
            // UserLevelValidityAttribute(3) rather than UserLevelAttribute. Like the other entries
            // flagged DeviceReadableWritableAttribute(true, false), it carries no
            // DatasetAffinityAttribute.
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                        new global::CoDIA.Extension.Frameworks.EDDDataObjects.DeviceReadableWritableAttribute(true, false),
                        new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(((short)(1196))),
                        new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute(""),
                        new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantStringDefaultAttribute("                "),
                        new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantStringValidationRegexAttribute("^.{0,16}$"), 
                        new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Constraints.StringRegexValidationMatchRule)),
                        new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.EDDStringSizeAttribute(16),
                        new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "DebugShortName", "c1dac69d-7b64-475e-7a72-5f7a6c849b7c", "Debug short name", "debug short name"),
                        new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(3)
                    };
        }
        
        /// <summary>
        /// Builds the attributes for a float parameter marked NotPersistentAttribute, the only
        /// entry in this set with that marker. Its default of 1.365 lies within
        /// ConstantRangeAttribute(0F, 3.4E+38F). That upper bound is just under float.MaxValue
        /// (about 3.4028E+38), so the range runs from 0 up to nearly the float limit.
        /// FloatMinMaxRule is attached with the extra argument 1E-05F, the same argument given by
        /// every float entry here.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_DigitsPermVdB_1_Attrs() {
            // Its dependency passes only one name, STD_LockingState_1. These list entries are
            // plain strings the compiler does not check, so a renamed parameter has to be updated
            // here by hand. The HART attribute takes a second argument of true, as do the
            // attributes of FilteredDistance, FilteredInterfaceDistance and MeasuringRate.
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                        new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NotPersistentAttribute(),
                        new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(((short)(1216)), true),
                        new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute(""),
                        new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantFloatDefaultAttribute(((float)(1.365))),
                        new global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.ConstantRangeAttribute(0F, 3.4E+38F),
                        new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute("6.0f"), 
                        new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule), 1E-05F), 
                        new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(SB_DigitsPermVdB_1_GlobalDep),
                        new string[] {
                        "STD_LockingState_1"}),
                        new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(3)
                    };
        }
        
        /// <summary>
        /// Builds the attributes for a hidden float parameter whose default, range, edit format and
        /// unit all use the Dynamic attribute forms. They sit alongside a DependencyAttribute
        /// naming four parameters, including SU_Length_1 and SU_DecimalPlacesLength_1. The default
        /// of 0.05 lies inside DynamicRangeAttribute(0F, 32.80512F), and any new default has to
        /// stay within the bounds this same list declares. TubeDiameter repeats this range and
        /// these two SU_* names.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_RefineMaximaParabolicFitWindow_1_Attrs() {
            // Besides the length and locking names, the dependency lists SB_RefineMaximaMode_1.
            // DatasetAffinityAttribute here takes the value 3 together with the class's
            // _String_UpDownloadDatasetParameter. ProbeGrounded uses the same value 3, while
            // InterfaceMeasuringMode, MeasurementMode and TubeDiameter use 23.
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                        new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(((short)(1189))),
                        new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.NotVisibleAttribute(),
                        new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute(""),
                        new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicFloatDefaultAttribute(((float)(0.05))),
                        new global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.DynamicRangeAttribute(0F, 32.80512F),
                        new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDEditDisplayFormatAttribute("6.0f"), 
                        new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule), 1E-05F),
                        new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicUnitAttribute("DeviceModelResources", "_unit", "97c0ead7-2707-696d-9885-97ba836f949a", "unit", "UNIT"), 
                        new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(SB_RefineMaximaParabolicFitWindow_1_GlobalDep),
                        new string[] {
                        "SU_DecimalPlacesLength_1",
                        "SU_Length_1",
                        "SB_RefineMaximaMode_1",
                        "STD_LockingState_1"}),
                        new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter),
                        new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "ParabolicFitWindowSize", "41402414-4b39-3242-3b32-2d4ad6dbeadb", "Parabolic fit window size", "refine maxima parabolic fit window"),
                        new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(3)
                    };
        }
        
        /// <summary>
        /// Builds the attributes for a hidden 16-bit enumerated parameter.
        /// ConstantU16DefaultAttribute gives the default 33106 as a ushort,
        /// DynamicEDDEnumeratedListAttribute names InterfaceProperty_ENUM16 as the enumeration
        /// type, and EDDEnumValidationRule is the attached constraint. Changing either the
        /// enumeration type or the default means checking that the other still matches it.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_InterfaceMeasuringMode_1_Attrs() {
            // Depends on SB_MeasurementMode_1 and SB_MediumType_1, and SB_MediumType_1 is also one
            // of the names that SB_MeasurementMode_1 lists for refresh. It is the only entry here
            // that carries both a ConstantLabelAttribute and a ConstantHelpAttribute, and the last
            // text strings of the two are identical. UserLevelAttribute takes two values here,
            // (1,2), where DigitsPermVdB and RefineMaxima pass a single 3.
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                        new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(((short)(1233))),
                        new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.NotVisibleAttribute(), 
                        new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("SB_InterfaceMeasuringMode_1_1.html"), 
                        new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU16DefaultAttribute(((ushort)(33106))), 
                        new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDEnumeratedListAttribute(typeof(InterfaceProperty_ENUM16)),
                        new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies.EDDEnumValidationRule)),
                        new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(SB_InterfaceMeasuringMode_1_GlobalDep),
                        new string[] {
                        "SB_MeasurementMode_1",
                        "SB_MediumType_1",
                        "STD_LockingState_1"}),
                        new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DatasetAffinityAttribute(23, _String_UpDownloadDatasetParameter),
                        new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "InterfaceProperty", "e7e4dbb1-15db-d8a8-e9db-e0e49bdbc48d", "Interface property", "clear interface: DC is calculated; emulsion: DC is given by a parameter"),
                        new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpAttribute("DeviceModelResources", "InterfaceMeasuringMode_TT", "4d4c2120-5a50-acd0-dad4-dac5beabf9e7", "Description of interface", "clear interface: DC is calculated; emulsion: DC is given by a parameter"),
                        new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(1,2)
                    };
        }
        
        /// <summary>
        /// Builds the attributes for a float parameter with a default of 0F. It carries no range
        /// attribute, so FloatMinMaxRule with 1E-05F is the only constraint listed.
        /// FilteredInterfaceDistance is built the same way, with a Dynamic default, a Dynamic edit
        /// format "6.0f" and a Dynamic unit.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_FilteredDistance_1_Attrs() {
            // Its dependency names SB_PresentProbeLengthDrag_1 together with the two SU_* length
            // settings. Compared with FilteredInterfaceDistance, only this third name differs;
            // there it is SB_MeasurementMode_1. This entry has no NotVisibleAttribute, which its
            // interface counterpart does carry.
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                        new global::CoDIA.Extension.Frameworks.EDDDataObjects.DeviceReadableWritableAttribute(true, false),
                        new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(((short)(517)), true),
                        new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("SB_FilteredDistance_1_1.html"), 
                        new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicFloatDefaultAttribute(0F),
                        new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDEditDisplayFormatAttribute("6.0f"), 
                        new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule), 1E-05F),
                        new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicUnitAttribute("DeviceModelResources", "_unit", "6a523b62-d494-7970-27f9-2e5232314a2c", "unit", "UNIT"), 
                        new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(SB_FilteredDistance_1_GlobalDep),
                        new string[] {
                        "SU_DecimalPlacesLength_1",
                        "SU_Length_1",
                        "SB_PresentProbeLengthDrag_1"}), 
                        new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "9_DistanceX", "e9d2ba3c-af66-3862-505a-5b8d6c5b7f9b", "Distance (9)", "filtered distance [mm]"),
                        new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1)
                    };
        }
        
        /// <summary>
        /// Builds the attributes for the measurement mode, which four other methods here name in
        /// their dependencies: InterfaceMeasuringMode, ProbeGrounded, FilteredInterfaceDistance and
        /// the Local copy. It is a hidden 16-bit enumeration with a default of 32949 and
        /// MeasurementMode_ENUM16 as its enumeration type, validated by EDDEnumValidationRule.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_MeasurementMode_1_Attrs() {
            // Carries two DependencyAttribute entries of different types.
            // SB_MeasurementMode_1_GlobalDep covers the locking state and
            // STD_SWOptionActiveOverview_1, while SB_MeasurementMode_1_OfflineDep covers eight
            // names. Between them sits RefreshParametersAttribute with the argument 500 and a list
            // of 32 names. Five of those, SB_FirstEchoMode_1, SB_BlockDistanceMeasMode_1,
            // SB_MediumType_1, SB_PositionGateWindowSize_1 and SB_MappingGapToLn_1, also appear in
            // the offline list, so renaming one of them has to be done in both lists.
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                        new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(((short)(565))),
                        new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.NotVisibleAttribute(), 
                        new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("SB_MeasurementMode_1_1.html"), 
                        new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU16DefaultAttribute(((ushort)(32949))), 
                        new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDEnumeratedListAttribute(typeof(MeasurementMode_ENUM16)),
                        new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies.EDDEnumValidationRule)),
                        new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(SB_MeasurementMode_1_GlobalDep),
                        new string[] {
                        "STD_LockingState_1",
                        "STD_SWOptionActiveOverview_1"}),
                        new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.RefreshParametersAttribute(500, 
                        new string[] {
                        "SB_AdaptFilterConstantMax_1",
                        "SB_AdaptFilterConstantMin_1",
                        "SB_BinType_1",
                        "SB_BlockDistanceMeasMode_1",
                        "SB_DrainingVelocity_1",
                        "SB_EchoHoldDelay_1",
                        "SB_EchoHoldOn_1",
                        "SB_EcStatisticDown_1",
                        "SB_EcStatisticUp_1",
                        "SB_EopEvaluation_1",
                        "SB_EopRangeUpperArea_1",
                        "SB_EopReflectionAttenuation_1",
                        "SB_EopReflectionFactorFar_1",
                        "SB_EopReflectionFactorNear_1",
                        "SB_EopSearchMode_1",
                        "SB_FillingVelocity_1",
                        "SB_FirstEchoMode_1",
                        "SB_FixFactFromHighestEcho_1",
                        "SB_InnovationAtFilterConstantMin_1",
                        "SB_MappingGapToLn_1",
                        "SB_MappingRecordingCtrl_1",
                        "SB_MaxAssociationCountTrack_1",
                        "SB_MedianFilterDelayTime_1",
                        "SB_MediumType_1",
                        "SB_PositionGateWindowSize_1",
                        "SB_ProcessProperty_1",
                        "SB_ResetHistoryCtrl_1",
                        "SB_SpecialProcessCondition_1",
                        "SB_TankType_1",
                        "SB_TargetingMode_1",
                        "SB_UpperMediumFixDC_1",
                        "SB_UpperMediumFixDCRange_1"}),
                        new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(SB_MeasurementMode_1_OfflineDep),
                        new string[] {
                        "SB_FirstEchoMode_1",
                        "SB_BlockDistanceMeasMode_1",
                        "SB_MediumType_1",
                        "SB_TankFullnessProperty_1",
                        "SB_PositionGateWindowSize_1",
                        "SB_MappingGapToLn_1",
                        "SB_AntennaProbeType_1",
                        "SU_Length_1"}),
                        new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DatasetAffinityAttribute(23, _String_UpDownloadDatasetParameter),
                        new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "OperatingMode", "aceabca3-a93f-6247-8670-898576719195", "Operating mode", "measurement mode"),
                        new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(1,2)
                    };
        }
        
        /// <summary>
        /// Builds the attributes for a Local counterpart of the measurement mode. It repeats the
        /// same ushort default 32949, the same MeasurementMode_ENUM16 type, the same enum rule and
        /// the same label key and GUID. It has no HART communication attribute, dataset affinity or
        /// user-level attribute. If the default or enumeration of SB_MeasurementMode_1 changes,
        /// these copies have to change with it, or the two entries would describe the same mode
        /// differently.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_MeasurementMode_1_Local_Attrs() {
            // Its only dependency, of type SB_MeasurementMode_1_Local_OfflineDep, names
            // SB_MeasurementMode_1 alone. This ties the entry to the main parameter through a name
            // string rather than a reference.
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                        new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute(""),
                        new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.NotVisibleAttribute(),
                        new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU16DefaultAttribute(((ushort)(32949))),
                        new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDEnumeratedListAttribute(typeof(MeasurementMode_ENUM16)),
                        new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies.EDDEnumValidationRule)),
                        new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(SB_MeasurementMode_1_Local_OfflineDep),
                        new string[] {
                        "SB_MeasurementMode_1"}),
                        new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "OperatingMode", "aceabca3-a93f-6247-8670-898576719195", "Operating mode", "measurement mode")
                    };
        }
        
        /// <summary>
        /// Builds the attributes for a hidden enumeration that uses
        /// ConstantEDDEnumeratedListAttribute with NoYes_ENUM16 and a default of 32979. It is the
        /// only enumeration in this set given the Constant list form; InterfaceMeasuringMode,
        /// MeasurementMode and its Local copy use the Dynamic one.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_ProbeGrounded_1_Attrs() {
            // Depends only on SB_MeasurementMode_1. Its RefreshParametersAttribute has no numeric
            // first argument, unlike the measurement mode's 500. It names just SB_EopSearchMode_1,
            // a name the measurement mode also lists for refresh.
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                        new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(((short)(1975))),
                        new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.NotVisibleAttribute(), 
                        new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("SB_ProbeGrounded_1_1.html"), 
                        new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU16DefaultAttribute(((ushort)(32979))), 
                        new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEnumeratedListAttribute(typeof(NoYes_ENUM16)),
                        new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies.EDDEnumValidationRule)),
                        new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(SB_ProbeGrounded_1_GlobalDep),
                        new string[] {
                        "SB_MeasurementMode_1"}),
                        new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.RefreshParametersAttribute(new string[] {
                        "SB_EopSearchMode_1"}),
                        new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter),
                        new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "ProbeGrounded", "dcd4530a-a961-8275-6760-33a3738d9182", "Probe grounded", "no description available"),
                        new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(1,2)
                    };
        }
        
        /// <summary>
        /// Builds the attributes for a hidden float parameter laid out like the parabolic fit
        /// window. It has the same DynamicRangeAttribute(0F, 32.80512F), the same Dynamic "6.0f"
        /// edit format, a Dynamic unit, and the two SU_* length names in its dependency. Its
        /// default of 0.0384 lies well inside that range.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_TubeDiameter_1_Attrs() {
            // Besides the length settings and locking state, the dependency names
            // SB_AntennaProbeType_1 and SB_TankType_1. SB_TankType_1 is in the measurement mode's
            // refresh list, and SB_AntennaProbeType_1 is in its offline dependency list.
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                        new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(((short)(1155))),
                        new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.NotVisibleAttribute(),
                        new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("SB_TubeDiameter_1_1.html"),
                        new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicFloatDefaultAttribute(((float)(0.0384))),
                        new global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.DynamicRangeAttribute(0F, 32.80512F),
                        new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDEditDisplayFormatAttribute("6.0f"), 
                        new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule), 1E-05F), 
                        new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicUnitAttribute("DeviceModelResources", "_unit", "7a6f7f6d-7025-2718-301b-3924100fec28", "unit", "UNIT"), 
                        new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(SB_TubeDiameter_1_GlobalDep),
                        new string[] {
                        "SB_AntennaProbeType_1",
                        "SU_DecimalPlacesLength_1",
                        "SU_Length_1",
                        "STD_LockingState_1",
                        "SB_TankType_1"}),
                        new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DatasetAffinityAttribute(23, _String_UpDownloadDatasetParameter),
                        new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "14_TubeDiameter", "f8d09738-7b49-724d-7d3c-73646b699684", "Tube diameter (14)", "tube diameter"),
                        new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(1,2)
                    };
        }
        
        /// <summary>
        /// Builds the attributes for a hidden float parameter that differs from FilteredDistance in
        /// several ways. It has the HART value 532, a NotVisibleAttribute, its own help link, label
        /// key and GUIDs, and it depends on SB_MeasurementMode_1 instead of
        /// SB_PresentProbeLengthDrag_1.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_FilteredInterfaceDistance_1_Attrs() {
            // Its UserLevelValidityAttribute(1) and (true, false) readable-writable flags match
            // FilteredDistance and MeasuringRate, and like them it carries no
            // DatasetAffinityAttribute.
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                        new global::CoDIA.Extension.Frameworks.EDDDataObjects.DeviceReadableWritableAttribute(true, false),
                        new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(((short)(532)), true),
                        new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.NotVisibleAttribute(),
                        new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("SB_FilteredInterfaceDistance_1_1.html"), 
                        new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicFloatDefaultAttribute(0F),
                        new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDEditDisplayFormatAttribute("6.0f"), 
                        new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule), 1E-05F),
                        new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicUnitAttribute("DeviceModelResources", "_unit", "dc786e8c-f2ba-918a-6a44-726462979093", "unit", "UNIT"), 
                        new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(SB_FilteredInterfaceDistance_1_GlobalDep),
                        new string[] {
                        "SU_DecimalPlacesLength_1",
                        "SU_Length_1",
                        "SB_MeasurementMode_1"}), 
                        new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "10_InterfaceDistance", "4b11f8fc-5cda-bfd1-fcd5-d9f5c195ebd2", "Interface distance (10)", "filtered interface distance [mm]"),
                        new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1)
                    };
        }
        
        /// <summary>
        /// Builds the attributes for a float parameter with a ConstantFloatDefaultAttribute of 3.62
        /// and a fixed ConstantUnitAttribute keyed Hertz_Hz. It is the only entry here whose unit
        /// is Constant rather than Dynamic, and it has no DependencyAttribute at all.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_MeasuringRate_1_Attrs() {
            // With no range attribute, FloatMinMaxRule with its 1E-05F argument is the only
            // constraint listed, and the default of 3.62 is positive. Its "6.2f" edit format shows
            // two decimal places, where every other float entry here uses "6.0f".
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                        new global::CoDIA.Extension.Frameworks.EDDDataObjects.DeviceReadableWritableAttribute(true, false),
                        new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(((short)(1541)), true),
                        new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("SB_MeasuringRate_1_1.html"), 
                        new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantFloatDefaultAttribute(((float)(3.62))),
                        new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute("6.2f"), 
                        new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantUnitAttribute("DeviceModelResources", "Hertz_Hz", "6a5f1455-80a0-fe0a-1808-0e2d05021d3d", "Hz", "UNIT"), 
                        new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule), 1E-05F),
                        new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "MeasurementFrequency", "cce3b87b-1fc0-d6bc-0380-898d706f758f", "Measurement frequency", "measurement rate"),
                        new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1)
                    };
        }
    }
}
