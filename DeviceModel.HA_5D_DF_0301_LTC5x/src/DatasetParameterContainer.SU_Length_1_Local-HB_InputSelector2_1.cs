/*
 * Builds the decorator attribute arrays that describe nine device parameters for one part of the
 * partial DatasetParameterContainer class: defaults, enumerated value lists, validation
 * constraints, labels, help, dependencies and related settings. Every method is static, takes no
 * input, writes no state and returns a newly allocated DataObjectDecoratorAttributeBase array, so
 * each call yields its own array and the order of calls does not matter. The methods form mirrored
 * groups: a unit selector with its Local variants, three trend-channel input selectors, and
 * non-persistent trend parameters. Parameter names inside dependency and refresh attributes are
 * plain strings, so the compiler does not check them against real parameter names.
 */
using CoDI=CoDIA.Extension;
using CoDIDF=CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIAtt=CoDIA.Extension.Frameworks.DataObjects.Attributes;
using CoDIDOAtt=CoDIA.Extension.Frameworks.DataObjects;
using CoDIPSHARTAtt=CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes;
using CoDIRWAtt=CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDISAtt=CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using CoDIRWRule=CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies;
using CoDIEDDAtt=CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using CoDIMRule=CoDIA.Extension.Frameworks.DataObjects.Rules;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
  public partial class DatasetParameterContainer : CoDI.Frameworks.DataObjects.Framework.DataObjectContainerBase
  {
    /// <summary>
    /// Attributes for SU_Length_1_Local: default 1010, an enumerated list taken from Length_ENUM16
    /// and checked by EDDEnumValidationRule, and a label and help text. The help link is null, and
    /// there is no HART communication config, dependency, dataset affinity or user level here. The
    /// list is built with the Dynamic rather than the Constant enumerated-list attribute, as in the
    /// other Local method below.
    /// </summary>
    static CoDIDF.DataObjectDecoratorAttributeBase[] SU_Length_1_Local_Attrs()
    { return new CoDIDF.DataObjectDecoratorAttributeBase[]
    {
      new CoDIAtt.ConstantHelpLinkAttribute(null),
      new CoDIAtt.ConstantU16DefaultAttribute((ushort)1010),
      new CoDISAtt.DynamicEDDEnumeratedListAttribute(typeof(Length_ENUM16)),
      new CoDIRWAtt.ConstraintAttribute(typeof(CoDIRWRule.EDDEnumValidationRule)),
      new CoDIAtt.ConstantLabelAttribute("DeviceModelResources","2_DistanceUnit","56756760-ab7b-666a-5f78-7692c502e619", "Distance unit (2)", "This list uses the length unit list with base unit mm"),
      new CoDIAtt.ConstantHelpAttribute("DeviceModelResources","Length_TT","6c745e55-8b7a-0cfd-17fd-04efeff22433", "Length unit for distance calculation", "This list uses the length unit list with base unit mm") }; }
    /// <summary>
    /// Attributes for SU_LevelWithConversion_1, the most heavily wired parameter in this file, with
    /// HART value 1695 and default 32847 from LevelWithConversion_ENUM16. Its refresh list names
    /// the LE_ parameters, including all 32 entries LE_CT_X_Point_1[0] to [31]. The OfflineUnitDep
    /// dependency names a similar set plus SU_LevelWithConversion_1_Local, LE_CstLinType_1 and
    /// LE_SimulatMode_1, which the refresh list lacks. The two lists are not in the same order, so
    /// compare them by name when adding or removing an LE_ parameter. Dataset affinity is 15, where
    /// the input selectors use 3.
    /// </summary>
    static CoDIDF.DataObjectDecoratorAttributeBase[] SU_LevelWithConversion_1_Attrs()
    { return new CoDIDF.DataObjectDecoratorAttributeBase[]
    {
      new CoDIPSHARTAtt.CommunicationConfigHARTAttribute((short)1695),
      new CoDIAtt.ConstantHelpLinkAttribute("SU_LevelWithConversion_1_1.html"),
      new CoDIAtt.ConstantU16DefaultAttribute((ushort)32847),
      new CoDISAtt.ConstantEDDEnumeratedListAttribute(typeof(LevelWithConversion_ENUM16)),
      new CoDIRWAtt.ConstraintAttribute(typeof(CoDIRWRule.EDDEnumValidationRule)),
      new CoDIRWAtt.DependencyAttribute(typeof(SU_LevelWithConversion_1_GlobalDep), "STD_LockingState_1"),
      new CoDIRWAtt.RefreshParametersAttribute("LE_CstOutputUnit_1", "LE_EmptyScale_1", "LE_FullScale_1", "LE_PrimCstOut_Val_1", "LE_LimitLo_1", "LE_ScndLevOut_Val_1", "LE_OnErrVal_1", "LE_ScndBinInValue2_1", "LE_CalLevelHi_1", "LE_ScndMaxLev_Val_1", "LE_PrimBinInValue2_1", "LE_ScndCstOut_Val_1", "LE_ScndBinInValue1_1", "LE_CT_X_Point_1[0].LE_CT_X_Point_1", "LE_CT_X_Point_1[1].LE_CT_X_Point_1", "LE_CT_X_Point_1[2].LE_CT_X_Point_1", "LE_CT_X_Point_1[3].LE_CT_X_Point_1", "LE_CT_X_Point_1[4].LE_CT_X_Point_1", "LE_CT_X_Point_1[5].LE_CT_X_Point_1", "LE_CT_X_Point_1[6].LE_CT_X_Point_1", "LE_CT_X_Point_1[7].LE_CT_X_Point_1", "LE_CT_X_Point_1[8].LE_CT_X_Point_1", "LE_CT_X_Point_1[9].LE_CT_X_Point_1", "LE_CT_X_Point_1[10].LE_CT_X_Point_1", "LE_CT_X_Point_1[11].LE_CT_X_Point_1", "LE_CT_X_Point_1[12].LE_CT_X_Point_1", "LE_CT_X_Point_1[13].LE_CT_X_Point_1", "LE_CT_X_Point_1[14].LE_CT_X_Point_1", "LE_CT_X_Point_1[15].LE_CT_X_Point_1", "LE_CT_X_Point_1[16].LE_CT_X_Point_1", "LE_CT_X_Point_1[17].LE_CT_X_Point_1", "LE_CT_X_Point_1[18].LE_CT_X_Point_1", "LE_CT_X_Point_1[19].LE_CT_X_Point_1", "LE_CT_X_Point_1[20].LE_CT_X_Point_1", "LE_CT_X_Point_1[21].LE_CT_X_Point_1", "LE_CT_X_Point_1[22].LE_CT_X_Point_1", "LE_CT_X_Point_1[23].LE_CT_X_Point_1", "LE_CT_X_Point_1[24].LE_CT_X_Point_1", "LE_CT_X_Point_1[25].LE_CT_X_Point_1", "LE_CT_X_Point_1[26].LE_CT_X_Point_1", "LE_CT_X_Point_1[27].LE_CT_X_Point_1", "LE_CT_X_Point_1[28].LE_CT_X_Point_1", "LE_CT_X_Point_1[29].LE_CT_X_Point_1", "LE_CT_X_Point_1[30].LE_CT_X_Point_1", "LE_CT_X_Point_1[31].LE_CT_X_Point_1", "LE_SimulatValue_1", "LE_PrimBinInValue1_1", "LE_PrimMinLev_Val_1", "LE_PrimLevOut_Val_1", "LE_SemiautomaticXValue_1", "LE_CstFullValue_1", "LE_LimitHi_1", "LE_LevCorrOffs_1", "LE_CT_SelectedXpoint_1", "LE_PrimMaxLev_Val_1", "LE_ScndMinLev_Val_1", "LE_CalLevelLo_1", "LE_UpPhCstOut_Val_1", "LE_CstEmptyValue_1"),
      new CoDIRWAtt.DependencyAttribute(typeof(SU_LevelWithConversion_1_OfflineDep), "LE_CstOutputUnit_1", "LE_CstLinType_1"),
      new CoDIRWAtt.DependencyAttribute(typeof(SU_LevelWithConversion_1_OfflineUnitDep), "SU_LevelWithConversion_1_Local", "LE_LimitLo_1", "LE_OnErrVal_1", "LE_ScndBinInValue2_1", "LE_CalLevelHi_1", "LE_ScndMaxLev_Val_1", "LE_PrimBinInValue2_1", "LE_ScndBinInValue1_1", "LE_CT_X_Point_1[0].LE_CT_X_Point_1", "LE_CT_X_Point_1[1].LE_CT_X_Point_1", "LE_CT_X_Point_1[2].LE_CT_X_Point_1", "LE_CT_X_Point_1[3].LE_CT_X_Point_1", "LE_CT_X_Point_1[4].LE_CT_X_Point_1", "LE_CT_X_Point_1[5].LE_CT_X_Point_1", "LE_CT_X_Point_1[6].LE_CT_X_Point_1", "LE_CT_X_Point_1[7].LE_CT_X_Point_1", "LE_CT_X_Point_1[8].LE_CT_X_Point_1", "LE_CT_X_Point_1[9].LE_CT_X_Point_1", "LE_CT_X_Point_1[10].LE_CT_X_Point_1", "LE_CT_X_Point_1[11].LE_CT_X_Point_1", "LE_CT_X_Point_1[12].LE_CT_X_Point_1", "LE_CT_X_Point_1[13].LE_CT_X_Point_1", "LE_CT_X_Point_1[14].LE_CT_X_Point_1", "LE_CT_X_Point_1[15].LE_CT_X_Point_1", "LE_CT_X_Point_1[16].LE_CT_X_Point_1", "LE_CT_X_Point_1[17].LE_CT_X_Point_1", "LE_CT_X_Point_1[18].LE_CT_X_Point_1", "LE_CT_X_Point_1[19].LE_CT_X_Point_1", "LE_CT_X_Point_1[20].LE_CT_X_Point_1", "LE_CT_X_Point_1[21].LE_CT_X_Point_1", "LE_CT_X_Point_1[22].LE_CT_X_Point_1", "LE_CT_X_Point_1[23].LE_CT_X_Point_1", "LE_CT_X_Point_1[24].LE_CT_X_Point_1", "LE_CT_X_Point_1[25].LE_CT_X_Point_1", "LE_CT_X_Point_1[26].LE_CT_X_Point_1", "LE_CT_X_Point_1[27].LE_CT_X_Point_1", "LE_CT_X_Point_1[28].LE_CT_X_Point_1", "LE_CT_X_Point_1[29].LE_CT_X_Point_1", "LE_CT_X_Point_1[30].LE_CT_X_Point_1", "LE_CT_X_Point_1[31].LE_CT_X_Point_1", "LE_PrimBinInValue1_1", "LE_PrimCstOut_Val_1", "LE_PrimMinLev_Val_1", "LE_PrimLevOut_Val_1", "LE_SemiautomaticXValue_1", "LE_CstFullValue_1", "LE_LevCorrOffs_1", "LE_LimitHi_1", "LE_SimulatValue_1", "LE_CalLevelLo_1", "LE_ScndCstOut_Val_1", "LE_ScndMinLev_Val_1", "LE_ScndLevOut_Val_1", "LE_CT_SelectedXpoint_1", "LE_CstEmptyValue_1", "LE_UpPhCstOut_Val_1", "LE_PrimMaxLev_Val_1", "LE_CstLinType_1", "LE_SimulatMode_1"),
      new CoDISAtt.DatasetAffinityAttribute(15, _String_UpDownloadDatasetParameter),
      new CoDIAtt.ConstantLabelAttribute("DeviceModelResources","18_LevelUnit","f6e7c5b3-2cdf-e67b-6733-5b59416a448e", "Level unit (18)", "no description available"),
      new CoDIEDDAtt.UserLevelAttribute(1,2) }; }
    /// <summary>
    /// Local variant of SU_LevelWithConversion_1: it repeats that parameter's default 32847, enum
    /// type, validation rule and label key, but swaps in the Dynamic enumerated-list attribute and
    /// drops HART config, dependencies, refresh list, dataset affinity and user level. If the
    /// default, enum type or label changes in SU_LevelWithConversion_1_Attrs, change it here too so
    /// the pair stays matched.
    /// </summary>
    static CoDIDF.DataObjectDecoratorAttributeBase[] SU_LevelWithConversion_1_Local_Attrs()
    { return new CoDIDF.DataObjectDecoratorAttributeBase[]
    {
      new CoDIAtt.ConstantHelpLinkAttribute(null),
      new CoDIAtt.ConstantU16DefaultAttribute((ushort)32847),
      new CoDISAtt.DynamicEDDEnumeratedListAttribute(typeof(LevelWithConversion_ENUM16)),
      new CoDIRWAtt.ConstraintAttribute(typeof(CoDIRWRule.EDDEnumValidationRule)),
      new CoDIAtt.ConstantLabelAttribute("DeviceModelResources","18_LevelUnit","f6e7c5b3-2cdf-e67b-6733-5b59416a448e", "Level unit (18)", "no description available") }; }
    /// <summary>
    /// Attributes for HB_TrendClear_1, a non-persistent, not-visible enumerated parameter with HART
    /// value 300 and default 32823 from DeleteData_ENUM16. Its dependency watches
    /// STD_LockingState_1 and STD_SWOptionActiveOverview_1. RefreshParametersAttribute names
    /// HB_TrendClear_1 itself rather than other parameters, so a rename must update this string as
    /// well.
    /// </summary>
    static CoDIDF.DataObjectDecoratorAttributeBase[] HB_TrendClear_1_Attrs()
    { return new CoDIDF.DataObjectDecoratorAttributeBase[]
    {
      new CoDIAtt.NotPersistentAttribute(),
      new CoDIPSHARTAtt.CommunicationConfigHARTAttribute((short)300),
      new CoDIEDDAtt.NotVisibleAttribute(),
      new CoDIAtt.ConstantHelpLinkAttribute("HB_TrendClear_1_1.html"),
      new CoDIAtt.ConstantU16DefaultAttribute((ushort)32823),
      new CoDISAtt.ConstantEDDEnumeratedListAttribute(typeof(DeleteData_ENUM16)),
      new CoDIRWAtt.ConstraintAttribute(typeof(CoDIRWRule.EDDEnumValidationRule)),
      new CoDIRWAtt.DependencyAttribute(typeof(HB_TrendClear_1_GlobalDep), "STD_LockingState_1", "STD_SWOptionActiveOverview_1"),
      new CoDIRWAtt.RefreshParametersAttribute("HB_TrendClear_1"),
      new CoDIAtt.ConstantLabelAttribute("DeviceModelResources","ClearLoggingData","b7cc2c45-af76-8248-8061-4f94686b6b7a", "Clear logging data", "Clears the trend buffer"),
      new CoDIEDDAtt.UserLevelAttribute(1,2) }; }
    /// <summary>
    /// Attributes for HB_MaxTrendEntries_1: non-persistent, not visible, HART value 315,
    /// DeviceReadableWritableAttribute(true, false) and validation by U16MinMaxRule. It has no
    /// default, enumerated list or label, and takes UserLevelValidityAttribute(1) in place of the
    /// UserLevelAttribute(1,2) used by the enumerated parameters. Its only dependency input is
    /// STD_SWOptionActiveOverview_1.
    /// </summary>
    static CoDIDF.DataObjectDecoratorAttributeBase[] HB_MaxTrendEntries_1_Attrs()
    { return new CoDIDF.DataObjectDecoratorAttributeBase[]
    {
      new CoDIAtt.NotPersistentAttribute(),
      new CoDI.Frameworks.EDDDataObjects.DeviceReadableWritableAttribute(true, false),
      new CoDIPSHARTAtt.CommunicationConfigHARTAttribute((short)315),
      new CoDIEDDAtt.NotVisibleAttribute(),
      new CoDIAtt.ConstantHelpLinkAttribute(null),
      new CoDIRWAtt.ConstraintAttribute(typeof(CoDIMRule.U16MinMaxRule)),
      new CoDIRWAtt.DependencyAttribute(typeof(HB_MaxTrendEntries_1_GlobalDep), "STD_SWOptionActiveOverview_1"),
      new CoDIEDDAtt.UserLevelValidityAttribute(1) }; }
    /// <summary>
    /// Attributes for HB_OperationHours_1, set up like HB_MaxTrendEntries_1 with HART value 316,
    /// but validated by U32MinMaxRule instead of U16MinMaxRule. It is not marked NotVisible and
    /// declares no dependency, so neither locking state nor the software option overview is wired
    /// to it here.
    /// </summary>
    static CoDIDF.DataObjectDecoratorAttributeBase[] HB_OperationHours_1_Attrs()
    { return new CoDIDF.DataObjectDecoratorAttributeBase[]
    {
      new CoDIAtt.NotPersistentAttribute(),
      new CoDI.Frameworks.EDDDataObjects.DeviceReadableWritableAttribute(true, false),
      new CoDIPSHARTAtt.CommunicationConfigHARTAttribute((short)316),
      new CoDIAtt.ConstantHelpLinkAttribute(null),
      new CoDIRWAtt.ConstraintAttribute(typeof(CoDIMRule.U32MinMaxRule)),
      new CoDIEDDAtt.UserLevelValidityAttribute(1) }; }
    /// <summary>
    /// Attributes for trend channel 4. The three input-selector methods are identical apart from
    /// the HART value (295, 296, 297 for channels 2, 3, 4), help link, label key, label GUID and
    /// label text. Each shares default 33004, HistoRomInputSelector_ENUM16 with a dynamic list, the
    /// same five dependency inputs and dataset affinity 3. A change to one channel's shared
    /// settings should be repeated in the other two.
    /// </summary>
    static CoDIDF.DataObjectDecoratorAttributeBase[] HB_InputSelector4_1_Attrs()
    { return new CoDIDF.DataObjectDecoratorAttributeBase[]
    {
      new CoDIPSHARTAtt.CommunicationConfigHARTAttribute((short)297),
      new CoDIEDDAtt.NotVisibleAttribute(),
      new CoDIAtt.ConstantHelpLinkAttribute("HB_InputSelector4_1_1.html"),
      new CoDIAtt.ConstantU16DefaultAttribute((ushort)33004),
      new CoDISAtt.DynamicEDDEnumeratedListAttribute(typeof(HistoRomInputSelector_ENUM16)),
      new CoDIRWAtt.ConstraintAttribute(typeof(CoDIRWRule.EDDEnumValidationRule)),
      new CoDIRWAtt.DependencyAttribute(typeof(HB_InputSelector4_1_GlobalDep), "CurrentOutput_ActInstance", "LocalUserLevel", "SB_MeasurementMode_1", "STD_LockingState_1", "STD_SWOptionActiveOverview_1"),
      new CoDISAtt.DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter),
      new CoDIAtt.ConstantLabelAttribute("DeviceModelResources","44_AssignChannelX_4","e9df8ba6-e0d5-989a-ab4b-6b976a6f8671", "Assign channel 4 (44)", "Input selector trend channel 4"),
      new CoDIEDDAtt.UserLevelAttribute(1,2) }; }
    /// <summary>
    /// Channel 3 selector; apart from HART value 296 and its label and help identifiers it matches
    /// channels 2 and 4.
    /// </summary>
    static CoDIDF.DataObjectDecoratorAttributeBase[] HB_InputSelector3_1_Attrs()
    { return new CoDIDF.DataObjectDecoratorAttributeBase[]
    {
      new CoDIPSHARTAtt.CommunicationConfigHARTAttribute((short)296),
      new CoDIEDDAtt.NotVisibleAttribute(),
      new CoDIAtt.ConstantHelpLinkAttribute("HB_InputSelector3_1_1.html"),
      new CoDIAtt.ConstantU16DefaultAttribute((ushort)33004),
      new CoDISAtt.DynamicEDDEnumeratedListAttribute(typeof(HistoRomInputSelector_ENUM16)),
      new CoDIRWAtt.ConstraintAttribute(typeof(CoDIRWRule.EDDEnumValidationRule)),
      new CoDIRWAtt.DependencyAttribute(typeof(HB_InputSelector3_1_GlobalDep), "CurrentOutput_ActInstance", "LocalUserLevel", "SB_MeasurementMode_1", "STD_LockingState_1", "STD_SWOptionActiveOverview_1"),
      new CoDISAtt.DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter),
      new CoDIAtt.ConstantLabelAttribute("DeviceModelResources","43_AssignChannelX_3","e9df8aa6-e0d5-9899-aa4b-6b976a6f8671", "Assign channel 3 (43)", "Input selector trend channel 3"),
      new CoDIEDDAtt.UserLevelAttribute(1,2) }; }
    /// <summary>
    /// Channel 2 selector, with HART value 295 and its own label and help identifiers. Its
    /// dependency list, default, enum type and dataset affinity match channels 3 and 4.
    /// </summary>
    static CoDIDF.DataObjectDecoratorAttributeBase[] HB_InputSelector2_1_Attrs()
    { return new CoDIDF.DataObjectDecoratorAttributeBase[]
    {
      new CoDIPSHARTAtt.CommunicationConfigHARTAttribute((short)295),
      new CoDIEDDAtt.NotVisibleAttribute(),
      new CoDIAtt.ConstantHelpLinkAttribute("HB_InputSelector2_1_1.html"),
      new CoDIAtt.ConstantU16DefaultAttribute((ushort)33004),
      new CoDISAtt.DynamicEDDEnumeratedListAttribute(typeof(HistoRomInputSelector_ENUM16)),
      new CoDIRWAtt.ConstraintAttribute(typeof(CoDIRWRule.EDDEnumValidationRule)),
      new CoDIRWAtt.DependencyAttribute(typeof(HB_InputSelector2_1_GlobalDep), "CurrentOutput_ActInstance", "LocalUserLevel", "SB_MeasurementMode_1", "STD_LockingState_1", "STD_SWOptionActiveOverview_1"),
      new CoDISAtt.DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter),
      new CoDIAtt.ConstantLabelAttribute("DeviceModelResources","42_AssignChannelX_2","e9df89a6-e0d5-9898-a94b-6b976a6f8671", "Assign channel 2 (42)", "Input selector trend channel 2"),
      new CoDIEDDAtt.UserLevelAttribute(1,2) }; }
  }
}
