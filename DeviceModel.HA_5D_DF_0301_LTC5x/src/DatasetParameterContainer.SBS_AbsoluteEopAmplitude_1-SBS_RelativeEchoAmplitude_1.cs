/*
 * Builds the static decorator-attribute arrays for thirteen measurement parameters of the
 * DatasetParameterContainer partial class. Each private static method allocates a fixed-size
 * DataObjectDecoratorAttributeBase array and fills it in order with attributes for device
 * read/write access, HART communication, help link, default value, display format, unit, value
 * constraint, optional visibility and dependency settings, label, and user level. The methods
 * share no state: every call creates a new array with new attribute instances, so nothing is
 * cached and no call order is required. Entries that list SU_Length_1 among their dependency names
 * use Dynamic default, format and unit attributes, while entries whose only dependency name is
 * SB_MeasurementMode_1 carry NotVisibleAttribute.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    public partial class DatasetParameterContainer : global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectContainerBase
    {
        /// <summary>
        /// Describes a float value in mV with nine attributes: read/write flags, HART setting, help
        /// link, a constant 0f default, the "6.0f" display format, a constant unit, a
        /// FloatMinMaxRule constraint, a resource label and user level 1. It has no visibility or
        /// dependency attribute.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SBS_AbsoluteEopAmplitude_1_Attrs()
        {
            // The array length must equal the number of assignments below. Adding an attribute
            // without raising the length throws IndexOutOfRangeException at the new index, and
            // raising the length without filling the slot returns a null entry in the array.
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[9];
            // Every method in this class puts DeviceReadableWritableAttribute(true, false) at
            // index 0 with the same two arguments, so all thirteen parameters share the same
            // read/write setting.
            attributes[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DeviceReadableWritableAttribute(true, false);
            // The first argument is the HART identifier of this parameter, and each method here
            // passes a different number. Every method passes true as the second argument.
            attributes[1] = new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(1821, true);
            attributes[2] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("");
            // The default is a float literal, which matches the float-based FloatMinMaxRule
            // constraint at index 6. A parameter of another value type uses a default attribute of
            // that type, as SBS_FoundTargets_1_Attrs does with ConstantU16DefaultAttribute.
            attributes[3] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantFloatDefaultAttribute(0f);
            // A printf-style EDD format with field width 6 and no decimals: a value of 12.7 is
            // shown as "    13". Entries that use "6.1f" keep one decimal, so 12.74 becomes "
            // 12.7".
            attributes[4] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute("6.0f");
            // A constant unit, fixed to mV whatever the device or user settings are. Its arguments
            // name the resource set and the resource key, and the last two give the fallback text
            // "mV" and the category "UNIT".
            attributes[5] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantUnitAttribute("DeviceModelResources", "milliVolt_mV", "466d5356-b376-756e-7761-4b92704b2b39", "mV", "UNIT");
            // The constraint names the rule type to apply, FloatMinMaxRule, together with one
            // float argument. Every float parameter in this class passes the same 0.00001f, so
            // changing it here changes this parameter only.
            attributes[6] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule), 0.00001f);
            // The label text is looked up by resource set and key, with "Absolute EOP amplitude"
            // as the default text and the last string as a longer description. The resource key
            // does not have to match the method name.
            attributes[7] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "AbsoluteEOPAmplitude", "57b9d6bd-10ce-a2be-bbd7-e0d1d1bdd101", "Absolute EOP amplitude", "absolute eop amplitude [mV]");
            // User level 1. Only the envelope offset and electric probe length entries use 3.
            attributes[8] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1);
            return attributes;
        }
        /// <summary>
        /// Builds the same attributes as the amplitude entries but with eleven slots, because it
        /// adds NotVisibleAttribute and a DependencyAttribute. The unit is a constant pF, and the
        /// label key "MeasuredCapacity" differs from the method's own name.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SBS_FilteredCapacity_1_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[11];
            attributes[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DeviceReadableWritableAttribute(true, false);
            attributes[1] = new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(1833, true);
            // NotVisibleAttribute sits at index 2, which pushes every later attribute down by one
            // slot compared with SBS_AbsoluteEopAmplitude_1_Attrs. The same kind of attribute
            // therefore sits at different indices in different methods.
            attributes[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.NotVisibleAttribute();
            attributes[3] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("");
            attributes[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantFloatDefaultAttribute(0f);
            attributes[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute("6.0f");
            attributes[6] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantUnitAttribute("DeviceModelResources", "picoFarad_pF", "66634c5e-c366-3862-8741-172402f21d39", "pF", "UNIT");
            attributes[7] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule), 0.00001f);
            // The DependencyAttribute pairs the nested type SBS_FilteredCapacity_1_GlobalDep with
            // the names of the other parameters it uses, here only SB_MeasurementMode_1. The
            // strings must spell those parameter names exactly, because nothing here checks them
            // at compile time.
            attributes[8] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(SBS_FilteredCapacity_1_GlobalDep), new string[1] {
                    "SB_MeasurementMode_1"});
            // The resource key "MeasuredCapacity" and the default text "Measured capacitance" are
            // used for display. The description string at the end says "filtered capacity",
            // matching the method name instead.
            attributes[9] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "MeasuredCapacity", "e6b0b8b2-14fc-aca5-e757-6f926d7c6a80", "Measured capacitance", "filtered capacity [pF]");
            attributes[10] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1);
            return attributes;
        }
        /// <summary>
        /// Has the nine-slot layout of the amplitude entries, but uses the "6.1f" format and user
        /// level 3. It has no visibility or dependency attribute, so its unit and format stay
        /// constant.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SBS_EnvelopeOffset_1_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[9];
            attributes[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DeviceReadableWritableAttribute(true, false);
            attributes[1] = new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(1830, true);
            attributes[2] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("");
            attributes[3] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantFloatDefaultAttribute(0f);
            // One decimal place: an offset of 3.25 is displayed as "   3.2" or "   3.3", depending
            // on the rounding of the formatter.
            attributes[4] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute("6.1f");
            attributes[5] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantUnitAttribute("DeviceModelResources", "milliVolt_mV", "78655749-7b65-7963-0802-142f03fe222f", "mV", "UNIT");
            attributes[6] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule), 0.00001f);
            attributes[7] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "EnvelopeCurveOffset", "edf1cfb2-ecb7-a8bd-ece5-769a74786963", "Envelope curve offset", "offset of the envelope curve");
            // User level 3. Only this entry and SBS_ElectricProbeLength_1_Attrs use this value,
            // while every other entry here uses 1.
            attributes[8] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(3);
            return attributes;
        }
        /// <summary>
        /// The only entry that combines NotVisibleAttribute with Dynamic default, format and unit
        /// attributes. Its dependency list names three parameters, so it has eleven slots in all.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SBS_ElectricProbeLength_1_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[11];
            attributes[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DeviceReadableWritableAttribute(true, false);
            attributes[1] = new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(1827, true);
            attributes[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.NotVisibleAttribute();
            attributes[3] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("");
            // A dynamic default with the starting value 0f, in contrast to the Constant default
            // attributes used by the fixed-unit entries.
            attributes[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicFloatDefaultAttribute(0f);
            // The "6.0f" here is a dynamic starting format. SU_DecimalPlacesLength_1 appears in
            // this entry's dependency list.
            attributes[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDEditDisplayFormatAttribute("6.0f");
            attributes[6] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule), 0.00001f);
            // A dynamic unit whose resource key is "_unit" with the default text "unit", not a
            // concrete unit name. The dependency list for this entry includes SU_Length_1.
            attributes[7] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicUnitAttribute("DeviceModelResources", "_unit", "93798164-ad66-6f75-744f-8b4e2035284e", "unit", "UNIT");
            // The string array size, 3, must match the number of names in the initializer, or the
            // code does not compile. The names are passed in the order shown.
            attributes[8] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(SBS_ElectricProbeLength_1_GlobalDep), new string[3] {
                    "SU_DecimalPlacesLength_1",
                    "SU_Length_1",
                    "SB_MeasurementMode_1"});
            // The description text marks this as the interface variant of the probe length. The
            // label key matches the method name minus its prefix and suffix.
            attributes[9] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "ElectricProbeLength", "f5e0c288-f301-b9d9-d5a4-affeaae6d28f", "Electric probe length", "electric probe length (interface)");
            attributes[10] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(3);
            return attributes;
        }
        /// <summary>
        /// Same eleven-slot layout as SBS_FilteredCapacity_1_Attrs: hidden, constant unit, and
        /// dependent only on SB_MeasurementMode_1. It differs in its HART identifier, its "6.1f"
        /// format and its mV unit.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SBS_InterfaceCriteriumThreshold_1_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[11];
            attributes[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DeviceReadableWritableAttribute(true, false);
            attributes[1] = new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(1836, true);
            attributes[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.NotVisibleAttribute();
            attributes[3] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("");
            attributes[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantFloatDefaultAttribute(0f);
            attributes[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute("6.1f");
            attributes[6] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantUnitAttribute("DeviceModelResources", "milliVolt_mV", "cda5a7c9-0a7f-795f-707a-709369846b9f", "mV", "UNIT");
            attributes[7] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule), 0.00001f);
            // The dependency type here is SBS_InterfaceCriteriumThreshold_1_GlobalDep, which keeps
            // the same spelling as the method name even though the label key uses
            // "InterfaceCriterion".
            attributes[8] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(SBS_InterfaceCriteriumThreshold_1_GlobalDep), new string[1] {
                    "SB_MeasurementMode_1"});
            attributes[9] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "InterfaceCriterion", "5d3a0c07-6966-d0d7-ddc9-eaedceb1fbd2", "Interface criterion", "Criterium threshold for interface detection [mV]");
            attributes[10] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1);
            return attributes;
        }
        /// <summary>
        /// Same nine-slot layout and values as SBS_AbsoluteEopAmplitude_1_Attrs, apart from the
        /// HART identifier, the unit resource arguments and the label.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SBS_AbsoluteEchoAmplitude_1_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[9];
            attributes[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DeviceReadableWritableAttribute(true, false);
            attributes[1] = new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(1820, true);
            attributes[2] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("");
            attributes[3] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantFloatDefaultAttribute(0f);
            attributes[4] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute("6.0f");
            attributes[5] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantUnitAttribute("DeviceModelResources", "milliVolt_mV", "7441505a-b66b-747f-7667-796462627531", "mV", "UNIT");
            attributes[6] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule), 0.00001f);
            attributes[7] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "AbsoluteEchoAmplitude", "634f07bb-23f1-8dd0-f3d8-b701aad3a4f3", "Absolute echo amplitude", "absolute echo amplitude [mVdB]");
            attributes[8] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1);
            return attributes;
        }
        /// <summary>
        /// A ten-slot entry with dynamic default, format and unit, and no NotVisibleAttribute. The
        /// constraint comes before the unit here, unlike in the constant-unit entries.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SBS_MultipleEchoPosition_1_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[10];
            attributes[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DeviceReadableWritableAttribute(true, false);
            attributes[1] = new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(1982, true);
            attributes[2] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("");
            attributes[3] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicFloatDefaultAttribute(0f);
            attributes[4] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDEditDisplayFormatAttribute("6.0f");
            // Because the unit is dynamic, the constraint sits at index 5 and the unit at index 6,
            // the reverse of the constant-unit entries. Any code that reads these arrays has to
            // find attributes by type, not by position.
            attributes[5] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule), 0.00001f);
            attributes[6] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicUnitAttribute("DeviceModelResources", "_unit", "8e8e9f72-cd89-3f62-7d49-719b2d204b5c", "unit", "UNIT");
            // Depends on SU_DecimalPlacesLength_1 and SU_Length_1 but not on SB_MeasurementMode_1,
            // and carries no NotVisibleAttribute.
            attributes[7] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(SBS_MultipleEchoPosition_1_GlobalDep), new string[2] {
                    "SU_DecimalPlacesLength_1",
                    "SU_Length_1"});
            attributes[8] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "MultipleEchoPosition", "5de4b4b4-17ce-c2dd-edc8-dcd3c9c9d8f8", "Multiple echo position", "multiple echo position[mm]");
            attributes[9] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1);
            return attributes;
        }
        /// <summary>
        /// Although its name pairs it with SBS_MapEndX_1_Attrs, this entry uses a constant mV unit,
        /// a "6.1f" format and no dependency, so it has nine slots instead of ten.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SBS_MapEndY_1_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[9];
            attributes[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DeviceReadableWritableAttribute(true, false);
            attributes[1] = new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(1838, true);
            attributes[2] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("");
            attributes[3] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantFloatDefaultAttribute(0f);
            attributes[4] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute("6.1f");
            attributes[5] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantUnitAttribute("DeviceModelResources", "milliVolt_mV", "5b00e2e9-4a0e-fe07-e704-0918fce01b36", "mV", "UNIT");
            attributes[6] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule), 0.00001f);
            attributes[7] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "MapEndY", "5f6d641e-ac84-44f7-13da-1323ed02e519", "Map end Y", "Map end point y");
            attributes[8] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1);
            return attributes;
        }
        /// <summary>
        /// The only entry that is not a float: eight slots, a 16-bit unsigned default, an
        /// enumerated value list, and an enum validation rule in place of FloatMinMaxRule. It has
        /// no unit or display format attribute.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SBS_FoundTargets_1_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[8];
            attributes[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DeviceReadableWritableAttribute(true, false);
            attributes[1] = new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(1835, true);
            attributes[2] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("");
            // The literal must fit in an unsigned 16-bit range, 0 to 65535, for this constructor
            // argument.
            attributes[3] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU16DefaultAttribute(32989);
            // The allowed values come from the type FoundTargets_ENUM16, so any change to that
            // type changes what this parameter accepts and displays.
            attributes[4] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEnumeratedListAttribute(typeof(FoundTargets_ENUM16));
            // Unlike the float entries, this ConstraintAttribute takes only the rule type,
            // EDDEnumValidationRule, with no extra argument.
            attributes[5] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies.EDDEnumValidationRule));
            attributes[6] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "FoundEchoes", "867f530a-9d66-537b-8668-4e765e848192", "Found echoes", "found targets / echos");
            attributes[7] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1);
            return attributes;
        }
        /// <summary>
        /// Has the same ten-slot dynamic layout as SBS_MultipleEchoPosition_1_Attrs and
        /// SBS_EopDistance_1_Attrs, with the unit and format tied to the same two SU_ parameters.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SBS_MapEndX_1_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[10];
            attributes[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DeviceReadableWritableAttribute(true, false);
            attributes[1] = new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(1837, true);
            attributes[2] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("");
            attributes[3] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicFloatDefaultAttribute(0f);
            attributes[4] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDEditDisplayFormatAttribute("6.0f");
            attributes[5] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule), 0.00001f);
            attributes[6] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicUnitAttribute("DeviceModelResources", "_unit", "251a2227-504f-02ee-02c6-04340c1930e8", "unit", "UNIT");
            attributes[7] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(SBS_MapEndX_1_GlobalDep), new string[2] {
                    "SU_DecimalPlacesLength_1",
                    "SU_Length_1"});
            // The resource key "PresentMapping" and default text "Present mapping" are what a user
            // sees. Only the description string "Map end point x" follows the method name.
            attributes[8] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "PresentMapping", "627e594c-a38e-5f45-744b-838c5b69e519", "Present mapping", "Map end point x");
            attributes[9] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1);
            return attributes;
        }
        /// <summary>
        /// Same layout and dependency names as SBS_MapEndX_1_Attrs. The two differ only in their
        /// HART identifier, the unit resource arguments, the dependency type and the label.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SBS_EopDistance_1_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[10];
            attributes[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DeviceReadableWritableAttribute(true, false);
            attributes[1] = new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(1831, true);
            attributes[2] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("");
            attributes[3] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicFloatDefaultAttribute(0f);
            attributes[4] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDEditDisplayFormatAttribute("6.0f");
            attributes[5] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule), 0.00001f);
            attributes[6] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicUnitAttribute("DeviceModelResources", "_unit", "735b8427-4f4a-312b-2424-0824fce01b3e", "unit", "UNIT");
            // The dependency type SBS_EopDistance_1_GlobalDep is a separate nested type, even
            // though it is given the same two names as the other length-based entries.
            attributes[7] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(SBS_EopDistance_1_GlobalDep), new string[2] {
                    "SU_DecimalPlacesLength_1",
                    "SU_Length_1"});
            attributes[8] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "EopDistance", "776b2538-838f-534a-7c4d-82937767881d", "Eop distance", "EOP Distance");
            attributes[9] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1);
            return attributes;
        }
        /// <summary>
        /// Same eleven-slot layout as SBS_FilteredCapacity_1_Attrs and
        /// SBS_InterfaceCriteriumThreshold_1_Attrs: hidden, constant mV unit, "6.0f" format, and
        /// dependent only on SB_MeasurementMode_1.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SBS_RelativeInterfaceAmplitude_1_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[11];
            attributes[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DeviceReadableWritableAttribute(true, false);
            attributes[1] = new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(1846, true);
            attributes[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.NotVisibleAttribute();
            attributes[3] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("");
            attributes[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantFloatDefaultAttribute(0f);
            attributes[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute("6.0f");
            attributes[6] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantUnitAttribute("DeviceModelResources", "milliVolt_mV", "9bd1b6a1-ad78-4470-7476-77a9785d8f9c", "mV", "UNIT");
            attributes[7] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule), 0.00001f);
            attributes[8] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(SBS_RelativeInterfaceAmplitude_1_GlobalDep), new string[1] {
                    "SB_MeasurementMode_1"});
            attributes[9] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "RelativeInterfaceAmplitude", "4c0429f6-465d-271e-4f52-603f53f1c700", "Relative interface amplitude", "relative interface amplitude [mV]");
            attributes[10] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1);
            return attributes;
        }
        /// <summary>
        /// The last of the nine-slot constant-unit entries, with the same shape as
        /// SBS_AbsoluteEchoAmplitude_1_Attrs. It keeps the 0f default, the "6.0f" format, the mV
        /// unit and user level 1.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SBS_RelativeEchoAmplitude_1_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[9];
            attributes[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DeviceReadableWritableAttribute(true, false);
            attributes[1] = new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(1845, true);
            attributes[2] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("");
            attributes[3] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantFloatDefaultAttribute(0f);
            attributes[4] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute("6.0f");
            attributes[5] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantUnitAttribute("DeviceModelResources", "milliVolt_mV", "7441505a-b67c-7778-686f-6d6662627531", "mV", "UNIT");
            attributes[6] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule), 0.00001f);
            attributes[7] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "RelativeEchoAmplitude", "5c410faf-25f1-9ed3-ecca-bff4acd3b5f6", "Relative echo amplitude", "relative echo amplitude [mVdB]");
            attributes[8] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1);
            // Returns the newly built array. Because a new one is created on each call, changes a
            // caller makes to it do not affect later calls.
            return attributes;
        }
    }
}
