/*
 * Supplies the decorator attributes for the hidden enumerated parameter
 * SB_CalibrationDistanceMode_1, HART number 1158. It has a constant 16-bit default of 33004,
 * allowed values from CalibrationDistanceMode_ENUM16 checked by EDDEnumValidationRule, and a label
 * under the resource key GPCMode.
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
        /// Each call builds and returns a new array.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SB_CalibrationDistanceMode_1_Attrs()
        {
            // The dependency names STD_FieldbusType_1, SB_MeasurementMode_1 and STD_LockingState_1
            // go with SB_CalibrationDistanceMode_1_GlobalDep. The RefreshParametersAttribute here
            // is given only its five names with no leading number, whereas SB_BinType_1 passes
            // 1000 and SB_DistanceSelectionCtrl_1 passes 3000. SB_BpReflectionFactor_1 appears
            // both in this list and in the SB_BinType_1 refresh list.
            return new DataObjectDecoratorAttributeBase[]{
                new CommunicationConfigHARTAttribute(1158),
                new NotVisibleAttribute(),
                new ConstantHelpLinkAttribute(@"SB_CalibrationDistanceMode_1_1.html"),
                new ConstantU16DefaultAttribute(33004),
                new DynamicEDDEnumeratedListAttribute(typeof(CalibrationDistanceMode_ENUM16)),
                new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies.EDDEnumValidationRule)),
                new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(SB_CalibrationDistanceMode_1_GlobalDep),new string[]{
                    "STD_FieldbusType_1",
                    "SB_MeasurementMode_1",
                    "STD_LockingState_1"
                }),
                new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.RefreshParametersAttribute(
                    new string[]{
                        "SB_BlockDistanceMeasMode_1",
                        "SB_BpReflectionFactor_1",
                        "SB_InitMappingOn_1",
                        "SB_SpecialProcessCondition_1",
                        "SB_UpperMediumDCValueDrag_1"
                    }),
                new DatasetAffinityAttribute(3,_String_UpDownloadDatasetParameter),
                new ConstantLabelAttribute(@"DeviceModelResources", @"GPCMode", @"a6b8b4bc-10d7-6268-5967-7b85683d836f", @"GPC mode", @"mode of calibration distance"),
                new UserLevelAttribute(1,2),
            };
        }
    }
}
