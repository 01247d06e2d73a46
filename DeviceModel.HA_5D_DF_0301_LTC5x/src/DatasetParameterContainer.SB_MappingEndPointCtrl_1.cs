/*
 * Supplies the decorator attributes for the hidden float parameter SB_MappingEndPointCtrl_1, HART
 * number 588. It has a dynamic default of 0.1, a dynamic range from 0 to float.MaxValue, a dynamic
 * 6.0f format and a unit, plus a label and a help text.
 */
using CoDIA.Extension.Frameworks.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    public partial class DatasetParameterContainer : DataObjectContainerBase
    {
        /// <summary>
        /// Each call builds and returns a new array, with no DatasetAffinityAttribute among its
        /// entries.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SB_MappingEndPointCtrl_1_Attrs()
        {
            // Its six dependency names include SB_DistanceSelectionCtrl_1, defined in this same
            // container, and SB_PresentProbeLengthDrag_1. The others are SU_DecimalPlacesLength_1,
            // SU_Length_1, STD_LockingState_1 and SB_TargetingMode_1. The default 0.1 lies inside
            // the 0 to float.MaxValue range.
            return new DataObjectDecoratorAttributeBase[]{
                new CommunicationConfigHARTAttribute(588),
                new NotVisibleAttribute(),
                new ConstantHelpLinkAttribute(@"SB_MappingEndPointCtrl_1_1.html"),
                new DynamicFloatDefaultAttribute(0.1f),
                new global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.DynamicRangeAttribute(0,float.MaxValue),
                new DynamicEDDEditDisplayFormatAttribute(@"6.0f"),
                new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule),0.00001F),
                new DynamicUnitAttribute(@"DeviceModelResources", @"_unit", @"688e7473-ba5b-6b73-566d-7d2f2d394a5d", @"unit", @"UNIT"),
                new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(SB_MappingEndPointCtrl_1_GlobalDep),new string[]{
                    "SU_DecimalPlacesLength_1",
                    "SB_DistanceSelectionCtrl_1",
                    "SU_Length_1",
                    "SB_PresentProbeLengthDrag_1",
                    "STD_LockingState_1",
                    "SB_TargetingMode_1"
                }),
                new ConstantLabelAttribute(@"DeviceModelResources", @"29_MappingEndPoint", @"f1e5cbbb-f4c7-dfd7-c29f-dbc68770666b", @"Mapping end point (29)", @"given mapping distance"),
                new ConstantHelpAttribute(@"DeviceModelResources", @"MappingEndPntCtrl_TT", @"d5b3c59d-fc03-eea9-b1d5-c5c4c3cf78a2", @"New end point of mapping", @"given mapping distance"),
                new UserLevelAttribute(1,2),
            };
        }
    }
}
