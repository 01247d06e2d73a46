/*
 * Supplies the decorator attributes for the hidden float parameter SB_LowerMediumFixDC_1, HART
 * number 561. It has a constant default of 80.0, a constant range of 1 to 100 and a constant 6.2f
 * edit format, plus a label, a help text and user levels 1 and 2.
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
        private static DataObjectDecoratorAttributeBase[] SB_LowerMediumFixDC_1_Attrs()
        {
            // No unit attribute is listed, and the dependency list names only SB_MeasurementMode_1
            // and STD_LockingState_1, with no SU_Length_1. Dataset affinity is 7, where most
            // parameters here use 3 and SB_BinType_1 uses 23. The default 80.0 lies inside the 1
            // to 100 range.
            return new DataObjectDecoratorAttributeBase[]{
                new CommunicationConfigHARTAttribute(561),
                new NotVisibleAttribute(),
                new ConstantHelpLinkAttribute(@"SB_LowerMediumFixDC_1_1.html"),
                new ConstantFloatDefaultAttribute(80.0F),
                new global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.ConstantRangeAttribute(1F,100F),
                new ConstantEDDEditDisplayFormatAttribute(@"6.2f"),
                new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule),0.00001F),
                new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(SB_LowerMediumFixDC_1_GlobalDep),new string[]{
                    "SB_MeasurementMode_1",
                    "STD_LockingState_1"
                }),
                new DatasetAffinityAttribute(7,_String_UpDownloadDatasetParameter),
                new ConstantLabelAttribute(@"DeviceModelResources", @"15_DcValueLowerMedium", @"cddab88c-05d1-b0ba-9ea1-baddc9628b93", @"DC value lower medium (15)", @"lower medium fix dielectric constant value"),
                new ConstantHelpAttribute(@"DeviceModelResources", @"DC_TT", @"6e782739-9661-7440-5842-5e77f91c2c0b", @"DC: Dielectric constant", @"lower medium fix dielectric constant value"),
                new UserLevelAttribute(1,2),
            };
        }
    }
}
