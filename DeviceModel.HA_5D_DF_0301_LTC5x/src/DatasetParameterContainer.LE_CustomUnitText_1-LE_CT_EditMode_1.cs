/*
 * Builds the attribute sets that describe several device parameters for the dataset container, and
 * declares eight of its data objects. Each static `*_Attrs` method returns a new array on every
 * call, pairing one parameter with its settings. These settings include HART communication
 * settings, defaults, ranges, display format, constraint rules, labels, user levels and dependency
 * and refresh lists. The dependency and refresh lists name other parameters by string, including
 * every field declared here. Because those names are plain strings, renaming a field is not
 * checked by the compiler and must be matched by hand in every list that mentions it.
 */
using CoDIA.Extension.Frameworks.DataObjects;
using CoDIA.Extension.Frameworks.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.Constraints;
using CoDIA.Extension.Frameworks.DataObjects.DataObjects;
using CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.Rules;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.EDDDataObjects;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies;


namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    public partial class DatasetParameterContainer : DataObjectContainerBase
    {
        #region DataObjects

        /// <summary>
        /// Named in the refresh list of LE_CustomUnitText_1, so its string name there must stay in
        /// step with this field.
        /// </summary>
        public EDDFloatDataObject CO_Input04mA_1;


        /// <summary>
        /// Appears in the refresh lists of both LE_CT_SelectedYpoint_1 and LE_CT_EditMode_1.
        /// </summary>
        public EDDEnumerated16DataObject LE_CT_ActTable_1;

        /// <summary>
        /// Named in the refresh list of LE_SimulatMode_1 and in the dependency list of
        /// LE_ScndCstOut_Val_1, next to LE_CstEmptyValue_1.
        /// </summary>
        public EDDFloatDataObject LE_CstFullValue_1;

        /// <summary>
        /// Listed as a dependency of LE_CustomUnitText_1, LE_CT_SelectedYpoint_1,
        /// LE_SimulatValue_1, LE_ScndCstOut_Val_1 and LE_ScndMinLev_Val_1.
        /// </summary>
        public EDDEnumerated16DataObject LE_CustomUnit_1;

        /// <summary>
        /// Named together with LE_CT_SelectedXpoint_1 in the refresh list of LE_CT_EditMode_1; its
        /// own attributes are built by LE_CT_SelectedYpoint_1_Attrs.
        /// </summary>
        public EDDFloatDataObject LE_CT_SelectedYpoint_1;



        /// <summary>
        /// Refreshed together with LE_CT_ActTable_1 and LE_CT_SelectedYpoint_1 through
        /// LE_CT_EditMode_1's refresh list.
        /// </summary>
        public EDDFloatDataObject LE_CT_SelectedXpoint_1;

        /// <summary>
        /// Named in the refresh list of LE_SimulatMode_1 and as the first dependency of
        /// LE_ScndCstOut_Val_1.
        /// </summary>
        public EDDFloatDataObject LE_CstEmptyValue_1;







        /// <summary>
        /// A dependency of LE_SimulatValue_1, LE_CalLevelLo_1, LE_ScndCstOut_Val_1,
        /// LE_ScndMinLev_Val_1 and LE_ScndLevOut_Val_1.
        /// </summary>
        public EDDEnumerated16DataObject SU_LevelWithConversion_1;

        /// <summary>
        /// Describes a string parameter. The regex `^.{0,32}$` and EDDStringSizeAttribute(32) both
        /// cap it at 32 characters, so a 33-character text fails the StringRegexValidationMatchRule
        /// constraint. In .NET, `.` does not match a newline, so the regex also rejects a text
        /// containing one. The default "Free text" is 9 characters and passes.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LE_CustomUnitText_1_Attrs()
        {
            // This is one of only three sets here with a DatasetAffinityAttribute, here with 15,
            // paired with _String_UpDownloadDatasetParameter.
            return new DataObjectDecoratorAttributeBase[] 
                {
                new CommunicationConfigHARTAttribute(457),
                new NotVisibleAttribute{},
                new ConstantHelpLinkAttribute("LE_CustomUnitText_1_1.html"),
                new ConstantStringDefaultAttribute("Free text"),
                new ConstantStringValidationRegexAttribute("^.{0,32}$"),
                new ConstraintAttribute((typeof(StringRegexValidationMatchRule))),
                new EDDStringSizeAttribute(32),
                new DependencyAttribute((typeof(LE_CustomUnitText_1_GlobalDep)), "LE_CstLinType_1", "LE_CustomUnit_1", "STD_LockingState_1"),
                new RefreshParametersAttribute("CO_Input04mA_1"),
                new DatasetAffinityAttribute(15, _String_UpDownloadDatasetParameter),
                new ConstantLabelAttribute("DeviceModelResources", "FreeText", "7784613b-7b63-597c-7c6a-66797b80290e", "Free text", "Free text representing the customer's unit"),
                new UserLevelAttribute(1, 2),
                };
        }

        /// <summary>
        /// Of all the sets here, only this one carries NotPersistentAttribute. The range ±3.0E+38f
        /// lies just inside float limits, whose maximum is about 3.4028E+38, and the default 0
        /// falls within it.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LE_CT_SelectedYpoint_1_Attrs()
        {
            // Like the other float parameters in this file, it uses FloatMinMaxRule with 0.00001f
            // and the "6.0f" display format. Its dependency list also names the volume offset and
            // scale parameters.
            return new DataObjectDecoratorAttributeBase[] 
                {
                new NotPersistentAttribute(),
                new CommunicationConfigHARTAttribute(510),
                new NotVisibleAttribute{},
                new ConstantHelpLinkAttribute("LE_CT_SelectedYpoint_1_1.html"),
                new DynamicFloatDefaultAttribute(0),
                new DynamicRangeAttribute(-3.0E+38f, 3.0E+38f),
                new DynamicEDDEditDisplayFormatAttribute("6.0f"),
                new ConstraintAttribute((typeof(FloatMinMaxRule)), 0.00001f),
                new DynamicUnitAttribute("DeviceModelResources", "_unit", "73645427-9d9b-7865-7a2a-2a4317404b52", "unit", "UNIT"),
                new DependencyAttribute((typeof(LE_CT_SelectedYpoint_1_GlobalDep)), "LE_CstLinType_1", "LE_CustomUnit_1", "SU_DecimalPlacesLength_1", "STD_LockingState_1", "SU_CustomVolumeOffset_1", "SU_CustomVolumeScale_1"),
                new RefreshParametersAttribute("LE_CT_ActTable_1"),
                new ConstantLabelAttribute("DeviceModelResources", "26_CustomerValue", "dae9c1b7-0fd9-bd9c-ba2d-47833b8c8d92", "Customer value (26)", "Access of the Y value (custom) of selected point in the user table"),
                new UserLevelAttribute(1, 2),
                };

        }

        /// <summary>
        /// Unlike LE_CT_SelectedYpoint_1, this range spans the full float.MinValue to
        /// float.MaxValue. It depends on LE_SimulatMode_1, which in turn lists this parameter for
        /// refresh, so the two refer to each other by name.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LE_SimulatValue_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[] 
                {
                new CommunicationConfigHARTAttribute(395),
                new NotVisibleAttribute{},
                new ConstantHelpLinkAttribute("LE_SimulatValue_1_1.html"),
                new DynamicFloatDefaultAttribute(0),
                new DynamicRangeAttribute(float.MinValue, float.MaxValue),        
                new DynamicEDDEditDisplayFormatAttribute("6.0f"),
                new ConstraintAttribute((typeof(FloatMinMaxRule)), 0.00001f),
                new DynamicUnitAttribute("DeviceModelResources", "_unit", "7a6e7378-804d-1f2b-1917-3134030fec28", "unit", "UNIT"),
                new DependencyAttribute((typeof(LE_SimulatValue_1_GlobalDep)), "LE_CustomUnit_1", "SU_DecimalPlacesLength_1", "SU_LevelWithConversion_1", "LE_SimulatMode_1", "STD_LockingState_1", "SU_CustomVolumeOffset_1", "SU_CustomVolumeScale_1"),
                new ConstantLabelAttribute("DeviceModelResources", "ValueProcessVariable", "cdcc90a4-02d7-dfde-7d52-78a24e6994a2", "Value process variable", "Value to be simulated"),
                new UserLevelAttribute(1, 2),
                };
        }

        /// <summary>
        /// This set has no NotVisibleAttribute, and its range is symmetric at ±9.999999E+06f around
        /// the default 0. It carries a dataset affinity of 7 and uses the single-argument form
        /// UserLevelAttribute(2).
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LE_CalLevelLo_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[] 
                {
                new CommunicationConfigHARTAttribute(473),
                new ConstantHelpLinkAttribute(""),
                new DynamicFloatDefaultAttribute(0),
                new DynamicRangeAttribute(-9.999999E+06f, 9.999999E+06f),
                new DynamicEDDEditDisplayFormatAttribute("6.0f"),
                new ConstraintAttribute((typeof(FloatMinMaxRule)), 0.00001f),
                new DynamicUnitAttribute("DeviceModelResources", "_unit", "6e642223-5746-341c-2fe1-141ece0f3137", "unit", "UNIT"),
                new DependencyAttribute((typeof(LE_CalLevelLo_1_GlobalDep)), "SU_DecimalPlacesLength_1", "SU_LevelWithConversion_1", "STD_LockingState_1"),
                new DatasetAffinityAttribute(7, _String_UpDownloadDatasetParameter),
                new ConstantLabelAttribute("DeviceModelResources", "LowerCalLevel", "436b394b-c169-7146-5067-678977549019", "Lower cal level", "Level value for the level calibration point"),
                new UserLevelAttribute(2),
                };

        }

        /// <summary>
        /// This set and LE_ScndLevOut_Val_1 are the only ones with
        /// DeviceReadableWritableAttribute(true,false). Both also omit DynamicRangeAttribute and
        /// use UserLevelValidityAttribute(1) instead of UserLevelAttribute. Its HART setting passes
        /// a second argument true, as in the other two "Scnd" sets. It has the longest dependency
        /// list here, with nine names, starting with the empty and full values.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LE_ScndCstOut_Val_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[] 
                {             
                new DeviceReadableWritableAttribute(true,false),
                new CommunicationConfigHARTAttribute(508, true), 
                new NotVisibleAttribute{},
                new ConstantHelpLinkAttribute("LE_ScndCstOut_Val_1_1.html"),
                new DynamicFloatDefaultAttribute(0),
                new DynamicEDDEditDisplayFormatAttribute("6.0f"),
                new ConstraintAttribute((typeof(FloatMinMaxRule)), 0.00001f),
                new DynamicUnitAttribute("DeviceModelResources", "_unit", "365f7973-b878-312b-122b-393e14112828", "unit", "UNIT"),
                new DependencyAttribute((typeof(LE_ScndCstOut_Val_1_GlobalDep)), "LE_CstEmptyValue_1", "LE_CstFullValue_1", "LE_CstLinType_1", "LE_CustomUnit_1", "SU_DecimalPlacesLength_1", "SU_LevelWithConversion_1", "SB_MeasurementMode_1", "SU_CustomVolumeOffset_1", "SU_CustomVolumeScale_1"),
                new ConstantLabelAttribute("DeviceModelResources", "InterfaceLinearized", "d1dbbe9c-eddc-c4d8-df3e-8a99457b8e65", "Interface linearized", "Interface Customized Level Value"),
                new UserLevelValidityAttribute(1),
                };
        }

        /// <summary>
        /// The default 9.999999E+06f sits well inside the full float range declared here. It is the
        /// only set using UserLevelAttribute(1, 5), and it passes true as the second HART argument.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LE_ScndMinLev_Val_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[] 
                {
                new CommunicationConfigHARTAttribute(400, true), 
                new NotVisibleAttribute{},
                new ConstantHelpLinkAttribute("LE_ScndMinLev_Val_1_1.html"),
                new DynamicFloatDefaultAttribute(9.999999E+06f),
                new DynamicRangeAttribute(float.MinValue, float.MaxValue), 
                new DynamicEDDEditDisplayFormatAttribute("6.0f"),
                new ConstraintAttribute((typeof(FloatMinMaxRule)), 0.00001f),
                new DynamicUnitAttribute("DeviceModelResources", "_unit", "365f7973-b882-2725-0f1b-3b3e14112828", "unit", "UNIT"),
                new DependencyAttribute((typeof(LE_ScndMinLev_Val_1_GlobalDep)), "LE_CstLinType_1", "LE_CustomUnit_1", "SU_DecimalPlacesLength_1", "SU_LevelWithConversion_1", "SB_MeasurementMode_1", "SU_CustomVolumeOffset_1", "SU_CustomVolumeScale_1"),
                new ConstantLabelAttribute("DeviceModelResources", "MinInterfaceValue", "cbd2af9c-e7e8-b36e-752c-7ca1467a917a", "Min. interface value", "Minimum value of the Interface level"),
                new UserLevelAttribute(1, 5),
                };
        }

        /// <summary>
        /// This is built like LE_ScndCstOut_Val_1, with a read/write attribute of (true,false), no
        /// range, and a validity level of 1. However, its dependency list has only three entries.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LE_ScndLevOut_Val_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[] 
                {
                new DeviceReadableWritableAttribute(true,false),
                new CommunicationConfigHARTAttribute(406, true), 
                new NotVisibleAttribute{},
                new ConstantHelpLinkAttribute("LE_ScndLevOut_Val_1_1.html"),
                new DynamicFloatDefaultAttribute(0),
                new DynamicEDDEditDisplayFormatAttribute("6.0f"),
                new ConstraintAttribute((typeof(FloatMinMaxRule)), 0.00001f),
                new DynamicUnitAttribute("DeviceModelResources", "_unit", "365f7973-b881-232d-122b-393e14112828", "unit", "UNIT"),
                new DependencyAttribute((typeof(LE_ScndLevOut_Val_1_GlobalDep)), "SU_DecimalPlacesLength_1", "SU_LevelWithConversion_1", "SB_MeasurementMode_1"),
                new ConstantLabelAttribute("DeviceModelResources", "8_Interface", "cd6d593b-7b73-3964-5050-7e9a567e8a7c", "Interface (8)", "Interface level output value in level units"),
                new UserLevelValidityAttribute(1),
                };
        }

        /// <summary>
        /// This set has no NotVisibleAttribute and bounds the value from 0 to 328.08398f, with the
        /// default 2 inside that span. It depends on SU_Length_1, not SU_LevelWithConversion_1. Its
        /// dataset affinity is 23. It is the only set that adds a ConstantHelpAttribute next to its
        /// label.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LE_Empty_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[] 
                {
                new CommunicationConfigHARTAttribute(455),
                new ConstantHelpLinkAttribute("LE_Empty_1_1.html"),
                new DynamicFloatDefaultAttribute(2),
                new DynamicRangeAttribute(0, 328.08398f),
                new DynamicEDDEditDisplayFormatAttribute("6.0f"),
                new ConstraintAttribute((typeof(FloatMinMaxRule)), 0.00001f),
                new DynamicUnitAttribute("DeviceModelResources", "_unit", "25122e27-5f3a-fcc7-020b-132812cfdbe8", "unit", "UNIT"),
                new DependencyAttribute((typeof(LE_Empty_1_GlobalDep)), "SU_DecimalPlacesLength_1", "SU_Length_1", "STD_LockingState_1"),                
                new DatasetAffinityAttribute(23, _String_UpDownloadDatasetParameter),
                new ConstantLabelAttribute("DeviceModelResources", "3_EmptyCalibration", "7f7c6155-8d67-7770-7981-65645d4582fe", "Empty calibration (3)", "Distance between membrane and the bottom of the vessel."),
                new ConstantHelpAttribute("DeviceModelResources", "Empty_TT", "7e583a4a-302e-0e0b-1cf4-d51ed5142f39", "Distance process connection to min. level", "Distance between membrane and the bottom of the vessel."),
                new UserLevelAttribute(1, 2),
                };
        }

        /// <summary>
        /// Describes an enumerated 16-bit parameter whose choices come from
        /// LevelSimulationMode_ENUM16 and are checked by EDDEnumValidationRule. The default is
        /// given as the raw ushort 33004. Its refresh list names LE_CstEmptyValue_1,
        /// LE_CstFullValue_1 and LE_SimulatValue_1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LE_SimulatMode_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[] 
                {
                new CommunicationConfigHARTAttribute(396),
                new ConstantHelpLinkAttribute("LE_SimulatMode_1_1.html"),
                new ConstantU16DefaultAttribute((ushort)33004),
                new DynamicEDDEnumeratedListAttribute(typeof(LevelSimulationMode_ENUM16)),
                new ConstraintAttribute(typeof(EDDEnumValidationRule)),
                new DependencyAttribute((typeof(LE_SimulatMode_1_GlobalDep)), "LE_CstLinType_1", "SB_MeasurementMode_1", "STD_LockingState_1"), new RefreshParametersAttribute("LE_CstEmptyValue_1", "LE_CstFullValue_1", "LE_SimulatValue_1"),
                new ConstantLabelAttribute("DeviceModelResources", "45_AssignMeasurementSimulation", "55afb17d-e4e1-bcca-f4d8-e20e90ebe302", "Assign measurement variable (45)", "Selection of value to be simulated"),
                new UserLevelAttribute(2),
                };
        }

        /// <summary>
        /// Follows the same enumerated pattern as LE_SimulatMode_1 and has the same three
        /// dependencies. It differs in its enum type CustomTableEditMode_ENUM16, its raw default
        /// 32890, the presence of NotVisibleAttribute and UserLevelAttribute(1, 2). Its refresh
        /// list covers the table fields LE_CT_ActTable_1, LE_CT_SelectedXpoint_1 and
        /// LE_CT_SelectedYpoint_1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LE_CT_EditMode_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[] 
                {
                new CommunicationConfigHARTAttribute(460),
                new NotVisibleAttribute {  },
                new ConstantHelpLinkAttribute("LE_CT_EditMode_1_1.html"),
                new ConstantU16DefaultAttribute((ushort)32890),
                new DynamicEDDEnumeratedListAttribute(typeof(CustomTableEditMode_ENUM16)),
                new ConstraintAttribute(typeof(EDDEnumValidationRule)),
                new DependencyAttribute((typeof(LE_CT_EditMode_1_GlobalDep)), "LE_CstLinType_1", "SB_MeasurementMode_1", "STD_LockingState_1"), new RefreshParametersAttribute("LE_CT_ActTable_1", "LE_CT_SelectedXpoint_1", "LE_CT_SelectedYpoint_1"),
                new ConstantLabelAttribute("DeviceModelResources", "TableMode", "713d4c30-ab66-5e5b-3569-7298e112191f", "Table mode", "Handling mode of table while editing"),
                new UserLevelAttribute(1, 2),
                };
        }

        #endregion

    }
}
