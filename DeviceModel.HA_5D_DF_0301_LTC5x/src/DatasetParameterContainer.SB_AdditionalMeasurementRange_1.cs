/*
 * Supplies the decorator attributes for the SB_AdditionalMeasurementRange_1 float parameter of
 * DatasetParameterContainer through one private static factory method. The array combines HART
 * communication number 1180, a float default, a symmetric range, an edit format, a unit, a
 * dependency on other parameters, a dataset affinity, a label and user level 3.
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
        /// Each call builds a new array with new attribute instances, so nothing is cached or
        /// shared between calls.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SB_AdditionalMeasurementRange_1_Attrs()
        {
            // The default of 0.0 lies in the middle of the range -656.16796875 to 656.16796875.
            // The dependency names are plain strings the compiler does not check, so renaming
            // SU_DecimalPlacesLength_1, SU_Length_1 or STD_LockingState_1 means editing them here
            // as well.
            return new DataObjectDecoratorAttributeBase[]{
                new CommunicationConfigHARTAttribute(1180),
                new ConstantHelpLinkAttribute(@""),
                new DynamicFloatDefaultAttribute(0.0F),
                new global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.DynamicRangeAttribute(-656.16796875F,656.16796875F),
                new DynamicEDDEditDisplayFormatAttribute(@"6.0f"),
                new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule),0.00001F),
                new DynamicUnitAttribute(@"DeviceModelResources", @"_unit", @"e0c79280-e2c9-7987-9f5e-766b3470a4ac", @"unit", @"UNIT"),
                new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(SB_AdditionalMeasurementRange_1_GlobalDep),new string[]{
                    "SU_DecimalPlacesLength_1",
                    "SU_Length_1",
                    "STD_LockingState_1"
                }),
                new DatasetAffinityAttribute(3,_String_UpDownloadDatasetParameter),
                new ConstantLabelAttribute(@"DeviceModelResources", @"AdditionalMeasurementRange", @"1e3f0e20-863f-581c-4b5b-2961bed0e7d9", @"Additional measurement range", @"additional measurement range"),
                new UserLevelAttribute(3),
            };
        }
    }
}
