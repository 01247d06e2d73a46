/*
 * Declares three 16-bit enumerated parameter objects and static factories that each build one
 * device parameter's metadata as an array of decorator attributes. Each factory returns a newly
 * allocated array covering HART communication settings, defaults, ranges or enum lists, display
 * format, unit, validation rule types, visibility, labels and user levels. Dependency attributes
 * tie each parameter to a GlobalDep type and to other parameters listed by plain string names, so
 * field names and those strings must stay in step. Three of those names are the fields declared
 * here.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    using System;
    using global::CoDIA.Extension.Frameworks.DataObjects.Attributes;
    using global::CoDIA.Extension.Frameworks.DataObjects.Constraints;
    using global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes;
    using global::CoDIA.Extension.Frameworks.DataObjects.Framework;
    using global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes;
    using global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
    using global::CoDIA.Extension.Frameworks.DataObjects.Rules;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies;

    public partial class DatasetParameterContainer : DataObjectContainerBase
    {
        
        /// <summary>
        /// Named in the dependency lists of LE_CT_SelectedXpoint_1, LE_CstEmptyValue_1,
        /// LE_UpPhCstOut_Val_1 and LE_PrimMaxLev_Val_1. The compiler does not check string
        /// contents, so a rename must also update those strings.
        /// </summary>
        public EDDEnumerated16DataObject LE_CstLinType_1;
        
        
        /// <summary>
        /// In this code, only the dependency list of LE_RampSpeed_1 names this field.
        /// </summary>
        public EDDEnumerated16DataObject LE_ErrorMode_1;
        
        
        
        /// <summary>
        /// Only LE_CT_SelectedXpoint_1 names this field, pairing it with LE_CstLinType_1 in its
        /// dependency list.
        /// </summary>
        public EDDEnumerated16DataObject LE_CT_EditMode_1;
        
        

        
        
        
        
        


        /// <summary>
        /// Binary input 2 metadata. It matches LE_PrimBinInToDo1_1_Attrs except for the HART number
        /// (435 here, 436 there), the label key, the identifier and the texts, so keep the two in
        /// step when editing either.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LE_PrimBinInToDo2_1_Attrs()
        {
            // The default 33004 is a raw ushort rather than a BinInToDoProp_ENUM16 member, so the
            // compiler does not check that it is one of the listed values. EDDEnumValidationRule
            // is the rule type attached for enum values.
            return new DataObjectDecoratorAttributeBase[] {
                new NotPrintableAttribute(),
                new CommunicationConfigHARTAttribute((short)435),
                new ConstantHelpLinkAttribute(""),
                new ConstantU16DefaultAttribute((ushort)33004),
                new ConstantEDDEnumeratedListAttribute(typeof(BinInToDoProp_ENUM16)),
                new ConstraintAttribute(typeof(EDDEnumValidationRule)),
                new DependencyAttribute(typeof(LE_PrimBinInToDo2_1_GlobalDep), new String[] {
                    "STD_LockingState_1"}),
                new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter),
                new ConstantLabelAttribute("DeviceModelResources", "LevelAtActiveBinaryInputX_2", "f1f1847d-e4de-bdd7-0086-e8dec7c6c4fc", "Function Input 2 Level", "Binary Input 2 for primary level control"),
                new UserLevelAttribute(5, 2)};
        }

        /// <summary>
        /// Metadata for the X value of the selected user-table point. Its dependency list is the
        /// only one here that names LE_CT_EditMode_1, and it is also the only one with a refresh
        /// list.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LE_CT_SelectedXpoint_1_Attrs()
        {
            // The range ±3.4E+38 lies just inside float.MaxValue (about 3.4028235E+38), so nearly
            // every finite float falls within it. LE_CT_ActTable_1 in the refresh list is a plain
            // string, like the dependency names.
            return new DataObjectDecoratorAttributeBase[] {
                new NotPersistentAttribute(),
                new CommunicationConfigHARTAttribute((short)509),
                new NotVisibleAttribute(),
                new ConstantHelpLinkAttribute("LE_CT_SelectedXpoint_1_1.html"),
                new DynamicFloatDefaultAttribute(0f),
                new DynamicRangeAttribute(-3.4E+38f, 3.4E+38f),
                new DynamicEDDEditDisplayFormatAttribute("6.0f"),
                new ConstraintAttribute(typeof(FloatMinMaxRule), 1E-05f),
                new DynamicUnitAttribute("DeviceModelResources", "_unit", "73645427-9d9b-7865-7a2a-2a4316404b52", "unit", "UNIT"),
                new DependencyAttribute(typeof(LE_CT_SelectedXpoint_1_GlobalDep), new String[] {
                    "LE_CstLinType_1",
                    "LE_CT_EditMode_1",
                    "SU_DecimalPlacesLength_1",
                    "SU_LevelWithConversion_1",
                    "STD_LockingState_1"}),
                new RefreshParametersAttribute(new String[] {
                    "LE_CT_ActTable_1"}),
                new ConstantLabelAttribute("DeviceModelResources", "25_LevelX", "d6d45c45-b878-5127-552d-4683447c9083", "Level (25)", "Access of the X value (Level) of selected point in the user table"),
                new UserLevelAttribute(1, 2)};
        }

        /// <summary>
        /// Has no range, DatasetAffinityAttribute or UserLevelAttribute, only
        /// UserLevelValidityAttribute(1), unlike the calibration parameters further down.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LE_CstEmptyValue_1_Attrs()
        {
            // Its six dependency names match those of LE_PrimMaxLev_Val_1_Attrs exactly, in the
            // same order.
            return new DataObjectDecoratorAttributeBase[] {
                new DeviceReadableWritableAttribute(true, false),
                new CommunicationConfigHARTAttribute((short)465),
                new ConstantHelpLinkAttribute(""),
                new DynamicFloatDefaultAttribute(0f),
                new DynamicEDDEditDisplayFormatAttribute("6.0f"),
                new ConstraintAttribute(typeof(FloatMinMaxRule), 1E-05f),
                new DynamicUnitAttribute("DeviceModelResources", "_unit", "64658274-a44e-2e2b-3c0c-264b13151bf9", "unit", "UNIT"),
                new DependencyAttribute(typeof(LE_CstEmptyValue_1_GlobalDep), new String[] {
                    "LE_CstLinType_1",
                    "LE_CustomUnit_1",
                    "SU_DecimalPlacesLength_1",
                    "SU_LevelWithConversion_1",
                    "SU_CustomVolumeOffset_1",
                    "SU_CustomVolumeScale_1"}),
                new UserLevelValidityAttribute(1)};
        }

        /// <summary>
        /// Full calibration metadata. The range starts above zero (0.0032808399 to 328.08398), so
        /// zero and negative values fall outside it, while the default of 2 lies inside.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LE_Full_1_Attrs()
        {
            // This is the only array here that adds a ConstantHelpAttribute. It passes 23 to
            // DatasetAffinityAttribute, where LE_CalPointLo_1 and LE_RampSpeed_1 pass 7 and the
            // binary-input pair passes 3.
            return new DataObjectDecoratorAttributeBase[] {
                new CommunicationConfigHARTAttribute((short)453),
                new ConstantHelpLinkAttribute("LE_Full_1_1.html"),
                new DynamicFloatDefaultAttribute(2f),
                new DynamicRangeAttribute(0.0032808399f, 328.08398f),
                new DynamicEDDEditDisplayFormatAttribute("6.0f"),
                new ConstraintAttribute(typeof(FloatMinMaxRule), 1E-05f),
                new DynamicUnitAttribute("DeviceModelResources", "_unit", "25133603-5720-cef5-1804-0e33bdcfdbe8", "unit", "UNIT"),
                new DependencyAttribute(typeof(LE_Full_1_GlobalDep), new String[] {
                    "SU_DecimalPlacesLength_1",
                    "SU_Length_1",
                    "STD_LockingState_1"}),
                new DatasetAffinityAttribute(23, _String_UpDownloadDatasetParameter),
                new ConstantLabelAttribute("DeviceModelResources", "4_FullCalibration", "7e78303d-b670-7575-7069-3f8d3702fa2f", "Full calibration (4)", "Distance between bottom of the vessel and 100 % of level."),
                new ConstantHelpAttribute("DeviceModelResources", "Full_TT", "594de5f5-3136-0a03-02c6-040506132b24", "Span: max. level - min level", "Distance between bottom of the vessel and 100 % of level."),
                new UserLevelAttribute(1, 2)};
        }

        /// <summary>
        /// Binary input 1 metadata. See LE_PrimBinInToDo2_1_Attrs for how the pair differs.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LE_PrimBinInToDo1_1_Attrs()
        {
            // Uses the same default 33004, enum list and single STD_LockingState_1 dependency as
            // input 2, so both inputs start from the same value.
            return new DataObjectDecoratorAttributeBase[] {
                new NotPrintableAttribute(),
                new CommunicationConfigHARTAttribute((short)436),
                new ConstantHelpLinkAttribute(""),
                new ConstantU16DefaultAttribute((ushort)33004),
                new ConstantEDDEnumeratedListAttribute(typeof(BinInToDoProp_ENUM16)),
                new ConstraintAttribute(typeof(EDDEnumValidationRule)),
                new DependencyAttribute(typeof(LE_PrimBinInToDo1_1_GlobalDep), new String[] {
                    "STD_LockingState_1"}),
                new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter),
                new ConstantLabelAttribute("DeviceModelResources", "LevelAtActiveBinaryInputX_1", "f0f1837d-e4de-bdd7-0086-e8dec7c6c4fc", "Function Input 1 Level", "Binary Input 1 for primary level control"),
                new UserLevelAttribute(5, 2)};
        }

        /// <summary>
        /// Lower calibration point metadata. The range is symmetric around zero (−32808.395 to
        /// 32808.395), so negative values are admitted here, unlike for LE_Full_1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LE_CalPointLo_1_Attrs()
        {
            // Uses the one-argument UserLevelAttribute(2), while the other UserLevelAttribute
            // callers pass two values. Its dependency list is identical to LE_Full_1's:
            // SU_DecimalPlacesLength_1, SU_Length_1 and STD_LockingState_1.
            return new DataObjectDecoratorAttributeBase[] {
                new CommunicationConfigHARTAttribute((short)471),
                new ConstantHelpLinkAttribute(""),
                new DynamicFloatDefaultAttribute(2f),
                new DynamicRangeAttribute(-32808.395f, 32808.395f),
                new DynamicEDDEditDisplayFormatAttribute("6.0f"),
                new ConstraintAttribute(typeof(FloatMinMaxRule), 1E-05f),
                new DynamicUnitAttribute("DeviceModelResources", "_unit", "6e642223-5b50-2725-37e1-141ece0f3137", "unit", "UNIT"),
                new DependencyAttribute(typeof(LE_CalPointLo_1_GlobalDep), new String[] {
                    "SU_DecimalPlacesLength_1",
                    "SU_Length_1",
                    "STD_LockingState_1"}),
                new DatasetAffinityAttribute(7, _String_UpDownloadDatasetParameter),
                new ConstantLabelAttribute("DeviceModelResources", "LowerCalPoint", "436b394b-c169-7146-5471-5e9c725d9819", "Lower cal point", "Sensor Value for low level calibration "),
                new UserLevelAttribute(2)};
        }

        /// <summary>
        /// Upper-layer thickness metadata. Like LE_PrimMaxLev_Val_1 and LE_ScndMinLev_TSString_1,
        /// it passes true as a second argument to its HART config.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LE_UpPhCstOut_Val_1_Attrs()
        {
            // Has the longest dependency list here, nine names, including LE_CstEmptyValue_1,
            // LE_CstFullValue_1 and SB_MeasurementMode_1. Like LE_CstEmptyValue_1, it sets no
            // range attribute, so this array gives no bounds.
            return new DataObjectDecoratorAttributeBase[] {
                new DeviceReadableWritableAttribute(true, false),
                new CommunicationConfigHARTAttribute((short)390, true),
                new NotVisibleAttribute(),
                new ConstantHelpLinkAttribute("LE_UpPhCstOut_Val_1_1.html"),
                new DynamicFloatDefaultAttribute(0f),
                new DynamicEDDEditDisplayFormatAttribute("6.0f"),
                new ConstraintAttribute(typeof(FloatMinMaxRule), 1E-05f),
                new DynamicUnitAttribute("DeviceModelResources", "_unit", "36618655-bc78-312b-122b-393e14112828", "unit", "UNIT"),
                new DependencyAttribute(typeof(LE_UpPhCstOut_Val_1_GlobalDep), new String[] {
                    "LE_CstEmptyValue_1",
                    "LE_CstFullValue_1",
                    "LE_CstLinType_1",
                    "LE_CustomUnit_1",
                    "SU_DecimalPlacesLength_1",
                    "SU_LevelWithConversion_1",
                    "SB_MeasurementMode_1",
                    "SU_CustomVolumeOffset_1",
                    "SU_CustomVolumeScale_1"}),
                new ConstantLabelAttribute("DeviceModelResources", "ThicknessUpperLayer", "d8ddbead-c7d6-dbb4-e63c-83a1498b9c6e", "Thickness upper layer", "Thickness of the upper phase in customer unit"),
                new UserLevelValidityAttribute(1)};
        }

        /// <summary>
        /// The default −9999999 lies well inside the float.MinValue to float.MaxValue range, so the
        /// range never excludes it or any other finite value. UserLevelAttribute(1, 5) differs from
        /// the (1, 2) used by LE_CT_SelectedXpoint_1, LE_Full_1 and LE_RampSpeed_1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LE_PrimMaxLev_Val_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[] {
                new CommunicationConfigHARTAttribute((short)423, true),
                new ConstantHelpLinkAttribute("LE_PrimMaxLev_Val_1_1.html"),
                new DynamicFloatDefaultAttribute(-9999999F),
                new DynamicRangeAttribute(float.MinValue, float.MaxValue),
                new DynamicEDDEditDisplayFormatAttribute("6.0f"),
                new ConstraintAttribute(typeof(FloatMinMaxRule), 1E-05f),
                new DynamicUnitAttribute("DeviceModelResources", "_unit", "365c886e-c182-1f2f-0f1b-3b3e14112828", "unit", "UNIT"),
                new DependencyAttribute(typeof(LE_PrimMaxLev_Val_1_GlobalDep), new String[] {
                    "LE_CstLinType_1",
                    "LE_CustomUnit_1",
                    "SU_DecimalPlacesLength_1",
                    "SU_LevelWithConversion_1",
                    "SU_CustomVolumeOffset_1",
                    "SU_CustomVolumeScale_1"}),
                new ConstantLabelAttribute("DeviceModelResources", "MaxLevelValue", "d4e2be3b-7b70-5d61-882f-6bad4674817a", "Max. level value", "Primary Custom Value for the Maximum Level"),
                new UserLevelAttribute(1, 5)};
        }

        /// <summary>
        /// Time text metadata. The regex ^.{0,14}$ accepts 0 to 14 characters: an empty string
        /// matches, "0012:05:30:00" (13 characters) matches, and any 15-character value fails.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LE_ScndMinLev_TSString_1_Attrs()
        {
            // The limit 14 appears both in the regex and in EDDStringSizeAttribute(14), so change
            // the two together.
            return new DataObjectDecoratorAttributeBase[] {
                new DeviceReadableWritableAttribute(true, false),
                new CommunicationConfigHARTAttribute((short)511, true),
                new NotVisibleAttribute(),
                new ConstantHelpLinkAttribute("LE_ScndMinLev_TSString_1_1.html"),
                new ConstantStringDefaultAttribute("              "),
                new ConstantStringValidationRegexAttribute("^.{0,14}$"),
                new ConstraintAttribute(typeof(StringRegexValidationMatchRule)),
                new EDDStringSizeAttribute(14),
                new DependencyAttribute(typeof(LE_ScndMinLev_TSString_1_GlobalDep), new String[] {
                    "SB_MeasurementMode_1"}),
                new ConstantLabelAttribute("DeviceModelResources", "TimeMinInterface", "cfcd89be-31e2-e1d2-c777-d2814a759066", "Time min. interface", "ScndMinLev_TS in dddd:hh:mm:ss format"),
                new UserLevelValidityAttribute(1)};
        }

        /// <summary>
        /// Ramp speed metadata. It uses constant attributes for default, range, display format and
        /// unit, while every other float parameter here uses the dynamic ones. Its unit is the
        /// fixed %/min entry rather than the shared _unit key.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LE_RampSpeed_1_Attrs()
        {
            // The display format is 6.3f, where the others use 6.0f. The range is ±9999999 with a
            // default of 0. It depends on LE_ErrorMode_1, which no other list here names.
            return new DataObjectDecoratorAttributeBase[] {
                new CommunicationConfigHARTAttribute((short)418),
                new NotVisibleAttribute(),
                new ConstantHelpLinkAttribute("LE_RampSpeed_1_1.html"),
                new ConstantFloatDefaultAttribute(0f),
                new ConstantRangeAttribute(-9999999F, 9999999F),
                new ConstantEDDEditDisplayFormatAttribute("6.3f"),
                new ConstantUnitAttribute("DeviceModelResources", "ToFES_LevSpeedUnit_PercPerMin_%/min", "2a28535f-ab22-0b07-f506-0a24020fec28", "%/min", "UNIT"),
                new ConstraintAttribute(typeof(FloatMinMaxRule), 1E-05f),
                new DependencyAttribute(typeof(LE_RampSpeed_1_GlobalDep), new String[] {
                    "LE_ErrorMode_1",
                    "STD_LockingState_1"}),
                new DatasetAffinityAttribute(7, _String_UpDownloadDatasetParameter),
                new ConstantLabelAttribute("DeviceModelResources", "52_RampAtEchoLost", "e4b51f3b-9c74-6c74-545d-5a876276605a", "Ramp at echo lost (52)", "Speed for the ramp in %/Minute"),
                new UserLevelAttribute(1, 2)};
        }

        /// <summary>
        /// Bootloader revision metadata. It gives no default and no range, and validation comes
        /// from U32MinMaxRule. Its one dependency is MDI_ModuleAvailable_1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] MDI_ModuleBootloaderRevision_1_Attrs()
        {
            // UserLevelValidityAttribute(3) differs from the 1 passed by the three other arrays
            // that use this attribute.
            return new DataObjectDecoratorAttributeBase[] {
                new DeviceReadableWritableAttribute(true, false),
                new CommunicationConfigHARTAttribute((short)142),
                new NotVisibleAttribute(),
                new ConstantHelpLinkAttribute(""),
                new ConstraintAttribute(typeof(U32MinMaxRule)),
                new DependencyAttribute(typeof(MDI_ModuleBootloaderRevision_1_GlobalDep), new String[] {
                    "MDI_ModuleAvailable_1"}),
                new ConstantLabelAttribute("DeviceModelResources", "BootloaderRevision", "472d2dae-0efe-accc-e1d9-f6dfabf6ecd2", "Bootloader revision", "no description available"),
                new UserLevelValidityAttribute(3)};
        }
    }
}
