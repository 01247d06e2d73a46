/*
 * Builds, for each of eleven parameters of the HA_5D_DF_0301_LTC5x device model, the array of
 * decorator objects that describes it: HART command number, default, range or enumeration,
 * validation rule, unit, label resource, user level and the names of the other parameters it
 * depends on. Each private static method takes no input and returns a newly created array on every
 * call, so no two callers hold the same array or attribute instances. The methods do not call one
 * another; the one name they share is _String_UpDownloadDatasetParameter, passed to every
 * DatasetAffinityAttribute. The three read-only parameters pair DeviceReadableWritableAttribute
 * with MIME type support and UserLevelValidityAttribute instead of UserLevelAttribute.
 */
using CoDIA.Extension.Frameworks.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.Constraints;
using CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.Rules;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.EDDDataObjects;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies;
using System;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    public partial class DatasetParameterContainer : global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectContainerBase
    {

        /// <summary>
        /// Describes SB_RefineMaximaRatio_1 as a hidden float. Its default, range, display format
        /// and unit all use the Constant attribute variants, unlike the length floats further down,
        /// which use the Dynamic ones. It is tied to dataset object 3 and requires user level 3.
        /// </summary>
        private static
        DataObjectDecoratorAttributeBase[] SB_RefineMaximaRatio_1_Attrs ()
        {
            // Worked check of the numbers: the default 30 lies inside the constant range 0 to 100,
            // and the FloatMinMaxRule constraint is given a separate min of 0.00001 with no max.
            // The unit is fixed to the Percent_% resource item with "%" as default text. The three
            // dependant names are plain strings with no compile-time check, so each must be
            // spelled exactly like the parameter it refers to.
            return new DataObjectDecoratorAttributeBase []{
                new CommunicationConfigHARTAttribute(
                    commandNumber:1966
                )
                ,
                new NotVisibleAttribute()
                ,
                new ConstantHelpLinkAttribute(
                    link:""
                )
                ,
                new ConstantFloatDefaultAttribute(
                    30F
                )
                ,
                new ConstantRangeAttribute(
                    min:0F
                ,
                    max:100F
                )
                ,
                new ConstantEDDEditDisplayFormatAttribute(
                    "6.0f"
                )
                ,
                new ConstantUnitAttribute(
                    resourceName:"DeviceModelResources"
                ,
                    resourceItem:"Percent_%"
                ,
                    defaultGuid:"5761575f-ac85-355f-36fa-f1201619292a"
                ,
                    defaultText:"%"
                ,
                    unitMethodName:"UNIT"
                )
                ,
                new ConstraintAttribute(
                    ruleType:typeof(FloatMinMaxRule)
                ,
                    min:0.00001F
                )
                ,
                new DependencyAttribute(
                    targetType: typeof(SB_RefineMaximaRatio_1_GlobalDep)
                ,
                    dependantVariableNames:new System.String [] {
                        "SB_MeasurementMode_1"
                    ,
                        "SB_RefineMaximaMode_1"
                    ,
                        "STD_LockingState_1"
                    }
                )
                ,
                new DatasetAffinityAttribute(
                    dataObjectID:(long)3
                ,
                    functionName:_String_UpDownloadDatasetParameter
                )
                ,
                new ConstantLabelAttribute(
                    resourceName:"DeviceModelResources"
                ,
                    resourceItem:"MergingRatio"
                ,
                    defaultGuid:"c5bfc9b6-2382-622e-6b51-6f7e5d848c8e"
                ,
                    defaultText:"Merging ratio"
                ,
                    defaultDescription:"refine maxima ratio"
                )
                ,
                new UserLevelAttribute(
                    userLevel:3
                )
            };
        }

        /// <summary>
        /// Describes SB_SpecialProcessCondition_1, a hidden U16 value whose list comes from
        /// SpecialProcessCondition_ENUM16 through the Dynamic list variant and is validated by
        /// EDDEnumValidationRule. It is the only method here with two DependencyAttribute entries
        /// and a RefreshParametersAttribute. It is also the only one tied to dataset object 7
        /// rather than 3.
        /// </summary>
        private static
        DataObjectDecoratorAttributeBase[] SB_SpecialProcessCondition_1_Attrs ()
        {
            // The GlobalDep list has four names and the OfflineDep list has fourteen. Three of the
            // global names (calibration distance mode, measurement mode, medium type) reappear in
            // the offline list, while STD_LockingState_1 appears only in the global one. All five
            // names given to RefreshParametersAttribute are also among the offline dependants.
            // When adding a name to one list, check whether the others need it too. Access needs
            // user level 1 with engineering permission level 2, the same pair the two simulation
            // distances use.
            return new DataObjectDecoratorAttributeBase []{
                new CommunicationConfigHARTAttribute(
                    commandNumber:1529
                )
                ,
                new NotVisibleAttribute()
                ,
                new ConstantHelpLinkAttribute(
                    link:"SB_SpecialProcessCondition_1_1.html"
                )
                ,
                new ConstantU16DefaultAttribute(
                    32989
                )
                ,
                new DynamicEDDEnumeratedListAttribute(
                    enumType:typeof(SpecialProcessCondition_ENUM16)
                )
                ,
                new ConstraintAttribute(
                    ruleType:typeof(EDDEnumValidationRule)
                )
                ,
                new DependencyAttribute(
                    targetType: typeof(SB_SpecialProcessCondition_1_GlobalDep)
                ,
                    dependantVariableNames:new System.String [] {
                        "SB_CalibrationDistanceMode_1"
                    ,
                        "SB_MeasurementMode_1"
                    ,
                        "SB_MediumType_1"
                    ,
                        "STD_LockingState_1"
                    }
                )
                ,
                new RefreshParametersAttribute(
                    refreshParameterNames:new System.String [] {
                        "SB_EopRangeUpperArea_1"
                    ,
                        "SB_EopSearchMode_1"
                    ,
                        "SB_FixFactFromHighestEcho_1"
                    ,
                        "SB_TargetingMode_1"
                    ,
                        "SB_ThinInterfaceMode_1"
                    }
                )
                ,
                new DependencyAttribute(
                    targetType: typeof(SB_SpecialProcessCondition_1_OfflineDep)
                ,
                    dependantVariableNames:new System.String [] {
                        "SB_MediumType_1"
                    ,
                        "SB_EopRangeUpperArea_1"
                    ,
                        "SB_FixFactFromHighestEcho_1"
                    ,
                        "SB_TargetingMode_1"
                    ,
                        "SB_MeasurementMode_1"
                    ,
                        "SB_ResetDistFilterCtrl_1"
                    ,
                        "SB_ResetHistoryCtrl_1"
                    ,
                        "SB_TankType_1"
                    ,
                        "SB_EopSearchMode_1"
                    ,
                        "SB_ProcessProperty_1"
                    ,
                        "SB_CalibrationDistanceMode_1"
                    ,
                        "SB_ProbeGrounded_1"
                    ,
                        "SB_ThinInterfaceMode_1"
                    ,
                        "SU_Length_1"
                    }
                )
                ,
                new DatasetAffinityAttribute(
                    dataObjectID:(long)7
                ,
                    functionName:_String_UpDownloadDatasetParameter
                )
                ,
                new ConstantLabelAttribute(
                    resourceName:"DeviceModelResources"
                ,
                    resourceItem:"AdvancedProcessConditions"
                ,
                    defaultGuid:"4a5a32fe-8657-4529-ecd7-d8feb7b9c6cd"
                ,
                    defaultText:"Advanced process conditions"
                ,
                    defaultDescription:"no description available"
                )
                ,
                new UserLevelAttribute(
                    userLevel:1
                ,
                    engineeringPermissionLevel:2
                )
            };
        }

        /// <summary>
        /// Describes SB_DistanceHysteresis_1, a length float that carries no NotVisibleAttribute,
        /// unlike the hidden parameters around it. Default, range, display format and unit all use
        /// the Dynamic variants. Like every Dynamic length parameter in this file, its dependency
        /// list includes SU_Length_1 and SU_DecimalPlacesLength_1. It belongs to dataset object 3
        /// at user level 3.
        /// </summary>
        private static
        DataObjectDecoratorAttributeBase[] SB_DistanceHysteresis_1_Attrs ()
        {
            // Numbers: the default 0 sits at the lower end of the range 0 to 656.16797, and
            // FloatMinMaxRule receives its own min of 0.00001. The unit attribute takes a
            // defaultSrcID, where ConstantUnitAttribute above takes a defaultGuid. It uses the
            // generic resource item _unit and the method name UNIT, as the other length parameters
            // do.
            return new DataObjectDecoratorAttributeBase []{
                new CommunicationConfigHARTAttribute(
                    commandNumber:567
                )
                ,
                new ConstantHelpLinkAttribute(
                    link:""
                )
                ,
                new DynamicFloatDefaultAttribute(
                    0F
                )
                ,
                new DynamicRangeAttribute(
                    0F
                ,
                    656.16797F
                )
                ,
                new DynamicEDDEditDisplayFormatAttribute(
                    format:"6.0f"
                )
                ,
                new ConstraintAttribute(
                    ruleType:typeof(FloatMinMaxRule)
                ,
                    min:0.00001F
                )
                ,
                new DynamicUnitAttribute(
                    resourceName:"DeviceModelResources"
                ,
                    resourceItem:"_unit"
                ,
                    defaultSrcID:"985a7d69-9081-8168-7152-3e5232354e4e"
                ,
                    defaultText:"unit"
                ,
                    unitMethodName:"UNIT"
                )
                ,
                new DependencyAttribute(
                    targetType: typeof(SB_DistanceHysteresis_1_GlobalDep)
                ,
                    dependantVariableNames:new System.String [] {
                        "SU_DecimalPlacesLength_1"
                    ,
                        "SU_Length_1"
                    ,
                        "STD_LockingState_1"
                    }
                )
                ,
                new DatasetAffinityAttribute(
                    dataObjectID:(long)3
                ,
                    functionName:_String_UpDownloadDatasetParameter
                )
                ,
                new ConstantLabelAttribute(
                    resourceName:"DeviceModelResources"
                ,
                    resourceItem:"HysteresisX"
                ,
                    defaultGuid:"ebe4cfb1-166e-7a69-4856-5b9b6d5f939f"
                ,
                    defaultText:"Hysteresis"
                ,
                    defaultDescription:"hysteresis [mm] for filtered distance"
                )
                ,
                new UserLevelAttribute(
                    userLevel:3
                )
            };
        }

        /// <summary>
        /// Describes SB_EchoDelayOffsetDown_1, a hidden length float set up like the hysteresis
        /// parameter but with its own default and range. It also adds SB_EchoHoldOn_1 to its
        /// dependency list, giving four dependant names instead of three.
        /// </summary>
        private static
        DataObjectDecoratorAttributeBase[] SB_EchoDelayOffsetDown_1_Attrs ()
        {
            // Numbers: the default 2 lies inside the range 0 to 328.08365. That upper bound
            // differs from the 656.16797 used by the hysteresis and simulation distances, and each
            // method holds its own literal. A change to one range therefore has to be made in each
            // method that should follow it. The label resource item is EchoLostWindowRight.
            return new DataObjectDecoratorAttributeBase []{
                new CommunicationConfigHARTAttribute(
                    commandNumber:574
                )
                ,
                new NotVisibleAttribute()
                ,
                new ConstantHelpLinkAttribute(
                    link:""
                )
                ,
                new DynamicFloatDefaultAttribute(
                    2F
                )
                ,
                new DynamicRangeAttribute(
                    0F
                ,
                    328.08365F
                )
                ,
                new DynamicEDDEditDisplayFormatAttribute(
                    format:"6.0f"
                )
                ,
                new ConstraintAttribute(
                    ruleType:typeof(FloatMinMaxRule)
                ,
                    min:0.00001F
                )
                ,
                new DynamicUnitAttribute(
                    resourceName:"DeviceModelResources"
                ,
                    resourceItem:"_unit"
                ,
                    defaultSrcID:"69817b6d-b936-6278-7278-68452443415d"
                ,
                    defaultText:"unit"
                ,
                    unitMethodName:"UNIT"
                )
                ,
                new DependencyAttribute(
                    targetType: typeof(SB_EchoDelayOffsetDown_1_GlobalDep)
                ,
                    dependantVariableNames:new System.String [] {
                        "SU_DecimalPlacesLength_1"
                    ,
                        "SB_EchoHoldOn_1"
                    ,
                        "SU_Length_1"
                    ,
                        "STD_LockingState_1"
                    }
                )
                ,
                new DatasetAffinityAttribute(
                    dataObjectID:(long)3
                ,
                    functionName:_String_UpDownloadDatasetParameter
                )
                ,
                new ConstantLabelAttribute(
                    resourceName:"DeviceModelResources"
                ,
                    resourceItem:"EchoLostWindowRight"
                ,
                    defaultGuid:"e7f2cda4-f7e3-dcdc-e85d-d2d7c1f8736c"
                ,
                    defaultText:"Echo lost window right"
                ,
                    defaultDescription:"delay offset of jump downwards"
                )
                ,
                new UserLevelAttribute(
                    userLevel:3
                )
            };
        }

        /// <summary>
        /// Describes SB_SimulationInterfaceDistance_1, a hidden length float with no
        /// DatasetAffinityAttribute. Unlike the dataset parameters above, it names no dataset
        /// object and no up/download function. Its help link points to its own html page.
        /// </summary>
        private static
        DataObjectDecoratorAttributeBase[] SB_SimulationInterfaceDistance_1_Attrs ()
        {
            // Its five dependant names add SB_MeasurementMode_1 and SB_SimulationDistanceOn_1 to
            // the length, decimal places and locking state names. The SB_SimulationDistance_1
            // method lists the same set minus the measurement mode. The default 0, the range 0 to
            // 656.16797 and the access pair of user level 1 with engineering permission level 2
            // match that method.
            return new DataObjectDecoratorAttributeBase []{
                new CommunicationConfigHARTAttribute(
                    commandNumber:1246
                )
                ,
                new NotVisibleAttribute()
                ,
                new ConstantHelpLinkAttribute(
                    link:"SB_SimulationInterfaceDistance_1_1.html"
                )
                ,
                new DynamicFloatDefaultAttribute(
                    0F
                )
                ,
                new DynamicRangeAttribute(
                    0F
                ,
                    656.16797F
                )
                ,
                new DynamicEDDEditDisplayFormatAttribute(
                    format:"6.0f"
                )
                ,
                new ConstraintAttribute(
                    ruleType:typeof(FloatMinMaxRule)
                ,
                    min:0.00001F
                )
                ,
                new DynamicUnitAttribute(
                    resourceName:"DeviceModelResources"
                ,
                    resourceItem:"_unit"
                ,
                    defaultSrcID:"d9cae189-c4b6-929f-8d93-766d6b5580b0"
                ,
                    defaultText:"unit"
                ,
                    unitMethodName:"UNIT"
                )
                ,
                new DependencyAttribute(
                    targetType: typeof(SB_SimulationInterfaceDistance_1_GlobalDep)
                ,
                    dependantVariableNames:new System.String [] {
                        "SU_DecimalPlacesLength_1"
                    ,
                        "SU_Length_1"
                    ,
                        "SB_MeasurementMode_1"
                    ,
                        "SB_SimulationDistanceOn_1"
                    ,
                        "STD_LockingState_1"
                    }
                )
                ,
                new ConstantLabelAttribute(
                    resourceName:"DeviceModelResources"
                ,
                    resourceItem:"SimulationInterfaceDistance"
                ,
                    defaultGuid:"45241f00-7d48-243f-3154-4485312ff4dc"
                ,
                    defaultText:"Simulation interface distance"
                ,
                    defaultDescription:"value of simulation interface distance"
                )
                ,
                new UserLevelAttribute(
                    userLevel:1
                ,
                    engineeringPermissionLevel:2
                )
            };
        }

        /// <summary>
        /// Describes SB_MovingTrackOn_1, a visible U16 value whose list comes from OffOn_ENUM16
        /// through the Constant list variant and is validated by EDDEnumValidationRule. Its only
        /// dependant name is STD_LockingState_1. It belongs to dataset object 3 at user level 3.
        /// </summary>
        private static
        DataObjectDecoratorAttributeBase[] SB_MovingTrackOn_1_Attrs ()
        {
            // SB_HFCableDetectionOn_1 below uses the same OffOn_ENUM16 type and
            // EDDEnumValidationRule pairing, but with default 33006 against 33004 here. The two
            // arrays therefore do not share a default value, and replacing the enum type means
            // rechecking both defaults against the new type.
            return new DataObjectDecoratorAttributeBase []{
                new CommunicationConfigHARTAttribute(
                    commandNumber:577
                )
                ,
                new ConstantHelpLinkAttribute(
                    link:""
                )
                ,
                new ConstantU16DefaultAttribute(
                    33004
                )
                ,
                new ConstantEDDEnumeratedListAttribute(
                    enumType:typeof(OffOn_ENUM16)
                )
                ,
                new ConstraintAttribute(
                    ruleType:typeof(EDDEnumValidationRule)
                )
                ,
                new DependencyAttribute(
                    targetType: typeof(SB_MovingTrackOn_1_GlobalDep)
                ,
                    dependantVariableNames:new System.String [] {
                        "STD_LockingState_1"
                    }
                )
                ,
                new DatasetAffinityAttribute(
                    dataObjectID:(long)3
                ,
                    functionName:_String_UpDownloadDatasetParameter
                )
                ,
                new ConstantLabelAttribute(
                    resourceName:"DeviceModelResources"
                ,
                    resourceItem:"MovingTrackRecognition"
                ,
                    defaultGuid:"b3dfb679-11c9-e5f7-dee1-e16779657b90"
                ,
                    defaultText:"Moving track recognition"
                ,
                    defaultDescription:"moving track recognition on/off"
                )
                ,
                new UserLevelAttribute(
                    userLevel:3
                )
            };
        }

        /// <summary>
        /// Describes SB_SimulationDistance_1, a hidden length float with no dataset affinity. It is
        /// set up alongside SB_SimulationInterfaceDistance_1, sharing its default 0, its range 0 to
        /// 656.16797, its float format and its access levels.
        /// </summary>
        private static
        DataObjectDecoratorAttributeBase[] SB_SimulationDistance_1_Attrs ()
        {
            // Its dependency list omits SB_MeasurementMode_1, which the interface variant
            // includes; both keep SB_SimulationDistanceOn_1, SU_Length_1, SU_DecimalPlacesLength_1
            // and the locking state. The label uses the resource item DistanceValue, and the help
            // link names its own html page.
            return new DataObjectDecoratorAttributeBase []{
                new CommunicationConfigHARTAttribute(
                    commandNumber:1245
                )
                ,
                new NotVisibleAttribute()
                ,
                new ConstantHelpLinkAttribute(
                    link:"SB_SimulationDistance_1_1.html"
                )
                ,
                new DynamicFloatDefaultAttribute(
                    0F
                )
                ,
                new DynamicRangeAttribute(
                    0F
                ,
                    656.16797F
                )
                ,
                new DynamicEDDEditDisplayFormatAttribute(
                    format:"6.0f"
                )
                ,
                new ConstraintAttribute(
                    ruleType:typeof(FloatMinMaxRule)
                ,
                    min:0.00001F
                )
                ,
                new DynamicUnitAttribute(
                    resourceName:"DeviceModelResources"
                ,
                    resourceItem:"_unit"
                ,
                    defaultSrcID:"93636f63-918c-7479-7579-33232743504a"
                ,
                    defaultText:"unit"
                ,
                    unitMethodName:"UNIT"
                )
                ,
                new DependencyAttribute(
                    targetType: typeof(SB_SimulationDistance_1_GlobalDep)
                ,
                    dependantVariableNames:new System.String [] {
                        "SU_DecimalPlacesLength_1"
                    ,
                        "SU_Length_1"
                    ,
                        "SB_SimulationDistanceOn_1"
                    ,
                        "STD_LockingState_1"
                    }
                )
                ,
                new ConstantLabelAttribute(
                    resourceName:"DeviceModelResources"
                ,
                    resourceItem:"DistanceValue"
                ,
                    defaultGuid:"dee4be9b-25ec-d163-4961-4a9c7186846c"
                ,
                    defaultText:"Value of simulated distance"
                ,
                    defaultDescription:"value of simulation distance"
                )
                ,
                new UserLevelAttribute(
                    userLevel:1
                ,
                    engineeringPermissionLevel:2
                )
            };
        }

        /// <summary>
        /// Describes SB_TargetUsedForDistanceCalculation_1, a read-only U16 value.
        /// DeviceReadableWritableAttribute allows reading but not writing, and its HART command
        /// turns on MIME type support. It has no dataset affinity and no locking-state dependency;
        /// its only dependant name is SB_MeasurementMode_1.
        /// </summary>
        private static
        DataObjectDecoratorAttributeBase[] SB_TargetUsedForDistanceCalculation_1_Attrs ()
        {
            // The default 32989 is the same literal used for SB_SpecialProcessCondition_1, but
            // here it is checked against TargetUsed_ENUM16 through the Dynamic list variant. A
            // change to either default has to be made separately. Access goes through
            // UserLevelValidityAttribute at level 1, as in the other read-only parameters of this
            // file.
            return new DataObjectDecoratorAttributeBase []{
                new DeviceReadableWritableAttribute(
                    isReadable:true
                ,
                    isWritable:false
                )
                ,
                new CommunicationConfigHARTAttribute(
                    commandNumber:1166
                ,
                    isMimeTypeSupported:true
                )
                ,
                new ConstantHelpLinkAttribute(
                    link:"SB_TargetUsedForDistanceCalculation_1_1.html"
                )
                ,
                new ConstantU16DefaultAttribute(
                    32989
                )
                ,
                new DynamicEDDEnumeratedListAttribute(
                    enumType:typeof(TargetUsed_ENUM16)
                )
                ,
                new ConstraintAttribute(
                    ruleType:typeof(EDDEnumValidationRule)
                )
                ,
                new DependencyAttribute(
                    targetType: typeof(SB_TargetUsedForDistanceCalculation_1_GlobalDep)
                ,
                    dependantVariableNames:new System.String [] {
                        "SB_MeasurementMode_1"
                    }
                )
                ,
                new ConstantLabelAttribute(
                    resourceName:"DeviceModelResources"
                ,
                    resourceItem:"UsedCalculation"
                ,
                    defaultGuid:"585f0326-9558-00d6-c2d3-c1d9b7ccfacf"
                ,
                    defaultText:"Used calculation"
                ,
                    defaultDescription:"used echo for distance calculation"
                )
                ,
                new UserLevelValidityAttribute(
                    userLevel:1
                )
            };
        }

        /// <summary>
        /// Describes SB_NotFilteredDistance_1, a read-only length float with MIME type support on
        /// its HART command. It is the only float in this file without a range attribute, so the
        /// FloatMinMaxRule min of 0.00001 is the only bound its array gives.
        /// </summary>
        private static
        DataObjectDecoratorAttributeBase[] SB_NotFilteredDistance_1_Attrs ()
        {
            // Its dependency list holds just SU_DecimalPlacesLength_1 and SU_Length_1. Like the
            // other two read-only parameters, it has no locking-state dependency.
            // UserLevelValidityAttribute is set to level 3 here, against level 1 for the
            // target-used value and the timestamp string.
            return new DataObjectDecoratorAttributeBase []{
                new DeviceReadableWritableAttribute(
                    isReadable:true
                ,
                    isWritable:false
                )
                ,
                new CommunicationConfigHARTAttribute(
                    commandNumber:519
                ,
                    isMimeTypeSupported:true
                )
                ,
                new ConstantHelpLinkAttribute(
                    link:""
                )
                ,
                new DynamicFloatDefaultAttribute(
                    0F
                )
                ,
                new DynamicEDDEditDisplayFormatAttribute(
                    format:"6.0f"
                )
                ,
                new ConstraintAttribute(
                    ruleType:typeof(FloatMinMaxRule)
                ,
                    min:0.00001F
                )
                ,
                new DynamicUnitAttribute(
                    resourceName:"DeviceModelResources"
                ,
                    resourceItem:"_unit"
                ,
                    defaultSrcID:"86897370-905b-6980-7671-7e4302394f5d"
                ,
                    defaultText:"unit"
                ,
                    unitMethodName:"UNIT"
                )
                ,
                new DependencyAttribute(
                    targetType: typeof(SB_NotFilteredDistance_1_GlobalDep)
                ,
                    dependantVariableNames:new System.String [] {
                        "SU_DecimalPlacesLength_1"
                    ,
                        "SU_Length_1"
                    }
                )
                ,
                new ConstantLabelAttribute(
                    resourceName:"DeviceModelResources"
                ,
                    resourceItem:"UnfilteredDistance"
                ,
                    defaultGuid:"cadad9b2-10c1-d9e3-bc91-deebcd7b838a"
                ,
                    defaultText:"Unfiltered distance"
                ,
                    defaultDescription:"not filtered distance [mm]"
                )
                ,
                new UserLevelValidityAttribute(
                    userLevel:3
                )
            };
        }

        /// <summary>
        /// Describes SB_HFCableDetectionOn_1, built the same way as SB_MovingTrackOn_1:
        /// OffOn_ENUM16 constant list, EDDEnumValidationRule, a single locking-state dependency,
        /// dataset object 3 and user level 3.
        /// </summary>
        private static
        DataObjectDecoratorAttributeBase[] SB_HFCableDetectionOn_1_Attrs ()
        {
            // Only the HART command number 1168, the default 33006, the label resources and the
            // GlobalDep type set this array apart from the moving track one. A structural change
            // to one switch can be mirrored in the other line by line, as long as each keeps its
            // own GlobalDep type.
            return new DataObjectDecoratorAttributeBase []{
                new CommunicationConfigHARTAttribute(
                    commandNumber:1168
                )
                ,
                new ConstantHelpLinkAttribute(
                    link:""
                )
                ,
                new ConstantU16DefaultAttribute(
                    33006
                )
                ,
                new ConstantEDDEnumeratedListAttribute(
                    enumType:typeof(OffOn_ENUM16)
                )
                ,
                new ConstraintAttribute(
                    ruleType:typeof(EDDEnumValidationRule)
                )
                ,
                new DependencyAttribute(
                    targetType: typeof(SB_HFCableDetectionOn_1_GlobalDep)
                ,
                    dependantVariableNames:new System.String [] {
                        "STD_LockingState_1"
                    }
                )
                ,
                new DatasetAffinityAttribute(
                    dataObjectID:(long)3
                ,
                    functionName:_String_UpDownloadDatasetParameter
                )
                ,
                new ConstantLabelAttribute(
                    resourceName:"DeviceModelResources"
                ,
                    resourceItem:"HFCableFailure"
                ,
                    defaultGuid:"dac6beb1-25cd-c49e-3557-596a1c698b8b"
                ,
                    defaultText:"HF cable failure"
                ,
                    defaultDescription:"switch for broken HF cable detection"
                )
                ,
                new UserLevelAttribute(
                    userLevel:3
                )
            };
        }

        /// <summary>
        /// Describes SB_MinSensorModuleTempTSString_1, a read-only string of at most 14 characters
        /// with MIME type support on its HART command. It is the only parameter here with no
        /// DependencyAttribute, and it carries no dataset affinity, unit or range.
        /// </summary>
        private static
        DataObjectDecoratorAttributeBase[] SB_MinSensorModuleTempTSString_1_Attrs ()
        {
            // The length limit is stated twice: the regex ^.{0,14}$ accepts zero up to 14
            // characters, and EDDStringSizeAttribute gives 14. Worked case: an empty string
            // matches the pattern, and a single-line string of 15 characters does not. The default
            // is made only of spaces and must stay within that length to match. Changing the size
            // means updating the pattern and the size attribute together, since
            // StringRegexValidationMatchRule is tied only to the pattern.
            return new DataObjectDecoratorAttributeBase []{
                new DeviceReadableWritableAttribute(
                    isReadable:true
                ,
                    isWritable:false
                )
                ,
                new CommunicationConfigHARTAttribute(
                    commandNumber:1666
                ,
                    isMimeTypeSupported:true
                )
                ,
                new ConstantHelpLinkAttribute(
                    link:"SB_MinSensorModuleTempTSString_1_1.html"
                )
                ,
                new ConstantStringDefaultAttribute(
                    "              "
                )
                ,
                new ConstantStringValidationRegexAttribute(
                    pattern:"^.{0,14}$"
                )
                ,
                new ConstraintAttribute(
                    ruleType:typeof(StringRegexValidationMatchRule)
                )
                ,
                new EDDStringSizeAttribute(
                    length:14
                )
                ,
                new ConstantLabelAttribute(
                    resourceName:"DeviceModelResources"
                ,
                    resourceItem:"TimeMinElectronicsTemperature"
                ,
                    defaultGuid:"452129f5-7b35-3f30-2422-1e7450575768"
                ,
                    defaultText:"Time min. electronics temperature"
                ,
                    defaultDescription:"timestamp of the minimal sensor module temperature"
                )
                ,
                new UserLevelValidityAttribute(
                    userLevel:1
                )
            };
        }
    }
}
