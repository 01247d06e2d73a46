/*
 * Declares part of a device parameter container: public typed data-object fields, plus static
 * methods that each build the decorator attribute array for one unit or display parameter. Each
 * array combines a HART communication number with defaults, enumeration lists, validation rules,
 * labels and dependency classes. The temperature unit array refers to the temperature-bearing
 * fields below by name, both for refresh and as inputs to an offline dependency, so those strings
 * and the field names must stay in step. Every method returns a new array on each call and keeps
 * no state.
 */
using System;
using CoDIA.Extension.DataTypes;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using Attributes = CoDIA.Extension.Frameworks.DataObjects.Attributes;
using Rules = CoDIA.Extension.Frameworks.DataObjects.Rules;
using RulesAndDependencies = CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using EDD = CoDIA.Extension.Frameworks.EDDDataObjects;
using EDDAttributes = CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using DataObjects = CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using EDDRulesAndDependencies = CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies;
using HART_Attributes = CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
public partial class DatasetParameterContainer : DataObjectContainerBase
{

    /// <summary>
    /// The fields from here through SBS_ElectronicTemperature_1 are each named in the temperature
    /// unit lists below. Those lists refer to them only through string literals, so renaming a
    /// field leaves the matching string unchanged.
    /// </summary>
    public DataObjects.EDDFloatDataObject CO_Input20mA_1;


    /// <summary>
    /// Selector fields such as this one and PFS_LimitCheckSelector_1 appear only in the offline
    /// unit dependency list, not in the refresh list.
    /// </summary>
    public DataObjects.EDDEnumerated16DataObject CO_InputSelector_2;

    public DataObjects.EDDFloatDataObject CO_Input20mA_2;

    public DataObjects.EDDFloatDataObject CO_Input04mA_2;

    public DataObjects.EDDFloatDataObject HO_QvValue_1;


    public DataObjects.EDDFloatDataObject HO_PvValue_1;






    public DataObjects.EDDEnumerated16DataObject PFS_LimitCheckSelector_1;

    public DataObjects.EDDFloatDataObject PFS_StateSwitchOnValue_1;

    public DataObjects.EDDFloatDataObject PFS_StateSwitchOffValue_1;

    public DataObjects.EDDFloatDataObject SB_MaxSensorModuleTemperature_1;

    public DataObjects.EDDFloatDataObject SB_MinSensorModuleTemperature_1;

    public DataObjects.EDDFloatDataObject SB_ElectronicTemperature_1;

    public DataObjects.EDDFloatDataObject SBS_ElectronicTemperature_1;


    /// <summary>
    /// Enumerated companion of the temperature unit. Its attribute array has no HART number, and it
    /// is the first name listed as an input to SU_Temperature_1_OfflineUnitDep.
    /// </summary>
    public DataObjects.EDDEnumerated16DataObject SU_Temperature_1_Local;

    /// <summary>
    /// Builds the attributes for the temperature unit parameter: HART number 1691, default 1001
    /// checked against Temperature_ENUM16 by EDDEnumValidationRule, and a global dependency keyed
    /// on STD_LockingState_1.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] SU_Temperature_1_Attrs()
    {
        // The offline dependency list holds all 14 refresh names, plus SU_Temperature_1_Local and
        // seven selectors, for 22 entries in total. When adding a temperature-valued parameter,
        // put it in both lists to keep them aligned.
        return new DataObjectDecoratorAttributeBase[]
        {
            new HART_Attributes.CommunicationConfigHARTAttribute((short)1691),
            new Attributes.ConstantHelpLinkAttribute("SU_Temperature_1_1.html"),
            new Attributes.ConstantU16DefaultAttribute((ushort)1001),
            new EDDAttributes.ConstantEDDEnumeratedListAttribute(typeof(Temperature_ENUM16)),
            new RulesAndDependencies.ConstraintAttribute(typeof(EDDRulesAndDependencies.EDDEnumValidationRule)),
            new RulesAndDependencies.DependencyAttribute(typeof(SU_Temperature_1_GlobalDep), new string[]
            {
                "STD_LockingState_1"
            }),
            new RulesAndDependencies.RefreshParametersAttribute(new string[]
            {
                "SBS_ElectronicTemperature_1",
                "PFS_StateSwitchOnValue_1",
                "CO_Input04mA_1",
                "CO_Input04mA_2",
                "CO_Input20mA_1",
                "CO_Input20mA_2",
                "HO_QvValue_1",
                "HO_PvValue_1",
                "HO_TvValue_1",
                "SB_MaxSensorModuleTemperature_1",
                "PFS_StateSwitchOffValue_1",
                "HO_SvValue_1",
                "SB_ElectronicTemperature_1",
                "SB_MinSensorModuleTemperature_1"
            }),
            new RulesAndDependencies.DependencyAttribute(typeof(SU_Temperature_1_OfflineUnitDep), (Placeholder)7, new string[]
            {
                "SU_Temperature_1_Local",
                "SBS_ElectronicTemperature_1",
                "HO_QvValue_1",
                "PFS_StateSwitchOnValue_1",
                "HO_TvValue_1",
                "HO_PvValue_1",
                "SB_MaxSensorModuleTemperature_1",
                "CO_Input20mA_1",
                "CO_Input20mA_2",
                "HO_SvValue_1",
                "CO_Input04mA_1",
                "CO_Input04mA_2",
                "SB_MinSensorModuleTemperature_1",
                "SB_ElectronicTemperature_1",
                "PFS_StateSwitchOffValue_1",
                "HO_QVSelector_1",
                "PFS_LimitCheckSelector_1",
                "HO_TVSelector_1",
                "HO_PVSelector_1",
                "CO_InputSelector_1",
                "CO_InputSelector_2",
                "HO_SVSelector_1"
            }),
            new EDDAttributes.DatasetAffinityAttribute(7, _String_UpDownloadDatasetParameter),
            new Attributes.ConstantLabelAttribute("DeviceModelResources", "TemperatureUnit", "dab15340-af82-7369-855c-8b957b7d7c8d", "Temperature unit", "no description available"),
            new Attributes.ConstantHelpAttribute("DeviceModelResources", "TemperatureUnit_TT", "aabe9eaf-ac96-7079-697c-7ba56b6e928d", "Select temperature unit", "no description available"),
            new EDDAttributes.UserLevelAttribute(1, 2)
        };
    }

    /// <summary>
    /// Mirrors the temperature unit's default, validation rule, label and help keys, but uses
    /// DynamicEDDEnumeratedListAttribute instead of the constant list. It has no HART number,
    /// dependency, dataset affinity or user level.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] SU_Temperature_1_Local_Attrs()
    {
        return new DataObjectDecoratorAttributeBase[]
        {
            new Attributes.ConstantHelpLinkAttribute(""),
            new Attributes.ConstantU16DefaultAttribute((ushort)1001),
            new EDDAttributes.DynamicEDDEnumeratedListAttribute(typeof(Temperature_ENUM16)),
            new RulesAndDependencies.ConstraintAttribute(typeof(EDDRulesAndDependencies.EDDEnumValidationRule)),
            new Attributes.ConstantLabelAttribute("DeviceModelResources", "TemperatureUnit", "dab15340-af82-7369-855c-8b957b7d7c8d", "Temperature unit", "no description available"),
            new Attributes.ConstantHelpAttribute("DeviceModelResources", "TemperatureUnit_TT", "aabe9eaf-ac96-7079-697c-7ba56b6e928d", "Select temperature unit", "no description available")
        };
    }

    /// <summary>
    /// Float parameter with no default, enumeration or label. It is marked with
    /// DeviceReadableWritableAttribute(true, false) and HART number 1694.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] SU_CustomVolumeOffset_1_Attrs()
    {
        // FloatMinMaxRule receives 1e-05f as its only extra argument. Edit display uses the format
        // string "6.0f", and visibility is set through UserLevelValidityAttribute(1) rather than
        // UserLevelAttribute.
        return new DataObjectDecoratorAttributeBase[]
        {
            new EDD.DeviceReadableWritableAttribute(true, false),
            new HART_Attributes.CommunicationConfigHARTAttribute((short)1694),
            new Attributes.ConstantHelpLinkAttribute(""),
            new EDDAttributes.ConstantEDDEditDisplayFormatAttribute("6.0f"),
            new RulesAndDependencies.ConstraintAttribute(typeof(Rules.FloatMinMaxRule), 1e-05f),
            new EDDAttributes.UserLevelValidityAttribute(1)
        };
    }

    /// <summary>
    /// Decimal places parameter: HART number 1690 and default 33136, validated against
    /// DecimalPlacesSelector_ENUM16. It depends on STD_LockingState_1 through its own global
    /// dependency class.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] SU_DecimalPlacesLength_1_Attrs()
    {
        // Its dataset affinity value is 63, while the temperature unit uses 7 and level uses 23.
        // All three share _String_UpDownloadDatasetParameter.
        return new DataObjectDecoratorAttributeBase[]
        {
            new HART_Attributes.CommunicationConfigHARTAttribute((short)1690),
            new Attributes.ConstantHelpLinkAttribute("SU_DecimalPlacesLength_1_1.html"),
            new Attributes.ConstantU16DefaultAttribute((ushort)33136),
            new EDDAttributes.ConstantEDDEnumeratedListAttribute(typeof(DecimalPlacesSelector_ENUM16)),
            new RulesAndDependencies.ConstraintAttribute(typeof(EDDRulesAndDependencies.EDDEnumValidationRule)),
            new RulesAndDependencies.DependencyAttribute(typeof(SU_DecimalPlacesLength_1_GlobalDep), new string[]
            {
                "STD_LockingState_1"
            }),
            new EDDAttributes.DatasetAffinityAttribute(63, _String_UpDownloadDatasetParameter),
            new Attributes.ConstantLabelAttribute("DeviceModelResources", "DecimalPlacesMenu", "d8eb90bd-1acf-dcd5-b899-d3e44a727f8a", "Decimal places menu", "no description available"),
            new EDDAttributes.UserLevelAttribute(1, 2)
        };
    }

    /// <summary>
    /// Level unit parameter, built like the decimal places array: HART number 1689, default 32850
    /// checked against Level_ENUM16, a global dependency on STD_LockingState_1, dataset affinity 23
    /// and user level (1, 2). It has an empty help link and no help text, and, unlike the
    /// temperature unit, it lists no parameters to refresh.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] SU_Level_1_Attrs()
    {
        return new DataObjectDecoratorAttributeBase[]
        {
            new HART_Attributes.CommunicationConfigHARTAttribute((short)1689),
            new Attributes.ConstantHelpLinkAttribute(""),
            new Attributes.ConstantU16DefaultAttribute((ushort)32850),
            new EDDAttributes.ConstantEDDEnumeratedListAttribute(typeof(Level_ENUM16)),
            new RulesAndDependencies.ConstraintAttribute(typeof(EDDRulesAndDependencies.EDDEnumValidationRule)),
            new RulesAndDependencies.DependencyAttribute(typeof(SU_Level_1_GlobalDep), new string[]
            {
                "STD_LockingState_1"
            }),
            new EDDAttributes.DatasetAffinityAttribute(23, _String_UpDownloadDatasetParameter),
            new Attributes.ConstantLabelAttribute("DeviceModelResources", "LevelX", "77784ceb-4a0d-030d-0802-04eff3ee1a30", "Level", "no description available"),
            new EDDAttributes.UserLevelAttribute(1, 2)
        };
    }
}
}
