/*
 * Supplies the decorator attributes for SB_CalculatedEop_1, a float parameter marked
 * NotPersistentAttribute. It is given DeviceReadableWritableAttribute(true, false) and HART number
 * 1583 with a second argument of true.
 */
using CoDIA.Extension.Frameworks.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes;
using CoDIA.Extension.Frameworks.EDDDataObjects;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    public partial class DatasetParameterContainer : DataObjectContainerBase
    {
        private static DataObjectDecoratorAttributeBase[] SB_CalculatedEop_1_Attrs()
        {
            // It has no range attribute, no label and no DatasetAffinityAttribute, and it uses
            // UserLevelValidityAttribute(1) instead of UserLevelAttribute. Its only dependency
            // name is SU_Length_1, and its 6.2f format is constant rather than dynamic.
            return new DataObjectDecoratorAttributeBase[]{
                new NotPersistentAttribute(),
                new DeviceReadableWritableAttribute(true, false),
                new CommunicationConfigHARTAttribute(1583, true),
                new ConstantHelpLinkAttribute(@""),
                new DynamicFloatDefaultAttribute(0f),
                new ConstantEDDEditDisplayFormatAttribute(@"6.2f"),
                new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule),0.00001F),
                new DynamicUnitAttribute(@"DeviceModelResources", @"_unit", @"6465706c-c256-2a18-371b-29240d201bf9", @"unit", @"UNIT"),
                new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(SB_CalculatedEop_1_GlobalDep),new string[]{
                    "SU_Length_1"
                }),
                new UserLevelValidityAttribute(1)
            };
        }
    }
}
