/*
 * Builds the attribute arrays that describe eleven diagnostic parameters to the data-object
 * framework. Depending on the parameter, these set its HART communication setting, default,
 * display format, unit, label, help page, validation rule, visibility, dataset membership, user
 * levels, and the other parameters it depends on or refreshes. Each private static method
 * allocates a fixed-length array, fills every slot with a newly constructed attribute and returns
 * it, so every call yields a fresh array and the calls share no state. The methods are linked only
 * through parameter names passed as strings. DIAG_InputSelectorAnalogInput_1 is a dependency of
 * most other parameters here, and DIAG_Unit_1 is both a dependency of the four float value
 * parameters and the parameter whose refresh list names them.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x {
    
    public partial class DatasetParameterContainer : global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectContainerBase {
        
        /// <summary>
        /// RetrieveParameterAttributes for DIAG_AnalogOutputValue_1
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] DIAG_AnalogOutputValue_1_Attrs() {
            // The length passed here, 11, must match the number of slots assigned below. Adding an
            // attribute without growing the array throws IndexOutOfRangeException, and growing it
            // without assigning the new slot leaves a null entry in the returned array. The same
            // rule holds for every method in this file.
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attrList = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[11];
            // Of the eleven parameters in this file, only this one carries NotPersistentAttribute.
            // The minimum, maximum and present-instance parameters further down share its other
            // read-only traits but not this one.
            attrList[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NotPersistentAttribute();
            // The pair true, false also appears on DIAG_MinValue_1, DIAG_MaxValue_1 and
            // DIAG_PresentInstance_1. These are the same four parameters that use
            // UserLevelValidityAttribute instead of UserLevelAttribute and carry no
            // DatasetAffinityAttribute, so keep these traits together when adding a similar
            // parameter.
            attrList[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DeviceReadableWritableAttribute(true, false);
            // The extra true argument after the number appears only on parameters that also carry
            // DeviceReadableWritableAttribute, except DIAG_PresentInstance_1, which passes the
            // number alone. Each method in this file passes a different number here.
            attrList[2] = new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(((short)(1893)), true);
            attrList[3] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("");
            // Float parameters in this file take their default through
            // DynamicFloatDefaultAttribute, always 0. The enumerated and integer parameters use
            // ConstantU16DefaultAttribute instead.
            attrList[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicFloatDefaultAttribute(0F);
            // Read as a printf-style width and precision, "6.4f" shows four decimals, so 3.14159
            // would appear as 3.1416. The other float parameters here use "6.5f", one decimal
            // more.
            attrList[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute("6.4f");
            // The float 1E-05 is passed alongside the rule type. All four float parameters in this
            // file pass the same value with FloatMinMaxRule.
            attrList[6] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule), 1E-05F);
            // The unit text is looked up in DeviceModelResources under the key "_unit", with
            // "unit" as the literal text. This is a dynamic unit, and the dependency on
            // DIAG_Unit_1 in the next slot, together with that parameter's refresh list naming
            // this one, ties the shown unit to the calculation-unit selection.
            attrList[7] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicUnitAttribute("DeviceModelResources", "_unit", "7a536e29-b6a5-734f-8c2a-355432263d55", "unit", "UNIT");
            // The dependency type is named after this parameter and is followed by the names of
            // the parameters it depends on. Here that is only DIAG_Unit_1, so unlike most others
            // in this file it does not list the input selector.
            attrList[8] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(DIAG_AnalogOutputValue_1_GlobalDep), "DIAG_Unit_1");
            // The label arguments are the resource class, a resource key, an identifier, the
            // literal display text and a longer description. Every label in this file follows this
            // five-argument layout.
            attrList[9] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "Value", "82815936-8d74-723d-7028-70845d5e9f93", "Value", "Value of the analog output of the extended diagnostic block.");
            // UserLevelValidityAttribute takes a single level, unlike the UserLevelAttribute pairs
            // used on the editable parameters.
            attrList[10] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(((uint)(1)));
            return attrList;
        }
        
        /// <summary>
        /// RetrieveParameterAttributes for DIAG_InputSelectorAnalogInput_1
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] DIAG_InputSelectorAnalogInput_1_Attrs() {
            // Ten slots are filled below, so the length must stay 10 unless slots are added or
            // removed together with it.
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attrList = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[10];
            // The number is passed without the extra flag, as on every parameter that lacks
            // DeviceReadableWritableAttribute.
            attrList[0] = new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(((short)(1898)));
            // Non-empty help links in this file all follow the pattern of the parameter name plus
            // "_1.html".
            attrList[1] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("DIAG_InputSelectorAnalogInput_1_1.html");
            // The default is a ushort. The next two slots pair it with AnalogInSelection_ENUM16
            // and EDDEnumValidationRule, so a changed default should be checked against that
            // enumeration.
            attrList[2] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU16DefaultAttribute(((ushort)(32989)));
            // This list is dynamic, as is the one on DIAG_Unit_1. DIAG_CalculationMode_1,
            // DIAG_ResetDragValue_1 and DIAG_LogicalBlock_1 use ConstantEDDEnumeratedListAttribute
            // instead.
            attrList[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDEnumeratedListAttribute(typeof(global::ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.AnalogInSelection_ENUM16));
            attrList[4] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies.EDDEnumValidationRule));
            // This is the only parameter here whose dependencies name no other DIAG parameter. It
            // depends on the user level, the measurement mode and the locking state, and the other
            // DIAG parameters in turn depend on it.
            attrList[5] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(DIAG_InputSelectorAnalogInput_1_GlobalDep), "LocalUserLevel", "SB_MeasurementMode_1", "STD_LockingState_1");
            // Changing this selector refreshes DIAG_Unit_1, whose own refresh list then reaches
            // the value parameters. For example, a new selection refreshes DIAG_Unit_1, which then
            // refreshes DIAG_MinValue_1, DIAG_MaxValue_1 and the rest of its list.
            attrList[6] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.RefreshParametersAttribute("DIAG_Unit_1");
            // Every DatasetAffinityAttribute in this file passes 3, DeviceModelResources and
            // "UpDownloadDatasetParameter". DIAG_ResetDragValue_1 and the four read-only value
            // parameters carry none.
            attrList[7] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DatasetAffinityAttribute(((uint)(3)), "DeviceModelResources", "UpDownloadDatasetParameter");
            attrList[8] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "74_AssignDiagnosticSignalX_1", "165300ef-300b-3b27-5836-3e3e2110fcec", "Assign diagnostic signal 1 (74)", "Analog input selector");
            // UserLevelAttribute with two levels is used on every editable parameter here except
            // DIAG_Unit_1, which passes a single level.
            attrList[9] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(((uint)(1)), ((uint)(2)));
            return attrList;
        }
        
        /// <summary>
        /// RetrieveParameterAttributes for DIAG_MaxThresholdValue_1
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] DIAG_MaxThresholdValue_1_Attrs() {
            // At twelve slots this is the longest array in the file, because it is the only float
            // parameter that also has a range attribute.
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attrList = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[12];
            attrList[0] = new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(((short)(1901)));
            // NotVisibleAttribute is on every parameter in this file except
            // DIAG_AnalogOutputValue_1, DIAG_InputSelectorAnalogInput_1 and
            // DIAG_PresentInstance_1.
            attrList[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.NotVisibleAttribute();
            attrList[2] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("DIAG_MaxThresholdValue_1_1.html");
            attrList[3] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicFloatDefaultAttribute(0F);
            // Only this parameter carries DynamicRangeAttribute. Its bounds run from minus to plus
            // 1E+10, so the default of 0 in the previous slot lies inside them.
            attrList[4] = new global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.DynamicRangeAttribute(((float)(-10000000000F)), ((float)(10000000000F)));
            // Five decimals are shown, so 12.3456789 would appear as 12.34568.
            attrList[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute("6.5f");
            attrList[6] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule), 1E-05F);
            attrList[7] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicUnitAttribute("DeviceModelResources", "_unit", "7a5f6140-9e9e-7e65-8a1e-344b22263d55", "unit", "UNIT");
            // With four names, this is the widest dependency list in the file. It adds
            // DIAG_CheckMode_1 to the selector, locking state and unit that other parameters use.
            attrList[8] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(DIAG_MaxThresholdValue_1_GlobalDep), "DIAG_CheckMode_1", "DIAG_InputSelectorAnalogInput_1", "STD_LockingState_1", "DIAG_Unit_1");
            // This limit is editable, so it belongs to the up/download dataset, unlike the
            // measured minimum and maximum values.
            attrList[9] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DatasetAffinityAttribute(((uint)(3)), "DeviceModelResources", "UpDownloadDatasetParameter");
            // The label follows the same five-argument layout as the others, with the resource key
            // first and the literal display text fourth.
            attrList[10] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "77_UpperLimitX_1", "f1ddbb82-f6e1-dbbd-bb9e-895e3e677d92", "Upper limit 1 (77)", "Maximum Thresold Value");
            attrList[11] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(((uint)(1)), ((uint)(2)));
            return attrList;
        }
        
        /// <summary>
        /// RetrieveParameterAttributes for DIAG_MinValue_1
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] DIAG_MinValue_1_Attrs() {
            // DIAG_MaxValue_1 below mirrors this array slot for slot. Only the HART number, help
            // page, unit identifier and label differ, so structural changes to one usually belong
            // in the other too.
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attrList = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[11];
            // This is the same true, false pair as on the other read-only value parameters, which
            // is why this parameter has no dataset affinity.
            attrList[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DeviceReadableWritableAttribute(true, false);
            // The HART number carries the extra true flag, matching DIAG_AnalogOutputValue_1 and
            // DIAG_MaxValue_1.
            attrList[1] = new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(((short)(1904)), true);
            attrList[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.NotVisibleAttribute();
            attrList[3] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("DIAG_MinValue_1_1.html");
            // The default is 0, as for every float parameter in this file.
            attrList[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicFloatDefaultAttribute(0F);
            attrList[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute("6.5f");
            attrList[6] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule), 1E-05F);
            // This is a dynamic unit, like the analog output, so it follows DIAG_Unit_1 through
            // the dependency two slots below.
            attrList[7] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicUnitAttribute("DeviceModelResources", "_unit", "251a2a25-6142-2a0c-08f4-d51e131e253d", "unit", "UNIT");
            // It depends on the selector and DIAG_Unit_1 but not on the locking state, matching
            // DIAG_MaxValue_1.
            attrList[8] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(DIAG_MinValue_1_GlobalDep), "DIAG_InputSelectorAnalogInput_1", "DIAG_Unit_1");
            attrList[9] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "MinimumValueX_1", "746b3249-9a71-6a59-795a-5c8c767d7278", "Minimum value 1", "Minimum Value from the actual reading");
            // Like the other read-only value parameters, it uses UserLevelValidityAttribute with
            // one level.
            attrList[10] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(((uint)(1)));
            return attrList;
        }
        
        /// <summary>
        /// RetrieveParameterAttributes for DIAG_CalculationMode_1
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] DIAG_CalculationMode_1_Attrs() {
            // Eleven slots follow, and the array length has to stay in step with them.
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attrList = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[11];
            attrList[0] = new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(((short)(1895)));
            attrList[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.NotVisibleAttribute();
            attrList[2] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("DIAG_CalculationMode_1_1.html");
            // The default is a ushort checked with EDDEnumValidationRule against the enumeration
            // named in the next slot.
            attrList[3] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU16DefaultAttribute(((ushort)(32990)));
            // A constant enumerated list is used here, whereas the input selector and unit
            // parameters use dynamic lists.
            attrList[4] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEnumeratedListAttribute(typeof(global::ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.CalculationModeSelection_ENUM16_WithLegend));
            attrList[5] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies.EDDEnumValidationRule));
            // It depends on the selector and the locking state, and DIAG_Unit_1 in turn lists this
            // parameter among its own dependencies.
            attrList[6] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(DIAG_CalculationMode_1_GlobalDep), "DIAG_InputSelectorAnalogInput_1", "STD_LockingState_1");
            // Changing the calculation mode refreshes DIAG_Unit_1. Through that parameter's
            // refresh list, the new mode reaches the minimum, maximum, threshold and output
            // values.
            attrList[7] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.RefreshParametersAttribute("DIAG_Unit_1");
            attrList[8] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DatasetAffinityAttribute(((uint)(3)), "DeviceModelResources", "UpDownloadDatasetParameter");
            attrList[9] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "64_CalculationTypeX_1", "f6e693c3-f9dc-ca5f-dca8-a1eba3969586", "Calculation type 1 (64)", "Calculation Mode Selection");
            attrList[10] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(((uint)(1)), ((uint)(2)));
            return attrList;
        }
        
        /// <summary>
        /// RetrieveParameterAttributes for DIAG_Unit_1
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] DIAG_Unit_1_Attrs() {
            // Eleven slots follow. This parameter sits at the centre of the refresh chain in this
            // file.
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attrList = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[11];
            attrList[0] = new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(((short)(1907)));
            attrList[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.NotVisibleAttribute();
            attrList[2] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("DIAG_Unit_1_1.html");
            // The default is a ushort tied to EDUnits_ENUM16 through the dynamic list and
            // enumeration rule in the next two slots.
            attrList[3] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU16DefaultAttribute(((ushort)(1997)));
            attrList[4] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDEnumeratedListAttribute(typeof(global::ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.EDUnits_ENUM16));
            attrList[5] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies.EDDEnumValidationRule));
            // Its dependencies are the calculation mode, the selector and the locking state. The
            // first two also list DIAG_Unit_1 in their refresh attributes, so a change to either
            // reaches this parameter both ways.
            attrList[6] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(DIAG_Unit_1_GlobalDep), "DIAG_CalculationMode_1", "DIAG_InputSelectorAnalogInput_1", "STD_LockingState_1");
            // These twenty names are refreshed when the unit changes. They include the _2
            // instances of the diagnostic values and thresholds, the CO_Input and HO_*Value
            // parameters, and all four float parameters in this file. Removing a name here stops
            // that parameter from being refreshed after a unit change.
            attrList[7] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.RefreshParametersAttribute("CO_Input04mA_1", "CO_Input04mA_2", "CO_Input20mA_1", "CO_Input20mA_2", "DIAG_Hysteresis_1", "DIAG_Hysteresis_2", "HO_QvValue_1", "HO_PvValue_1", "DIAG_AnalogOutputValue_1", "DIAG_AnalogOutputValue_2", "HO_TvValue_1", "DIAG_MaxThresholdValue_1", "DIAG_MaxThresholdValue_2", "DIAG_MinValue_1", "DIAG_MinValue_2", "HO_SvValue_1", "DIAG_MinThresholdValue_1", "DIAG_MinThresholdValue_2", "DIAG_MaxValue_1", "DIAG_MaxValue_2");
            attrList[8] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DatasetAffinityAttribute(((uint)(3)), "DeviceModelResources", "UpDownloadDatasetParameter");
            attrList[9] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "CalculationUnitX_1", "7e6f5a4c-8d7c-665b-7f54-87873a5a574c", "Calculation unit 1", "no description available");
            // This is the only UserLevelAttribute in the file with a single level instead of two.
            attrList[10] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(((uint)(1)));
            return attrList;
        }
        
        /// <summary>
        /// RetrieveParameterAttributes for DIAG_ResetDragValue_1
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] DIAG_ResetDragValue_1_Attrs() {
            // Ten slots follow. This parameter has no dataset affinity, unlike the other editable
            // enumerated parameters.
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attrList = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[10];
            attrList[0] = new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(((short)(1905)));
            attrList[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.NotVisibleAttribute();
            attrList[2] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("DIAG_ResetDragValue_1_1.html");
            // The default is a ushort checked against ResetMinMaxSelection_ENUM16 through the list
            // and rule in the next two slots.
            attrList[3] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU16DefaultAttribute(((ushort)(32990)));
            attrList[4] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEnumeratedListAttribute(typeof(global::ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.ResetMinMaxSelection_ENUM16));
            attrList[5] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies.EDDEnumValidationRule));
            // Its only dependency is the analog input selector.
            attrList[6] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(DIAG_ResetDragValue_1_GlobalDep), "DIAG_InputSelectorAnalogInput_1");
            // This is the only refresh attribute in the file that takes a leading number, and the
            // only one that names its own parameter instead of others.
            attrList[7] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.RefreshParametersAttribute(1000, new string[] {
                        "DIAG_ResetDragValue_1"});
            // The label uses the same five-argument layout as the other parameters.
            attrList[8] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "ResetMinMaxX_1", "b5cec9ad-f098-2e48-5a6e-7d984d627f8f", "Reset min./max. 1", "Reset Drag Indicator Selection");
            attrList[9] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(((uint)(1)), ((uint)(2)));
            return attrList;
        }
        
        /// <summary>
        /// RetrieveParameterAttributes for DIAG_PresentInstance_1
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] DIAG_PresentInstance_1_Attrs() {
            // At five slots this is the shortest array here. It carries no label, default, unit,
            // visibility, display format or dataset affinity.
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attrList = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[5];
            attrList[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DeviceReadableWritableAttribute(true, false);
            // The HART number is passed without the extra flag, although this parameter carries
            // DeviceReadableWritableAttribute like the flagged value parameters.
            attrList[1] = new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(((short)(1891)));
            attrList[2] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("");
            // U8MinMaxRule is passed with no further argument. It is the only 8-bit rule in the
            // file.
            attrList[3] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.U8MinMaxRule));
            attrList[4] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(((uint)(1)));
            return attrList;
        }
        
        /// <summary>
        /// RetrieveParameterAttributes for DIAG_LogicalBlock_1
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] DIAG_LogicalBlock_1_Attrs() {
            // Ten slots follow, and the array length must match them.
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attrList = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[10];
            attrList[0] = new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(((short)(1900)));
            attrList[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.NotVisibleAttribute();
            attrList[2] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("DIAG_LogicalBlock_1_1.html");
            // The default is a ushort checked against LogicalBlockSelection_ENUM16 through the
            // constant list and enumeration rule that follow.
            attrList[3] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU16DefaultAttribute(((ushort)(32800)));
            attrList[4] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEnumeratedListAttribute(typeof(global::ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.LogicalBlockSelection_ENUM16));
            attrList[5] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies.EDDEnumValidationRule));
            // This is the only parameter here that depends on DIAG_InputSelectorDigitalInput_1,
            // and it does not list the locking state.
            attrList[6] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(DIAG_LogicalBlock_1_GlobalDep), "DIAG_InputSelectorAnalogInput_1", "DIAG_InputSelectorDigitalInput_1");
            // It is part of the same up/download dataset as the other editable parameters.
            attrList[7] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DatasetAffinityAttribute(((uint)(3)), "DeviceModelResources", "UpDownloadDatasetParameter");
            attrList[8] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "76_DigitalOutputXLogic_1", "d0e4c4af-d2db-8c65-e0a8-e0ecbeb45892", "Linking logic AD1 (76)", "Logical Block Selection");
            attrList[9] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(((uint)(1)), ((uint)(2)));
            return attrList;
        }
        
        /// <summary>
        /// RetrieveParameterAttributes for DIAG_MaxValue_1
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] DIAG_MaxValue_1_Attrs() {
            // This array repeats the slot layout of DIAG_MinValue_1 exactly, so keep the two in
            // step.
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attrList = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[11];
            attrList[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DeviceReadableWritableAttribute(true, false);
            // The extra true flag matches the other read-only float value parameters.
            attrList[1] = new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(((short)(1902)), true);
            attrList[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.NotVisibleAttribute();
            attrList[3] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("DIAG_MaxValue_1_1.html");
            attrList[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicFloatDefaultAttribute(0F);
            attrList[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute("6.5f");
            attrList[6] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule), 1E-05F);
            // The unit identifier differs from the one on DIAG_MinValue_1, while the key "_unit"
            // and the literal text are the same.
            attrList[7] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicUnitAttribute("DeviceModelResources", "_unit", "251a222f-6142-2a0c-08f4-d51e131e253d", "unit", "UNIT");
            // Like the minimum value, it depends on the selector and the calculation unit.
            attrList[8] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(DIAG_MaxValue_1_GlobalDep), "DIAG_InputSelectorAnalogInput_1", "DIAG_Unit_1");
            attrList[9] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "MaximumValueX_1", "746b3241-a471-6a59-7164-5c8c767d7278", "Maximum value 1", "Maximum Value from the actual reading");
            attrList[10] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(((uint)(1)));
            return attrList;
        }
        
        /// <summary>
        /// RetrieveParameterAttributes for DIAG_ScanCycle_1
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] DIAG_ScanCycle_1_Attrs() {
            // Eleven slots follow. This is the only integer parameter in the file with a fixed
            // range and a fixed unit.
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attrList = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[11];
            attrList[0] = new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(((short)(1906)));
            attrList[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.NotVisibleAttribute();
            attrList[2] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("DIAG_ScanCycle_1_1.html");
            // The default of 10 lies inside the constant range in the next slot.
            attrList[3] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU16DefaultAttribute(((ushort)(10)));
            // The bounds 1 to 3600 are constant, unlike the dynamic float range on
            // DIAG_MaxThresholdValue_1. With the seconds unit below, they run from one second to
            // one hour.
            attrList[4] = new global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.ConstantRangeAttribute(((ushort)(1)), ((ushort)(3600)));
            // This unit is constant, so it does not follow DIAG_Unit_1, and DIAG_Unit_1's refresh
            // list does not name this parameter.
            attrList[5] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantUnitAttribute("DeviceModelResources", "Second_s", "36505dd7-3220-f0f9-0404-e738011c2128", "s", "UNIT");
            // U16MinMaxRule takes no extra argument and works with the constant range above.
            attrList[6] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.U16MinMaxRule));
            // It depends on the selector and the locking state but not on the unit.
            attrList[7] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(DIAG_ScanCycle_1_GlobalDep), "DIAG_InputSelectorAnalogInput_1", "STD_LockingState_1");
            attrList[8] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DatasetAffinityAttribute(((uint)(3)), "DeviceModelResources", "UpDownloadDatasetParameter");
            attrList[9] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "79_SampleTimeX_1", "c99c7517-6567-504b-7367-7f67626f8e84", "Sample time 1 (79)", "Scaning Time in second for Statical Data Calculation");
            // Two user levels are given, as on the other editable parameters except DIAG_Unit_1.
            attrList[10] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(((uint)(1)), ((uint)(2)));
            return attrList;
        }
    }
}
