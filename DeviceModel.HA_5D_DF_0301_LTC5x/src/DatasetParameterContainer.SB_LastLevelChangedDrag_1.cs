/*
 * Supplies the decorator attributes for SB_LastLevelChangedDrag_1, an unsigned 32-bit parameter
 * with HART number 583 and a second HART argument of true, as in SB_CalculatedEop_1. The System
 * using is needed for UInt32.MaxValue.
 */
using System;
using CoDIA.Extension.Frameworks.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    public partial class DatasetParameterContainer : DataObjectContainerBase
    {
        private static DataObjectDecoratorAttributeBase[] SB_LastLevelChangedDrag_1_Attrs()
        {
            // The range covers every UInt32 value from 0 to UInt32.MaxValue and is checked by
            // U32MinMaxRule with no extra argument. The DependencyAttribute passes only the type
            // SB_LastLevelChangedDrag_1_GlobalDep, without a list of parameter names.
            return new DataObjectDecoratorAttributeBase[]{
                new CommunicationConfigHARTAttribute(583, true),
                new ConstantHelpLinkAttribute(@""),
                new global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.ConstantRangeAttribute(0,UInt32.MaxValue),
                new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.U32MinMaxRule)),
                new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(SB_LastLevelChangedDrag_1_GlobalDep)),
                new ConstantLabelAttribute(@"DeviceModelResources", @"LastLevelChangedDrag", @"bfdfd1a3-1b94-d9cc-eca8-a0f88ae2ccfd", @"Last level changed ", @"indicates the last level ID change"),
                new UserLevelAttribute(3,4),
            };
        }
    }
}
