/*
 * Supplies the decorator attributes for the visible enumerated parameter
 * SB_DistanceSelectionCtrl_1, HART number 585. It has a constant 16-bit default of 32862, with
 * allowed values from DistanceSelectionCtrl_ENUM16_WithLegend checked by EDDEnumValidationRule. It
 * also carries a help text and a label, and SB_MappingEndPointCtrl_1 names this parameter in its
 * own dependency list.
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
        /// Returns a new array on each call, with no DatasetAffinityAttribute among its entries.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SB_DistanceSelectionCtrl_1_Attrs()
        {
            // The refresh list, with argument 3000, starts with SB_DistanceSelectionCtrl_1 itself,
            // followed by SB_EmptyCapacity_1, SB_UpperMediumFixDCRange_1, SB_MapEndX_1 and
            // SB_MappingRecordingCtrl_1. The dependency names SB_MeasurementMode_1,
            // STD_LockingState_1 and SB_TargetingMode_1 are paired with
            // SB_DistanceSelectionCtrl_1_GlobalDep.
            return new DataObjectDecoratorAttributeBase[]{
                new CommunicationConfigHARTAttribute(585),
                new ConstantHelpLinkAttribute(@"SB_DistanceSelectionCtrl_1_1.html"),
                new ConstantU16DefaultAttribute(32862),
                new DynamicEDDEnumeratedListAttribute(typeof(DistanceSelectionCtrl_ENUM16_WithLegend)),
                new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies.EDDEnumValidationRule)),
                new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(SB_DistanceSelectionCtrl_1_GlobalDep),new string[]{
                    "SB_MeasurementMode_1",
                    "STD_LockingState_1",
                    "SB_TargetingMode_1"
                }),
                new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.RefreshParametersAttribute(3000,
                    new string[]{
                        "SB_DistanceSelectionCtrl_1",
                        "SB_EmptyCapacity_1",
                        "SB_UpperMediumFixDCRange_1",
                        "SB_MapEndX_1",
                        "SB_MappingRecordingCtrl_1"
                    }),
                new ConstantLabelAttribute(@"DeviceModelResources", @"11_ConfirmDistance", @"baded6a8-23e5-b7c2-f2d6-e6b4c78ab085", @"Confirm distance (11)", @"distance selection mode"),
                new ConstantHelpAttribute(@"DeviceModelResources", @"DistanceSelectionControl_TT", @"3e551f37-5027-46e2-d3d7-a2f296b80e0d", @"Right dist. not found? Delete and perform a manual mapping.", @"distance selection mode"),
                new UserLevelAttribute(1,2),
            };
        }
    }
}
