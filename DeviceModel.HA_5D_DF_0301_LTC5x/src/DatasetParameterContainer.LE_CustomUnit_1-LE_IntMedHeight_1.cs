/*
 * Builds the attribute lists that describe eight parameters of the dataset parameter container.
 * These lists cover the HART communication value, default, range or enumeration, constraint, unit,
 * display format, label, help page, user level, and the names of other parameters each entry
 * depends on or refreshes. Each private static method is expression-bodied, so every call builds a
 * new array holding new attribute instances. Other parameters are named only by string. A rename
 * elsewhere is therefore not caught by the compiler and must be copied into these lists by hand.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    using global::CoDIA.Extension.Frameworks.DataObjects.Attributes;
    using global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes;
    using global::CoDIA.Extension.Frameworks.DataObjects.Framework;
    using global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes;
    using global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
    using global::CoDIA.Extension.Frameworks.DataObjects.Rules;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies;

    /// <summary>
    /// Class containing all information for this data object container
    /// </summary>
    public partial class DatasetParameterContainer : global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectContainerBase
    {
        /// <summary>
        /// Hidden custom unit parameter with a ConstantU16DefaultAttribute of 1342, the
        /// CustomUnit_ENUM16 list and an EDDEnumValidationRule constraint. It has three
        /// DependencyAttribute entries, each pairing its own dependency class with its own input
        /// names. RefreshParametersAttribute names every LE_CT_Y_Point_1 element from index 0 to 31
        /// (32 entries), written as "array[index].member". The OfflineUnitDep list repeats the same
        /// 32 paths, so adding or removing table points means editing both lists.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LE_CustomUnit_1_Attrs() => new DataObjectDecoratorAttributeBase[] { new CommunicationConfigHARTAttribute(0x1CA), 
        new NotVisibleAttribute(), 
        new ConstantHelpLinkAttribute(@"LE_CustomUnit_1_1.html"), 
        new ConstantU16DefaultAttribute(1342), 
        new DynamicEDDEnumeratedListAttribute(typeof(CustomUnit_ENUM16)), 
        new ConstraintAttribute(typeof(EDDEnumValidationRule)), 
        new DependencyAttribute(typeof(LE_CustomUnit_1_GlobalDep), new string[] { "LE_CstLinType_1", "LE_CustomUnitText_1", "STD_LockingState_1"}), 
        new RefreshParametersAttribute(new string[] { "LE_CstOutputUnit_1", "LE_PrimCstOut_Val_1", "LE_OnErrVal_1", "LE_MaximumScale_1", "LE_ScndMaxLev_Val_1", "LE_CT_SelectedYpoint_1", "LE_ScndCstOut_Val_1", "LE_CT_Y_Point_1[0].LE_CT_Y_Point_1", "LE_CT_Y_Point_1[1].LE_CT_Y_Point_1", "LE_CT_Y_Point_1[2].LE_CT_Y_Point_1", "LE_CT_Y_Point_1[3].LE_CT_Y_Point_1", "LE_CT_Y_Point_1[4].LE_CT_Y_Point_1", "LE_CT_Y_Point_1[5].LE_CT_Y_Point_1", "LE_CT_Y_Point_1[6].LE_CT_Y_Point_1", "LE_CT_Y_Point_1[7].LE_CT_Y_Point_1", "LE_CT_Y_Point_1[8].LE_CT_Y_Point_1", "LE_CT_Y_Point_1[9].LE_CT_Y_Point_1", "LE_CT_Y_Point_1[10].LE_CT_Y_Point_1", "LE_CT_Y_Point_1[11].LE_CT_Y_Point_1", "LE_CT_Y_Point_1[12].LE_CT_Y_Point_1", "LE_CT_Y_Point_1[13].LE_CT_Y_Point_1", "LE_CT_Y_Point_1[14].LE_CT_Y_Point_1", "LE_CT_Y_Point_1[15].LE_CT_Y_Point_1", "LE_CT_Y_Point_1[16].LE_CT_Y_Point_1", "LE_CT_Y_Point_1[17].LE_CT_Y_Point_1", "LE_CT_Y_Point_1[18].LE_CT_Y_Point_1", "LE_CT_Y_Point_1[19].LE_CT_Y_Point_1", "LE_CT_Y_Point_1[20].LE_CT_Y_Point_1", "LE_CT_Y_Point_1[21].LE_CT_Y_Point_1", "LE_CT_Y_Point_1[22].LE_CT_Y_Point_1", "LE_CT_Y_Point_1[23].LE_CT_Y_Point_1", "LE_CT_Y_Point_1[24].LE_CT_Y_Point_1", "LE_CT_Y_Point_1[25].LE_CT_Y_Point_1", "LE_CT_Y_Point_1[26].LE_CT_Y_Point_1", "LE_CT_Y_Point_1[27].LE_CT_Y_Point_1", "LE_CT_Y_Point_1[28].LE_CT_Y_Point_1", "LE_CT_Y_Point_1[29].LE_CT_Y_Point_1", "LE_CT_Y_Point_1[30].LE_CT_Y_Point_1", "LE_CT_Y_Point_1[31].LE_CT_Y_Point_1", "LE_SimulatValue_1", "LE_PrimMinLev_Val_1", "LE_CstFullValue_1", "LE_PrimMaxLev_Val_1", "LE_ScndMinLev_Val_1", "LE_UpPhCstOut_Val_1", "LE_CstEmptyValue_1"}), 
        new DependencyAttribute(typeof(LE_CustomUnit_1_OfflineDep), new string[] { "LE_CstOutputUnit_1", "LE_CstLinType_1"}), 
        new DependencyAttribute(typeof(LE_CustomUnit_1_OfflineUnitDep), new string[] { "LE_CustomUnit_1_Local", "LE_OnErrVal_1", "LE_MaximumScale_1", "LE_ScndMaxLev_Val_1", "LE_PrimCstOut_Val_1", "LE_PrimMinLev_Val_1", "LE_CT_Y_Point_1[0].LE_CT_Y_Point_1", "LE_CT_Y_Point_1[1].LE_CT_Y_Point_1", "LE_CT_Y_Point_1[2].LE_CT_Y_Point_1", "LE_CT_Y_Point_1[3].LE_CT_Y_Point_1", "LE_CT_Y_Point_1[4].LE_CT_Y_Point_1", "LE_CT_Y_Point_1[5].LE_CT_Y_Point_1", "LE_CT_Y_Point_1[6].LE_CT_Y_Point_1", "LE_CT_Y_Point_1[7].LE_CT_Y_Point_1", "LE_CT_Y_Point_1[8].LE_CT_Y_Point_1", "LE_CT_Y_Point_1[9].LE_CT_Y_Point_1", "LE_CT_Y_Point_1[10].LE_CT_Y_Point_1", "LE_CT_Y_Point_1[11].LE_CT_Y_Point_1", "LE_CT_Y_Point_1[12].LE_CT_Y_Point_1", "LE_CT_Y_Point_1[13].LE_CT_Y_Point_1", "LE_CT_Y_Point_1[14].LE_CT_Y_Point_1", "LE_CT_Y_Point_1[15].LE_CT_Y_Point_1", "LE_CT_Y_Point_1[16].LE_CT_Y_Point_1", "LE_CT_Y_Point_1[17].LE_CT_Y_Point_1", "LE_CT_Y_Point_1[18].LE_CT_Y_Point_1", "LE_CT_Y_Point_1[19].LE_CT_Y_Point_1", "LE_CT_Y_Point_1[20].LE_CT_Y_Point_1", "LE_CT_Y_Point_1[21].LE_CT_Y_Point_1", "LE_CT_Y_Point_1[22].LE_CT_Y_Point_1", "LE_CT_Y_Point_1[23].LE_CT_Y_Point_1", "LE_CT_Y_Point_1[24].LE_CT_Y_Point_1", "LE_CT_Y_Point_1[25].LE_CT_Y_Point_1", "LE_CT_Y_Point_1[26].LE_CT_Y_Point_1", "LE_CT_Y_Point_1[27].LE_CT_Y_Point_1", "LE_CT_Y_Point_1[28].LE_CT_Y_Point_1", "LE_CT_Y_Point_1[29].LE_CT_Y_Point_1", "LE_CT_Y_Point_1[30].LE_CT_Y_Point_1", "LE_CT_Y_Point_1[31].LE_CT_Y_Point_1", "LE_CstFullValue_1", "LE_CT_SelectedYpoint_1", "LE_SimulatValue_1", "LE_ScndCstOut_Val_1", "LE_ScndMinLev_Val_1", "LE_CstEmptyValue_1", "LE_UpPhCstOut_Val_1", "LE_PrimMaxLev_Val_1", "SU_CustomVolumeScale_1", "SU_CustomVolumeOffset_1", "LE_CstLinType_1", "LE_SimulatMode_1"}), 
        new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DatasetAffinityAttribute(0x1F, _String_UpDownloadDatasetParameter), 
        new ConstantLabelAttribute("DeviceModelResources", "21_UnitAfterLinearization", "b1d0807f-13d3-e2e7-f4b5-e688687e7582", "Unit after linearization (21)", 
        "The custom unit consists of volume units, mass units and a reference to a free unit text. Thus conversion from one unit into the other are not possible!"), 
        new UserLevelAttribute(1, 2) };
        
        /// <summary>
        /// Local counterpart of LE_CustomUnit_1 and one of the names in that entry's OfflineUnitDep
        /// list. It repeats the default 1342, the CustomUnit_ENUM16 list, the enum constraint and
        /// the label, so a change to any of these on LE_CustomUnit_1 must be copied here to keep
        /// the two matching. It has no HART value, help page (empty string), dependency, dataset
        /// affinity or user level.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LE_CustomUnit_1_Local_Attrs() => new DataObjectDecoratorAttributeBase[] { new ConstantHelpLinkAttribute(""), 
        new ConstantU16DefaultAttribute(1342), 
        new DynamicEDDEnumeratedListAttribute(typeof(CustomUnit_ENUM16)), 
        new ConstraintAttribute(typeof(EDDEnumValidationRule)), 
        new ConstantLabelAttribute("DeviceModelResources", "21_UnitAfterLinearization", "b1d0807f-13d3-e2e7-f4b5-e688687e7582", "Unit after linearization (21)", 
        "The custom unit consists of volume units, mass units and a reference to a free unit text. Thus conversion from one unit into the other are not possible!") };
        
        /// <summary>
        /// Level correction offset as a float with a dynamic default of 0 and a dynamic range of
        /// -200000 to 200000. It is shown with format "6.0f" and constrained by FloatMinMaxRule
        /// with the argument 1E-05F. Its unit is dynamic, and the dependency inputs are the
        /// decimal-places, level-conversion and locking-state parameters. Dataset affinity here is
        /// 7, against 0x1F for the custom unit and 0xF for the intermediate height.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LE_LevCorrOffs_1_Attrs() => new DataObjectDecoratorAttributeBase[] { new CommunicationConfigHARTAttribute(0x1C2), 
        new ConstantHelpLinkAttribute(@"LE_LevCorrOffs_1_1.html"), 
        new DynamicFloatDefaultAttribute(0F), 
        new  global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.DynamicRangeAttribute(-200000F, 200000F), 
        new DynamicEDDEditDisplayFormatAttribute("6.0f"), 
        new ConstraintAttribute(typeof(FloatMinMaxRule), 1E-05F), 
        new  global::CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicUnitAttribute("DeviceModelResources", "_unit", "73627a2d-4e50-3029-121c-0b32fce01b3e", "unit", "UNIT"), 
        new DependencyAttribute(typeof(LE_LevCorrOffs_1_GlobalDep), new string[] { "SU_DecimalPlacesLength_1", "SU_LevelWithConversion_1", "STD_LockingState_1"}), 
        new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DatasetAffinityAttribute(7, _String_UpDownloadDatasetParameter), 
        new ConstantLabelAttribute("DeviceModelResources", "20_LevelCorrection", "d4b1b57d-e86c-4f72-5c6a-8374537b8d92", "Level correction (20)", "Primary level correction after calibration"), 
        new UserLevelAttribute(1, 2) };
        
        /// <summary>
        /// Maximum draining speed, paired with LE_PrimVmaxFill_1 below. Unlike the level-valued
        /// entries it uses the Constant variants of default, range, display format and unit. These
        /// fix it to 0 through 50000 in %/min with format "6.4f". Its only dependency input is the
        /// locking state, and it takes user level 3.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LE_PrimVmaxEmpty_1_Attrs() => new DataObjectDecoratorAttributeBase[] { new CommunicationConfigHARTAttribute(0x1A4), 
        new ConstantHelpLinkAttribute(@""), 
        new ConstantFloatDefaultAttribute(0F), 
        new  global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.ConstantRangeAttribute(0F, 50000F), 
        new ConstantEDDEditDisplayFormatAttribute("6.4f"), 
        new  global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantUnitAttribute("DeviceModelResources", "ToFES_LevSpeedUnit_PercPerMin_%/min", "7e581755-6062-746d-6703-0637e21d2c3d", "%/min", "UNIT"), 
        new ConstraintAttribute(typeof(FloatMinMaxRule), 1E-05F), 
        new DependencyAttribute(typeof(LE_PrimVmaxEmpty_1_GlobalDep), new string[] { "STD_LockingState_1"}), 
        new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DatasetAffinityAttribute(7, _String_UpDownloadDatasetParameter), 
        new ConstantLabelAttribute("DeviceModelResources", "LevelMaxDrainSpeed", "eff39f7d-0fc2-d976-7558-5f81852c948b", "L max. drain speed", "Primary level maximum  emptying speed"), 
        new UserLevelAttribute(3) };
        
        /// <summary>
        /// Maximum filling speed, built the same way as LE_PrimVmaxEmpty_1. It differs only in HART
        /// value (0x1A3 against 0x1A4), unit identifier, and label key and texts. Both entries must
        /// be edited together when the speed range, unit or format changes, or the fill and drain
        /// definitions will no longer match.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LE_PrimVmaxFill_1_Attrs() => new DataObjectDecoratorAttributeBase[] { new CommunicationConfigHARTAttribute(0x1A3), 
        new ConstantHelpLinkAttribute(@""), 
        new ConstantFloatDefaultAttribute(0F), 
        new  global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.ConstantRangeAttribute(0F, 50000F), 
        new ConstantEDDEditDisplayFormatAttribute("6.4f"), 
        new  global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantUnitAttribute("DeviceModelResources", "ToFES_LevSpeedUnit_PercPerMin_%/min", "642a451b-6aa0-7072-f803-0637e3192835", "%/min", "UNIT"), 
        new ConstraintAttribute(typeof(FloatMinMaxRule), 1E-05F), 
        new DependencyAttribute(typeof(LE_PrimVmaxFill_1_GlobalDep), new string[] { "STD_LockingState_1"}), 
        new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DatasetAffinityAttribute(7, _String_UpDownloadDatasetParameter), 
        new ConstantLabelAttribute("DeviceModelResources", "LevelMaxFillSpeed", "d1db83a0-fa76-8665-7c39-739853528a92", "L max. fill speed", "Primary level maximum filling speed"), 
        new UserLevelAttribute(3) };
        
        /// <summary>
        /// Hidden high limit with a dynamic range of -3E+38 to 3E+38, so the range barely narrows
        /// the float. Its dependency list adds LE_LimiterMode_1 to the decimal-places,
        /// level-conversion and locking-state inputs that the level correction entry also uses.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LE_LimitHi_1_Attrs() => new DataObjectDecoratorAttributeBase[] { new CommunicationConfigHARTAttribute(0x1BD), 
        new NotVisibleAttribute(), 
        new ConstantHelpLinkAttribute(@"LE_LimitHi_1_1.html"), 
        new DynamicFloatDefaultAttribute(0F), 
        new  global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.DynamicRangeAttribute(-3E+38F, 3E+38F), 
        new DynamicEDDEditDisplayFormatAttribute("6.0f"), 
        new ConstraintAttribute(typeof(FloatMinMaxRule), 1E-05F), 
        new  global::CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicUnitAttribute("DeviceModelResources", "_unit", "25192a24-7455-e500-02c6-04340c1930e8", "unit", "UNIT"), 
        new DependencyAttribute(typeof(LE_LimitHi_1_GlobalDep), new string[] { "SU_DecimalPlacesLength_1", "SU_LevelWithConversion_1", "LE_LimiterMode_1", "STD_LockingState_1"}), 
        new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DatasetAffinityAttribute(7, _String_UpDownloadDatasetParameter), 
        new ConstantLabelAttribute("DeviceModelResources", "HighLimit", "7b735528-b37a-7078-0c0a-ec28f3d31402", "High limit", "Upper level limitation"), 
        new UserLevelAttribute(1, 2) };
        
        /// <summary>
        /// Full scale value with a dynamic default of 2000 and a range of -3.4E+38 to 3.4E+38, just
        /// inside the largest finite float. It is the only entry here with no
        /// ConstantLabelAttribute, and its help link is empty. Its dependency inputs include the
        /// custom output unit and the custom volume scale and offset. Its refresh list names the
        /// CO_Input04mA and CO_Input20mA parameters for channels 1 and 2. It takes a single user
        /// level, 2.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LE_FullScale_1_Attrs() => new DataObjectDecoratorAttributeBase[] { new CommunicationConfigHARTAttribute(0x1BF), 
        new ConstantHelpLinkAttribute(@""), 
        new DynamicFloatDefaultAttribute(2000F), 
        new  global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.DynamicRangeAttribute(-3.4E+38F, 3.4E+38F), 
        new DynamicEDDEditDisplayFormatAttribute("6.0f"), 
        new ConstraintAttribute(typeof(FloatMinMaxRule), 1E-05F), 
        new  global::CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicUnitAttribute("DeviceModelResources", "_unit", "79133623-7734-2118-0ffa-04effc252a32", "unit", "UNIT"), 
        new DependencyAttribute(typeof(LE_FullScale_1_GlobalDep), new string[] { "LE_CstOutputUnit_1", "SU_DecimalPlacesLength_1", "STD_LockingState_1", "SU_CustomVolumeOffset_1", "SU_CustomVolumeScale_1"}), 
        new RefreshParametersAttribute(new string[] { "CO_Input04mA_1", "CO_Input04mA_2", "CO_Input20mA_1", "CO_Input20mA_2"}), 
        new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DatasetAffinityAttribute(0x1F, _String_UpDownloadDatasetParameter), 
        new UserLevelAttribute(2) };
        
        /// <summary>
        /// Hidden intermediate height with a dynamic default of 0 and a dynamic range of 0 to
        /// 656.16797. Its dependency inputs pair LE_CstLinType_1 with SU_Length_1, alongside
        /// decimal places and locking state. Its dataset affinity is 0xF.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LE_IntMedHeight_1_Attrs() => new DataObjectDecoratorAttributeBase[] { new CommunicationConfigHARTAttribute(0x1C3), 
        new NotVisibleAttribute(), 
        new ConstantHelpLinkAttribute(@"LE_IntMedHeight_1_1.html"), 
        new DynamicFloatDefaultAttribute(0F), 
        new  global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.DynamicRangeAttribute(0F, 656.16797F), 
        new DynamicEDDEditDisplayFormatAttribute("6.0f"), 
        new ConstraintAttribute(typeof(FloatMinMaxRule), 1E-05F), 
        new  global::CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicUnitAttribute("DeviceModelResources", "_unit", "7a64787f-5846-22fe-281f-2c27120fec28", "unit", "UNIT"), 
        new DependencyAttribute(typeof(LE_IntMedHeight_1_GlobalDep), new string[] { "LE_CstLinType_1", "SU_DecimalPlacesLength_1", "SU_Length_1", "STD_LockingState_1"}), 
        new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DatasetAffinityAttribute(0xF, _String_UpDownloadDatasetParameter), 
        new ConstantLabelAttribute("DeviceModelResources", "22_IntermediateHeight", "e7df8383-e1a5-d2bc-d26f-6e796771808b", "Intermediate height (22)", "Intermediate height in length units"), 
        new UserLevelAttribute(1, 2) };
    }
}
