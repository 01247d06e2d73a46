/*
 * Supplies the decorator attributes for the hidden float parameter SB_EchoDelayOffsetUp_1, HART
 * number 573. It has a default of 2.0, a range from 0 to 328.08072, a dynamic 6.0f edit format, a
 * unit, dataset affinity 3 and user level 3.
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
        /// Each call builds and returns a new array.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SB_EchoDelayOffsetUp_1_Attrs()
        {
            // The default 2.0 lies inside the 0 to 328.08072 range set next to the FloatMinMaxRule
            // constraint given with 0.00001F. Its dependency list shares SU_DecimalPlacesLength_1,
            // SU_Length_1 and STD_LockingState_1 with SB_AdditionalMeasurementRange_1 and adds
            // SB_EchoHoldOn_1.
            return new DataObjectDecoratorAttributeBase[]{
                new CommunicationConfigHARTAttribute(573),
                new NotVisibleAttribute(),
                new ConstantHelpLinkAttribute(@""),
                new DynamicFloatDefaultAttribute(2.0F),
                new global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.DynamicRangeAttribute(0,328.08072F),
                new DynamicEDDEditDisplayFormatAttribute(@"6.0f"),
                new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule),0.00001F),
                new DynamicUnitAttribute(@"DeviceModelResources", @"_unit", @"5a626330-b97a-716c-782f-14452443415d", @"unit", @"UNIT"),
                new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(SB_EchoDelayOffsetUp_1_GlobalDep),new string[]{
                    "SU_DecimalPlacesLength_1",
                    "SB_EchoHoldOn_1",
                    "SU_Length_1",
                    "STD_LockingState_1"
                }),
                new DatasetAffinityAttribute(3,_String_UpDownloadDatasetParameter),
                new ConstantLabelAttribute(@"DeviceModelResources", @"EchoLostWindowLeft", @"ecd6c2bb-04e5-d77c-d685-e19365687393", @"Echo lost window left", @"delay offset of jump upwards"),
                new UserLevelAttribute(3),
            };
        }
    }
}
