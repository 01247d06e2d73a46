/*
 * Declares part of a device parameter container: two public float data-object fields and eleven
 * private static factories. Each factory returns a newly built array of decorator attributes for
 * one parameter, covering its HART communication setting, help link, default, range, display
 * format, unit, validation rule, dependencies, dataset affinity, label and user level. The
 * factories keep no state and only call constructors, so they can be called in any order.
 * Parameters refer to each other only through name strings in dependency and refresh lists. The
 * compiler does not check these strings, so a renamed parameter must also be renamed wherever it
 * appears in them.
 */
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.DataObjects.Rules;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
  public partial class DatasetParameterContainer : global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectContainerBase
  {

    /// <summary>
    /// Public float data object. The string "SB_CalibrationWindowSize_1" in the
    /// RefreshParametersAttribute built by SB_CalibrationDistance_1_Attrs is this field's name, and
    /// the two are linked by that text alone. Renaming the field without changing the string breaks
    /// the link silently.
    /// </summary>
    public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDFloatDataObject SB_CalibrationWindowSize_1;




    /// <summary>
    /// Public float data object. Its name is the first entry in the offline dependency list built
    /// by SB_IsolatedProbeDiameter_1_Attrs, ahead of SB_UpperMediumFixDC_1 and
    /// SB_IsolatedProbeDiameterDrag_1. That reference is a plain string, so a rename here must be
    /// repeated in that list.
    /// </summary>
    public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDFloatDataObject SB_UpperMediumDCValueDrag_1;




    /// <summary>
    /// Gets a set of attributes to decorate the SB_RefineMinimaParabolicFitWindow_1 parameter with.
    /// </summary>
    private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_RefineMinimaParabolicFitWindow_1_Attrs()
    {
      // The dynamic default of 0.05 lies inside the dynamic range of 0 to 32.805118560791. The
      // dependency names SU_DecimalPlacesLength_1 and SU_Length_1. In this file, every parameter
      // that names SU_DecimalPlacesLength_1 gets a DynamicEDDEditDisplayFormatAttribute, and every
      // one that names SU_Length_1 gets a DynamicUnitAttribute and a DynamicFloatDefaultAttribute.
      // Parameters with a fixed unit use the Constant variants instead. The FloatMinMaxRule
      // constraint receives the same extra 1E-05 argument that every float rule here receives.
      // Dataset affinity is 3 and the user level is 3.
      return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
        {new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(
        (short)1231),         new
        global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("")
        , new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicFloatDefaultAttribute(
        (float)0.05), new
        global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.DynamicRangeAttribute(
        0, (float)32.805118560791)
        , new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDEditDisplayFormatAttribute(
        "6.0f")         , new
        global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(
        typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule)        ,
        (float)1E-05), new
        global::CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicUnitAttribute(
        "DeviceModelResources",         "_unit",         "97c0ead7-2707-696d-a07b-97ba836f949a",
        "unit", "UNIT")
        , new
        global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(
        typeof(
        ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.SB_RefineMinimaParabolicFitWindow_1_GlobalDep),
        new[]{"SU_DecimalPlacesLength_1", "SU_Length_1", "STD_LockingState_1"})
        , new
        global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DatasetAffinityAttribute(
        3, _String_UpDownloadDatasetParameter)
        , new
        global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(
        "DeviceModelResources",         "MinimaParabolic",         "3a3b3914-40d4-bfd2-e3d0-bdd6c2c9f9f6",
        "Minima parabolic", "refine minima parabolic fit window")
        , new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(
        3)};
    }

    /// <summary>
    /// Gets a set of attributes to decorate the SB_LineMappingCount_1 parameter with.
    /// </summary>
    private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_LineMappingCount_1_Attrs()
    {
      // Integer counterpart of the float pattern: a ushort ConstantRangeAttribute from 0 to 250 is
      // paired with U16MinMaxRule. Like the other U16 rule in this file, it takes no extra
      // argument. Unlike the float parameters, the array carries no default, display format or
      // unit attribute. The dependency names only STD_LockingState_1. Dataset affinity is 35,
      // which it shares with SB_LineMappingAccuracy_1_Attrs.
      return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
        {new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(
        (short)590),         new
        global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("")
        , new
        global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.ConstantRangeAttribute(
        (ushort)0, (ushort)250)
        , new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(
        typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.U16MinMaxRule))
        , new
        global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(
        typeof(
        ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.SB_LineMappingCount_1_GlobalDep),
        new string[]{"STD_LockingState_1"})         , new
        global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DatasetAffinityAttribute(
        35, _String_UpDownloadDatasetParameter)
        , new
        global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(
        "DeviceModelResources",         "LineMappingPointNumber",         "bee9d097-2ed5-a6d8-a2c1-e1f6b7df9391",
        "Line mapping point number", "line mapping point number")
        , new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(
        3)};
    }

    /// <summary>
    /// Gets a set of attributes to decorate the SB_IsolatedProbeDiameter_1 parameter with.
    /// </summary>
    private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_IsolatedProbeDiameter_1_Attrs()
    {
      // This is the only factory here with two DependencyAttribute entries. The first is a global
      // dependency on SU_Length_1, SB_MeasurementMode_1 and STD_LockingState_1. The second is an
      // offline dependency on SB_UpperMediumDCValueDrag_1, SB_UpperMediumFixDC_1 and
      // SB_IsolatedProbeDiameterDrag_1. Its dependencies leave out SU_DecimalPlacesLength_1, and
      // it uses a constant "6.6f" format rather than a dynamic one. The default of 0.012 lies
      // inside the dynamic range of 0 to 32.8084. NotVisibleAttribute follows the HART setting
      // directly, and dataset affinity is 1.
      return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
        {new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(
        (short)1204),         new
        global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.NotVisibleAttribute()
        , new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute(
        "")         , new
        global::CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicFloatDefaultAttribute(
        (float)0.012), new
        global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.DynamicRangeAttribute(
        0, (float)32.8084)
        , new
        global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute(
        "6.6f")         , new
        global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(
        typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule)        ,
        (float)1E-05), new
        global::CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicUnitAttribute(
        "DeviceModelResources",         "_unit",         "8683999a-bc94-712d-665b-859774352052",
        "unit", "UNIT")
        , new
        global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(
        typeof(
        ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.SB_IsolatedProbeDiameter_1_GlobalDep),
        new[]{"SU_Length_1", "SB_MeasurementMode_1", "STD_LockingState_1"})         , new
        global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(
        typeof(
        ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.SB_IsolatedProbeDiameter_1_OfflineDep),
        new[]
        {
          "SB_UpperMediumDCValueDrag_1",
          "SB_UpperMediumFixDC_1",
          "SB_IsolatedProbeDiameterDrag_1"
        })
        , new
        global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DatasetAffinityAttribute(
        1, _String_UpDownloadDatasetParameter)
        , new
        global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(
        "DeviceModelResources",         "DiameterInsulatedProbe",
        "513912a7-1ec0-e4ed-e9d5-d9c9bd9be0fc",
        "Diameter insulated probe", "Probe diameter with isolation")
        , new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(
        3)};
    }

    /// <summary>
    /// Gets a set of attributes to decorate the SB_LineMappingAccuracy_1 parameter with.
    /// </summary>
    private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_LineMappingAccuracy_1_Attrs()
    {
      // Every value attribute here is a Constant variant: default 1 inside the range 0 to 99999,
      // format "6.0f" and a fixed mV unit, with no SU_Length_1 dependency. In this array the
      // ConstantUnitAttribute comes before the ConstraintAttribute, the reverse of the
      // length-based parameters. The array keeps elements in the order they are written. Dataset
      // affinity 35 matches SB_LineMappingCount_1_Attrs, and the dependency names only
      // STD_LockingState_1.
      return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
        {new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(
        (short)1091),         new
        global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("")
        , new
        global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantFloatDefaultAttribute(
        (float)1), new
        global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.ConstantRangeAttribute(
        0, (float)99999)
        , new
        global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute(
        "6.0f")         , new
        global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantUnitAttribute(
        "DeviceModelResources",         "milliVolt_mV",         "68635868-988d-855b-2156-8285071e230a",
        "mV", "UNIT")
        , new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(
        typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule)        ,
        (float)1E-05), new
        global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(
        typeof(
        ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.SB_LineMappingAccuracy_1_GlobalDep),
        new string[]{"STD_LockingState_1"})         , new
        global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DatasetAffinityAttribute(
        35, _String_UpDownloadDatasetParameter)
        , new
        global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(
        "DeviceModelResources",         "LineMappingAccuracy",         "b4dfc7b7-2bd5-abe1-ca89-d7dcd1f3886e",
        "Line mapping accuracy", "line mapping accuracy")
        , new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(
        3)};
    }

    /// <summary>
    /// Gets a set of attributes to decorate the SB_CalibrationDistance_1 parameter with.
    /// </summary>
    private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_CalibrationDistance_1_Attrs()
    {
      // This is the only factory here with a RefreshParametersAttribute, and it names the
      // SB_CalibrationWindowSize_1 field declared above. The dependency list has four names,
      // starting with SB_CalibrationDistanceMode_1; SB_CalibrationThreshold_1_Attrs also depends
      // on that parameter. The default of 0.3 lies inside the dynamic range of 0 to 656.16796875,
      // the same range SB_ThicknessMeasuredWithOtherMeans_1_Attrs uses. It is NotVisible yet still
      // sets a help page file name, and it passes two user levels, 1 and 2.
      return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
        {new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(
        (short)1156),         new
        global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.NotVisibleAttribute()
        , new
        global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute(
        "SB_CalibrationDistance_1_1.html")         , new
        global::CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicFloatDefaultAttribute(
        (float)0.3), new
        global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.DynamicRangeAttribute(
        0, (float)656.16796875)
        , new
        global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDEditDisplayFormatAttribute(
        "6.0f")         , new
        global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(
        typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule)        ,
        (float)1E-05), new
        global::CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicUnitAttribute(
        "DeviceModelResources",         "_unit",         "867e6568-b354-6f6d-8568-884d02394f5d",
        "unit", "UNIT")
        , new
        global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(
        typeof(
        ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.SB_CalibrationDistance_1_GlobalDep),
        new[]
        {
          "SB_CalibrationDistanceMode_1",
          "SU_DecimalPlacesLength_1",
          "SU_Length_1",
          "STD_LockingState_1"
        })
        , new
        global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.RefreshParametersAttribute(
        new[]{"SB_CalibrationWindowSize_1"})         , new
        global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DatasetAffinityAttribute(
        3, _String_UpDownloadDatasetParameter)
        , new
        global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(
        "DeviceModelResources",         "ReferenceDistance",         "bbe3cab2-efdb-d5dc-cc97-d9d76e72899a",
        "Reference distance", "calibration distance (Korrektur kann auf die nächste Messung Einfluß nehmen)")
        , new
        global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(
        1, 2)};
    }

    /// <summary>
    /// Gets a set of attributes to decorate the SB_ThicknessFromDevice_1 parameter with.
    /// </summary>
    private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_ThicknessFromDevice_1_Attrs()
    {
      // This is the only array that starts with DeviceReadableWritableAttribute(true, false). Like
      // SB_EchoThresholdFar_1_Attrs, it passes an extra true to its HART setting. It has a dynamic
      // default of 0 and a FloatMinMaxRule constraint, but no range attribute. Its global
      // dependency is the only one in this file without STD_LockingState_1. The array ends with
      // UserLevelValidityAttribute(1) instead of UserLevelAttribute and has no dataset affinity.
      return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
        {new global::CoDIA.Extension.Frameworks.EDDDataObjects.DeviceReadableWritableAttribute(
        true, false)         , new
        global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(
        (short)1587, true)        , new
        global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.NotVisibleAttribute()
        , new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute(
        "SB_ThicknessFromDevice_1_1.html")
        , new
        global::CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicFloatDefaultAttribute(
        (float)0)
        , new
        global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDEditDisplayFormatAttribute(
        "6.0f")         , new
        global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(
        typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule)        ,
        (float)1E-05), new
        global::CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicUnitAttribute(
        "DeviceModelResources",         "_unit",         "9b8a6c65-ad5d-6b71-8472-5f512d3d204e",
        "unit", "UNIT")
        , new
        global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(
        typeof(
        ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.SB_ThicknessFromDevice_1_GlobalDep),
        new[]{"SU_DecimalPlacesLength_1", "SU_Length_1", "SB_MeasurementMode_1"})
        , new
        global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(
        "DeviceModelResources",         "65_MeasuredThicknessUpperLayer",
        "535d1323-7244-3733-4195-ddc8a2e8bbe6",
        "Measured thickness upper layer (65)", "no description available")
        , new
        global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1)};
    }

    /// <summary>
    /// Gets a set of attributes to decorate the SB_CalibrationThreshold_1 parameter with.
    /// </summary>
    private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_CalibrationThreshold_1_Attrs()
    {
      // The values can be negative: the constant default of -80 lies inside the range -999 to 999.
      // The value is shown with format "6.1f" in mV. The dependency pairs
      // SB_CalibrationDistanceMode_1 with STD_LockingState_1, sharing the mode parameter with
      // SB_CalibrationDistance_1_Attrs. Like that factory, it is NotVisible, links a help page,
      // uses user levels 1 and 2, and has dataset affinity 3.
      return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
        {new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(
        (short)1253),         new
        global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.NotVisibleAttribute()
        , new
        global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute(
        "SB_CalibrationThreshold_1_1.html")         , new
        global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantFloatDefaultAttribute(
        (float)-80), new
        global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.ConstantRangeAttribute(
        (float)-999, (float)999)
        , new
        global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute(
        "6.1f")         , new
        global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantUnitAttribute(
        "DeviceModelResources",         "milliVolt_mV",         "6d724869-9691-7664-6439-65a05d1f2a1d",
        "mV", "UNIT")
        , new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(
        typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule)        ,
        (float)1E-05), new
        global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(
        typeof(
        ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.SB_CalibrationThreshold_1_GlobalDep),
        new[]{"SB_CalibrationDistanceMode_1", "STD_LockingState_1"})         , new
        global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DatasetAffinityAttribute(
        3, _String_UpDownloadDatasetParameter)
        , new
        global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(
        "DeviceModelResources",         "ReferenceEchoThreshold",         "453ed4a1-23b1-d1d7-dfab-b0f1c0e4f2fc",
        "Reference echo threshold", "threshold for calibration echo.")
        , new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(
        1, 2)};
    }

    /// <summary>
    /// Gets a set of attributes to decorate the SB_AdaptFilterConstantMin_1 parameter with.
    /// </summary>
    private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_AdaptFilterConstantMin_1_Attrs()
    {
      // The constant default of 5 lies inside the range 0 to 200000 and is shown with format
      // "6.2f". The unit is fixed to seconds, and the only dependency is STD_LockingState_1. There
      // is no NotVisibleAttribute. It links a help page, uses user levels 1 and 2, and has dataset
      // affinity 3.
      return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
        {new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(
        (short)568),         new
        global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute(
        "SB_AdaptFilterConstantMin_1_1.html")         , new
        global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantFloatDefaultAttribute(
        (float)5), new
        global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.ConstantRangeAttribute(
        0, (float)200000)
        , new
        global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute(
        "6.2f")         , new
        global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantUnitAttribute(
        "DeviceModelResources",         "Second_s",         "746e566a-8d93-7354-804a-6d5c71882e0c",
        "s",
        "UNIT")
        , new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(
        typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule)        ,
        (float)1E-05), new
        global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(
        typeof(
        ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.SB_AdaptFilterConstantMin_1_GlobalDep),
        new string[]{"STD_LockingState_1"})         , new
        global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DatasetAffinityAttribute(
        3, _String_UpDownloadDatasetParameter)
        , new
        global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(
        "DeviceModelResources",         "IntegrationTime",         "c9e0c9be-20d7-d9db-cec7-c2f49776639a",
        "Integration time", "tau min [s] for adaptive distance filter")
        , new
        global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(1, 2)};
    }

    /// <summary>
    /// Gets a set of attributes to decorate the SB_ApplicationParameterChangedFlags_1 parameter with.
    /// </summary>
    private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_ApplicationParameterChangedFlags_1_Attrs()
    {
      // The range 0 to 65535 covers every ushort value, so a minimum/maximum check against it
      // passes for any value of that type. NotPersistentAttribute and NotPrintableAttribute come
      // first. The array has no label, default or dataset affinity, and its help link is empty. It
      // uses user level 4, and no other factory here does.
      return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
        {new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NotPersistentAttribute(),
        new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NotPrintableAttribute()
        , new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(
        (short)1267)         , new
        global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("")
        , new
        global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.ConstantRangeAttribute(
        (ushort)0, (ushort)65535)
        , new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(
        typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.U16MinMaxRule))
        , new
        global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(
        typeof(
        ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.SB_ApplicationParameterChangedFlags_1_GlobalDep),
        new string[]{"STD_LockingState_1"})         , new
        global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(4)};
    }

    /// <summary>
    /// Gets a set of attributes to decorate the SB_ThicknessMeasuredWithOtherMeans_1 parameter with.
    /// </summary>
    private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_ThicknessMeasuredWithOtherMeans_1_Attrs()
    {
      // Marked NotPersistent and NotVisible, with a dynamic default of 0 and the dynamic range of
      // 0 to 656.16796875 that SB_CalibrationDistance_1_Attrs also uses. Its four-name dependency
      // lists the same three parameters as SB_ThicknessFromDevice_1_Attrs plus STD_LockingState_1.
      // Both thickness parameters therefore name the same length, decimal-place and
      // measurement-mode settings. No dataset affinity is given, and the user levels are 1 and 2.
      return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
        {new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NotPersistentAttribute(),
        new
        global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(
        (short)1539)         , new
        global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.NotVisibleAttribute()
        , new
        global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute(
        "SB_ThicknessMeasuredWithOtherMeans_1_1.html")         , new
        global::CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicFloatDefaultAttribute(
        (float)0), new
        global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.DynamicRangeAttribute(
        0, (float)656.16796875)
        , new
        global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDEditDisplayFormatAttribute(
        "6.0f")         , new
        global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(
        typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule)        ,
        (float)1E-05), new
        global::CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicUnitAttribute(
        "DeviceModelResources",         "_unit",         "c996bfde-31fd-cf90-9e8e-849184a49fae",
        "unit", "UNIT")
        , new
        global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(
        typeof(
        ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.SB_ThicknessMeasuredWithOtherMeans_1_GlobalDep),
        new[]
        {
          "SU_DecimalPlacesLength_1",
          "SU_Length_1",
          "SB_MeasurementMode_1",
          "STD_LockingState_1"
        })
        , new
        global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(
        "DeviceModelResources",         "63_ManualThicknessUpperLayer",
        "a6aeb322-7a19-2213-211e-206a4463223a",
        "Manual thickness upper layer (63)", "Measured distance with other means to calculate the new dielectric constant")
        , new
        global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(1, 2)};
    }

    /// <summary>
    /// Gets a set of attributes to decorate the SB_EchoThresholdFar_1 parameter with.
    /// </summary>
    private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_EchoThresholdFar_1_Attrs()
    {
      // Like SB_ThicknessFromDevice_1_Attrs, this factory passes an extra true to the HART
      // setting. The constant default of 7 lies inside the range -9999 to 9999, the only float
      // range here that goes below -999. The value is shown with format "6.0f" in mV. It depends
      // only on STD_LockingState_1, has no dataset affinity and uses user level 3.
      return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
        {new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(
        (short)1235, true)        , new
        global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("")
        , new
        global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantFloatDefaultAttribute(
        (float)7), new
        global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.ConstantRangeAttribute(
        (float)-9999, (float)9999)
        , new
        global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute(
        "6.0f")         , new
        global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantUnitAttribute(
        "DeviceModelResources",         "milliVolt_mV",         "69464468-8f55-6573-4dfd-172411182b35",
        "mV", "UNIT")
        , new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(
        typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule)        ,
        (float)1E-05), new
        global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(
        typeof(
        ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.SB_EchoThresholdFar_1_GlobalDep),
        new string[]{"STD_LockingState_1"})         , new
        global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(
        "DeviceModelResources",         "ThresholdFar",         "e2b69bac-bc65-325e-6652-7f966d7e8c95",
        "Threshold far", "echo threshold far")
        , new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(
        3)};
    }
  }
}
