/*
 * Supplies the decorator attributes for the hidden float parameter SB_FixFactFromEwc_1, HART
 * number 1186. It has a constant range of 0 to 9999, a constant 6.1f edit format and a constant
 * unit labelled mV.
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
        private static DataObjectDecoratorAttributeBase[] SB_FixFactFromEwc_1_Attrs()
        {
            // The unit is fixed through ConstantUnitAttribute rather than DynamicUnitAttribute.
            // The dependency list holds only SB_FirstEchoMode_1 and STD_LockingState_1, with no
            // SU_Length_1 or SU_DecimalPlacesLength_1. No default attribute is listed, unlike the
            // other float parameters in this container.
            return new DataObjectDecoratorAttributeBase[]{
                new CommunicationConfigHARTAttribute(1186),
                new NotVisibleAttribute(),
                new ConstantHelpLinkAttribute(@""),
                new global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.ConstantRangeAttribute(0F,9999F),
                new ConstantEDDEditDisplayFormatAttribute(@"6.1f"),
                new ConstantUnitAttribute(@"DeviceModelResources", @"milliVolt_mV", @"7c634227-9097-6cdc-04f8-1905101f290e", @"mV", @"UNIT"),
                new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule),0.00001F),
                new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(SB_FixFactFromEwc_1_GlobalDep),new string[]{
                    "SB_FirstEchoMode_1",
                    "STD_LockingState_1"
                }),
                new DatasetAffinityAttribute(3,_String_UpDownloadDatasetParameter),
                new ConstantLabelAttribute(@"DeviceModelResources", @"FixFactorEWC", @"aec65738-7b66-4d78-613d-69964f84966c", @"Fix factor EWC", @"first echo factor from EWC"),
                new UserLevelAttribute(3),
            };
        }
    }
}
