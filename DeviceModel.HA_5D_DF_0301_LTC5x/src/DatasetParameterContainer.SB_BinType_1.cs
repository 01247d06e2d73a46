/*
 * Supplies the decorator attributes for the hidden enumerated parameter SB_BinType_1. It is a
 * 16-bit value with a default of 33288, and its allowed values come from BinType_ENUM16 and are
 * checked by EDDEnumValidationRule. It carries two DependencyAttribute entries: one pairs
 * SB_BinType_1_GlobalDep with five parameter names, and the other pairs SB_BinType_1_OfflineDep
 * with eleven. It also has a refresh list of eight parameters with an interval argument of 1000.
 */
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    public partial class DatasetParameterContainer : DataObjectContainerBase
    {
        /// <summary>
        /// Each call builds a fresh array, and the two DependencyAttribute entries sit side by side
        /// in it, told apart only by their dependency type and name list.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SB_BinType_1_Attrs()
        {
            // All eight names in the refresh list also appear in the offline dependency list,
            // which adds SU_Length_1, SB_TargetingMode_1 and SB_ProcessProperty_1. Adding an
            // SB_Eop parameter to one list without the other breaks that overlap.
            // UserLevelAttribute(1,2) takes two levels, unlike the single level 3 of
            // SB_AdditionalMeasurementRange_1.
            return new DataObjectDecoratorAttributeBase[]{
                new CommunicationConfigHARTAttribute(1528),
                new NotVisibleAttribute(),
                new ConstantHelpLinkAttribute(@"SB_BinType_1_1.html"),
                new ConstantU16DefaultAttribute(33288),
                new DynamicEDDEnumeratedListAttribute(typeof(BinType_ENUM16)),
                new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies.EDDEnumValidationRule)),
                new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(SB_BinType_1_GlobalDep),new string[]{
                    "SB_AntennaProbeType_1",
                    "LocalUserLevel",
                    "SB_MeasurementMode_1",
                    "SB_MediumType_1",
                    "STD_LockingState_1"
                }),
                new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.RefreshParametersAttribute(1000,
                    new string[]{
                        "SB_BpReflectionFactor_1",
                        "SB_EchoThresholdRecalcCtrl_1",
                        "SB_EopEvaluation_1",
                        "SB_EopRangeUpperArea_1",
                        "SB_EopReflectionAttenuation_1",
                        "SB_EopReflectionFactorFar_1",
                        "SB_EopReflectionFactorNear_1",
                        "SB_EopSearchMode_1"
                    }),
                new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(SB_BinType_1_OfflineDep),new string[]{
                    "SB_EopSearchMode_1",
                    "SB_EopRangeUpperArea_1",
                    "SB_EopReflectionFactorNear_1",
                    "SB_EopReflectionFactorFar_1",
                    "SB_EopEvaluation_1",
                    "SB_EopReflectionAttenuation_1",
                    "SB_EchoThresholdRecalcCtrl_1",
                    "SB_BpReflectionFactor_1",
                    "SU_Length_1",
                    "SB_TargetingMode_1",
                    "SB_ProcessProperty_1"
                }),
                new DatasetAffinityAttribute(23,_String_UpDownloadDatasetParameter),
                new ConstantLabelAttribute(@"DeviceModelResources", @"BinType", @"7b7a4852-ba68-0705-f60f-1524f3d314fb", @"Bin type", @"Bin type"),
                new UserLevelAttribute(1,2),
            };
        }
    }
}
