/*
 * Builds the arrays of decorator attributes that describe a set of device parameters: how each is
 * reached over HART, its default, its range or enumeration, its validation rule, the other
 * parameters it depends on or refreshes, its labels and help, and its user level. Each private
 * static method allocates a new fixed-size array, fills every slot in order with newly constructed
 * attribute objects and returns it, so each call yields a separate array. The methods share no
 * state with each other. Apart from literals, the only class member they read is
 * _String_UpDownloadDatasetParameter, which is passed to the dataset affinity attributes.
 * Parameters are linked to one another only through name strings in the dependency and refresh
 * attributes.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x {
    
    
    public partial class DatasetParameterContainer : global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectContainerBase {
        /// <summary>
        /// Sensor_ActInstance_Attrs and the Display and SystemUnit methods below build the same
        /// four-entry layout. They differ only in the first CommunicationConfigHARTAttribute
        /// argument: 11 here, 23 for Display and 22 for SystemUnit. Unlike the parameter methods
        /// further down, they carry no label, enumeration, help or user level.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Sensor_ActInstance_Attrs() {
            // The array length has to match the number of assigned slots. A fifth assignment would
            // throw IndexOutOfRangeException when the method runs. An unassigned extra slot would
            // be returned as null.
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] temp_attrs = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[4];
            temp_attrs[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DeviceReadableWritableAttribute(true, false);
            temp_attrs[1] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            temp_attrs[2] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU32DefaultAttribute(1);
            // Only the three ActInstance methods use this four-argument form of
            // CommunicationConfigHARTAttribute. Every other method passes a single number, and
            // CO_OutStatus_1 adds a second argument of true.
            temp_attrs[3] = new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(11, 0, 0xffff, 4);
            return temp_attrs;
        }
        
        /// <summary>
        /// Same four attributes as Sensor_ActInstance_Attrs, with the same argument values, except
        /// that the HART configuration starts with 23 instead of 11.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Display_ActInstance_Attrs() {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] temp_attrs = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[4];
            temp_attrs[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DeviceReadableWritableAttribute(true, false);
            temp_attrs[1] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            temp_attrs[2] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU32DefaultAttribute(1);
            temp_attrs[3] = new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(23, 0, 0xffff, 4);
            return temp_attrs;
        }
        
        /// <summary>
        /// Same four attributes as the other ActInstance methods, with the HART configuration
        /// starting with 22. Keep these three methods in step if the shared layout changes.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SystemUnit_ActInstance_Attrs() {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] temp_attrs = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[4];
            temp_attrs[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DeviceReadableWritableAttribute(true, false);
            temp_attrs[1] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            temp_attrs[2] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU32DefaultAttribute(1);
            temp_attrs[3] = new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(22, 0, 0xffff, 4);
            return temp_attrs;
        }
        
        /// <summary>
        /// CO_MeasuringMode_1 is an enumerated parameter with eleven entries. Its allowed values
        /// come from CurrentMeasuringMode_ENUM16 and are checked by EDDEnumValidationRule. It is
        /// marked NotVisibleAttribute and is tied to the up/download dataset with affinity 7.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] CO_MeasuringMode_1_Attrs() {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] temp_attrs = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[11];
            temp_attrs[0] = new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(182);
            temp_attrs[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.NotVisibleAttribute();
            temp_attrs[2] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("CO_MeasuringMode_1_1.html");
            // The default is a raw unsigned 16-bit number, not an enum member. Editing
            // CurrentMeasuringMode_ENUM16 therefore does not update this value, and the two have
            // to be kept consistent by hand.
            temp_attrs[3] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU16DefaultAttribute(33106);
            temp_attrs[4] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEnumeratedListAttribute(typeof(CurrentMeasuringMode_ENUM16));
            temp_attrs[5] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies.EDDEnumValidationRule));
            // Dependency targets are plain strings that the compiler does not check. Renaming
            // CO_OperatingMode_1 or STD_LockingState_1 elsewhere leaves stale names here and in
            // every other method that lists them. CO_MeasuringMode_1_GlobalDep is the type handed
            // to the dependency attribute.
            temp_attrs[6] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(CO_MeasuringMode_1_GlobalDep), "CO_OperatingMode_1", "STD_LockingState_1");
            // Most parameters in this group pass 7 as the first affinity argument. CO_ZoomMode_1
            // and CO_Input20mA_1 pass 3, and CO_AdjustMode_1, CO_OutStatus_1 and
            // CO_SimulationValue_1 have no affinity attribute.
            temp_attrs[7] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DatasetAffinityAttribute(7, _String_UpDownloadDatasetParameter);
            // The label and the help entry below use different resource keys ("MeasuringMode" and
            // "MeasuringModeOutput_TT") and different identifier strings, but pass the same final
            // text.
            temp_attrs[8] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "MeasuringMode", "dad64317-a95b-6859-8980-899171714f98", "Measuring mode", "Measuring mode (standard, symmetry, pulsating flow, inverse)");
            temp_attrs[9] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpAttribute("DeviceModelResources", "MeasuringModeOutput_TT", "cf9e96c9-f501-d4dc-e1ce-779b5f419d8d", "Select measuring mode for output", "Measuring mode (standard, symmetry, pulsating flow, inverse)");
            // UserLevelAttribute(1, 2) appears on most parameters here. CO_AdjustMode_1 uses the
            // one-argument form with 3, and CO_OutStatus_1 uses UserLevelValidityAttribute(3)
            // instead.
            temp_attrs[10] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(1, 2);
            return temp_attrs;
        }
        
        /// <summary>
        /// CO_PowerOnMode_1 follows the same order as CO_MeasuringMode_1 but has no
        /// ConstantHelpAttribute. It therefore has ten slots, with the user level moved to index 9.
        /// Its values come from PowerOnMode_ENUM16 and are checked by EDDEnumValidationRule.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] CO_PowerOnMode_1_Attrs() {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] temp_attrs = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[10];
            temp_attrs[0] = new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(193);
            temp_attrs[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.NotVisibleAttribute();
            temp_attrs[2] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("CO_PowerOnMode_1_1.html");
            // As with the other enumerated parameters, the default is given as a raw 16-bit
            // number, so it is not updated if PowerOnMode_ENUM16 changes.
            temp_attrs[3] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU16DefaultAttribute(32972);
            temp_attrs[4] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEnumeratedListAttribute(typeof(PowerOnMode_ENUM16));
            temp_attrs[5] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies.EDDEnumValidationRule));
            temp_attrs[6] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(CO_PowerOnMode_1_GlobalDep), "CO_OperatingMode_1", "STD_LockingState_1");
            temp_attrs[7] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DatasetAffinityAttribute(7, _String_UpDownloadDatasetParameter);
            temp_attrs[8] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "StartUpMode", "713d4339-be72-7f82-5d78-419c4677191f", "Start-up mode", "Output current during power-on (min, max, custom)");
            temp_attrs[9] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(1, 2);
            return temp_attrs;
        }
        
        /// <summary>
        /// CO_AdjustMode_1 places NotPersistentAttribute first, which shifts the HART configuration
        /// to index 1. It is not marked NotVisibleAttribute and has no dataset affinity. It depends
        /// only on STD_LockingState_1 and needs user level 3.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] CO_AdjustMode_1_Attrs() {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] temp_attrs = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[10];
            temp_attrs[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NotPersistentAttribute();
            temp_attrs[1] = new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(175);
            temp_attrs[2] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("");
            // 33004 is also the default for CO_ZoomMode_1, although that parameter draws its
            // values from OffOn_ENUM16 rather than CurrentAdjustMode_ENUM16. Each number has to be
            // checked against its own enumeration.
            temp_attrs[3] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU16DefaultAttribute(33004);
            temp_attrs[4] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEnumeratedListAttribute(typeof(CurrentAdjustMode_ENUM16));
            temp_attrs[5] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies.EDDEnumValidationRule));
            temp_attrs[6] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(CO_AdjustMode_1_GlobalDep), "STD_LockingState_1");
            // The refresh list names CO_AdjustMode_1 itself first, followed by the simulation and
            // trim parameters. CO_SimulationValue_1 in turn lists CO_AdjustMode_1 as a dependency,
            // so a rename has to be made in both places.
            temp_attrs[7] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.RefreshParametersAttribute("CO_AdjustMode_1", "CO_SimulationMode_1", "CO_SimulationValue_1", "LE_SimulatMode_1", "LE_SimulatValue_1", "CO_TrimValueHi_1", "CO_TrimValueLo_1");
            temp_attrs[8] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "TrimX", "436b3858-b36f-5a01-1809-190c04071a19", "Trim", "Adjust mode for process-specific re-calibration");
            temp_attrs[9] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(3);
            return temp_attrs;
        }
        
        /// <summary>
        /// CO_FixedValue_1 is a float parameter in mA with twelve entries. Its default of 4.0F
        /// equals the lower bound of its 4.0 to 22.5 range, so the default sits exactly on the edge
        /// that FloatMinMaxRule checks.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] CO_FixedValue_1_Attrs() {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] temp_attrs = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[12];
            temp_attrs[0] = new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(179);
            temp_attrs[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.NotVisibleAttribute();
            temp_attrs[2] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("CO_FixedValue_1_1.html");
            // If the range is narrowed, keep this default inside it. Otherwise the constant
            // default would fall outside its own ConstantRangeAttribute.
            temp_attrs[3] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantFloatDefaultAttribute(4.0F);
            temp_attrs[4] = new global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.ConstantRangeAttribute(4.0F, 22.5F);
            // The display format "6.2f" matches CO_SimulationValue_1, whereas CO_Input20mA_1 uses
            // "6.3f".
            temp_attrs[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute("6.2f");
            temp_attrs[6] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantUnitAttribute("DeviceModelResources", "mA_mA", "645d31f5-312a-16fb-07eb-062b13151bf9", "mA", "UNIT");
            // FloatMinMaxRule receives 1E-05F as an extra argument. All three float parameters in
            // this group pass the same value.
            temp_attrs[7] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule), 1E-05F);
            temp_attrs[8] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(CO_FixedValue_1_GlobalDep), "CO_OperatingMode_1", "STD_LockingState_1");
            temp_attrs[9] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DatasetAffinityAttribute(7, _String_UpDownloadDatasetParameter);
            temp_attrs[10] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "33_FixedCurrent", "b76b1719-a94d-7087-6d5e-3e95738a7f87", "Fixed current (33)", "Value of fixed output current");
            temp_attrs[11] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(1, 2);
            return temp_attrs;
        }
        
        /// <summary>
        /// CO_OutStatus_1 has seven entries and no default, range, help or dataset affinity. Like
        /// the ActInstance methods it carries DeviceReadableWritableAttribute(true, false), and
        /// like CO_AdjustMode_1 it carries NotPersistentAttribute.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] CO_OutStatus_1_Attrs() {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] temp_attrs = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[7];
            temp_attrs[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NotPersistentAttribute();
            temp_attrs[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DeviceReadableWritableAttribute(true, false);
            // This is the only HART configuration here that passes a second argument (true)
            // together with a single number.
            temp_attrs[2] = new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(174, true);
            temp_attrs[3] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("");
            // U8MinMaxRule is applied with no range attribute beside it, unlike the float
            // parameters, which pair FloatMinMaxRule with a ConstantRangeAttribute or
            // DynamicRangeAttribute.
            temp_attrs[4] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.U8MinMaxRule));
            temp_attrs[5] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "Status", "715f5847-be85-860b-f50a-06330a1614ea", "Status", "Status of most recent output current (OutValue)");
            // UserLevelValidityAttribute(3) takes the place of the UserLevelAttribute used by the
            // other parameters.
            temp_attrs[6] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(3);
            return temp_attrs;
        }
        
        /// <summary>
        /// CO_InputSelector_1 has twelve entries and is not marked NotVisibleAttribute. It is the
        /// only enumerated parameter that uses DynamicEDDEnumeratedListAttribute instead of the
        /// constant list, and the only one with two dependency attributes:
        /// CO_InputSelector_1_GlobalDep and CO_InputSelector_1_OfflineDep. Each of these has its
        /// own name list.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] CO_InputSelector_1_Attrs() {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] temp_attrs = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[12];
            temp_attrs[0] = new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(180);
            temp_attrs[1] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("CO_InputSelector_1_1.html");
            // The raw default 32949 has to stay consistent with CurrentInputSelector_ENUM16 by
            // hand, in the same way as the other enumerated defaults.
            temp_attrs[2] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU16DefaultAttribute(32949);
            temp_attrs[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDEnumeratedListAttribute(typeof(CurrentInputSelector_ENUM16));
            temp_attrs[4] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies.EDDEnumValidationRule));
            temp_attrs[5] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(CO_InputSelector_1_GlobalDep), "SB_MeasurementMode_1", "STD_LockingState_1");
            // The refresh list includes CO_Input20mA_1, and CO_Input20mA_1 lists
            // CO_InputSelector_1 among its dependencies. The offline dependency below also names
            // CO_Input20mA_1. Renaming either parameter therefore means editing both methods.
            temp_attrs[6] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.RefreshParametersAttribute("CO_Input04mA_1", "CO_Input20mA_1", "CO_InputSelector_1", "HO_PVassign_1", "HO_PVSelector_1", "HO_PvValue_1");
            // SB_PresentProbeLengthDrag_1 appears only in this offline dependency, not in the
            // global one above, which uses SB_MeasurementMode_1 and STD_LockingState_1.
            temp_attrs[7] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(CO_InputSelector_1_OfflineDep), "HO_PVSelector_1", "CO_Input20mA_1", "SB_PresentProbeLengthDrag_1");
            temp_attrs[8] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DatasetAffinityAttribute(7, _String_UpDownloadDatasetParameter);
            temp_attrs[9] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "AssignCurrentOutputX", "eff2928c-1ebb-f4ee-d971-6667767a8a93", "Assign current output", "Select an input quantity for CurrentOutput block");
            temp_attrs[10] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpAttribute("DeviceModelResources", "AssignCurrentOutput_TT", "eb9e96c9-e518-f5d4-d2ab-4da0687c98a2", "Select process variable for current output", "Select an input quantity for CurrentOutput block");
            temp_attrs[11] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(1, 2);
            return temp_attrs;
        }
        
        /// <summary>
        /// CO_ZoomMode_1 is an eleven-entry on/off parameter using OffOn_ENUM16. It depends on
        /// CO_OperatingMode_1 and STD_LockingState_1 and uses dataset affinity 3 rather than 7.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] CO_ZoomMode_1_Attrs() {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] temp_attrs = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[11];
            temp_attrs[0] = new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(188);
            temp_attrs[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.NotVisibleAttribute();
            temp_attrs[2] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("CO_ZoomMode_1_1.html");
            temp_attrs[3] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU16DefaultAttribute(33004);
            temp_attrs[4] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEnumeratedListAttribute(typeof(OffOn_ENUM16));
            temp_attrs[5] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies.EDDEnumValidationRule));
            temp_attrs[6] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(CO_ZoomMode_1_GlobalDep), "CO_OperatingMode_1", "STD_LockingState_1");
            // Refreshes CO_Input04mA_1 and CO_Input20mA_1. CO_Input20mA_1 also lists CO_ZoomMode_1
            // as a dependency, so the link between the two exists in both directions.
            temp_attrs[7] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.RefreshParametersAttribute("CO_Input04mA_1", "CO_Input20mA_1");
            temp_attrs[8] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter);
            temp_attrs[9] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "TurnDown", "66815654-8e8a-8474-10e2-1423f902e519", "Turn down", " On  activates zoom ( Stromlupe )");
            temp_attrs[10] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(1, 2);
            return temp_attrs;
        }
        
        /// <summary>
        /// CO_Input20mA_1 has thirteen entries, the most in this group. It is the only float
        /// parameter here whose default, range and unit use the Dynamic attribute variants instead
        /// of the Constant ones.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] CO_Input20mA_1_Attrs() {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] temp_attrs = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[13];
            temp_attrs[0] = new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(192);
            temp_attrs[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.NotVisibleAttribute();
            temp_attrs[2] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("CO_Input20mA_1_1.html");
            // The dynamic default starts at 0F.
            temp_attrs[3] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicFloatDefaultAttribute(0F);
            // The starting range spans the whole float type, from System.Single.MinValue to
            // System.Single.MaxValue, so FloatMinMaxRule rejects nothing until the range is
            // changed.
            temp_attrs[4] = new global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.DynamicRangeAttribute(System.Single.MinValue, System.Single.MaxValue);
            temp_attrs[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute("6.3f");
            temp_attrs[6] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule), 1E-05F);
            // The unit uses the generic "_unit" key, not the "mA_mA" key of the fixed-unit float
            // parameters.
            temp_attrs[7] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicUnitAttribute("DeviceModelResources", "_unit", "79162f27-8055-efe6-10d6-04effc252a32", "unit", "UNIT");
            // This is the longest dependency list here, with fourteen parameter names, including
            // CO_InputSelector_1 and CO_ZoomMode_1. Both of those name this parameter back, so all
            // three methods must be kept in step when renaming.
            temp_attrs[8] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(CO_Input20mA_1_GlobalDep), "LE_CstOutputUnit_1", "LE_EmptyScale_1", "LE_FullScale_1", "CO_InputSelector_1", "SU_Length_1", "CO_OperatingMode_1", "SB_PresentProbeLengthDrag_1", "STD_LockingState_1", "SU_CustomVolumeOffset_1", "SU_CustomVolumeScale_1", "SU_Temperature_1", "DIAG_Unit_1", "DIAG_Unit_2", "CO_ZoomMode_1");
            // Uses affinity 3, the same as CO_ZoomMode_1.
            temp_attrs[9] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter);
            temp_attrs[10] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "20mAValue", "713e1453-8b60-6d73-8d6f-d6ee02e314ea", "20 mA value", "Input value that yields 20mA output current");
            temp_attrs[11] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpAttribute("DeviceModelResources", "20mAValue_TT", "37205d37-8a90-7a81-7c27-2980d106ef24", "Enter 20 mA value", "Input value that yields 20mA output current");
            temp_attrs[12] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(1, 2);
            return temp_attrs;
        }
        
        /// <summary>
        /// CO_SimulationValue_1 is a twelve-entry float parameter in mA with no dataset affinity.
        /// It depends on CO_AdjustMode_1, CO_SimulationMode_1 and STD_LockingState_1, and
        /// CO_AdjustMode_1 lists it for refresh.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] CO_SimulationValue_1_Attrs() {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] temp_attrs = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[12];
            temp_attrs[0] = new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(185);
            temp_attrs[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.NotVisibleAttribute();
            temp_attrs[2] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("CO_SimulationValue_1_1.html");
            // The default of 3.59F equals the range minimum. It is below the 4.0 lower bound of
            // CO_FixedValue_1, while the 22.5 upper bound is the same for both.
            temp_attrs[3] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantFloatDefaultAttribute(3.59F);
            temp_attrs[4] = new global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.ConstantRangeAttribute(3.59F, 22.5F);
            temp_attrs[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute("6.2f");
            // Uses the same "mA_mA" key as CO_FixedValue_1 but a different identifier string, so
            // each unit entry is tied to its own identifier.
            temp_attrs[6] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantUnitAttribute("DeviceModelResources", "mA_mA", "71655555-6f89-784d-0ff6-19280d1e122a", "mA", "UNIT");
            temp_attrs[7] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule), 1E-05F);
            temp_attrs[8] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(CO_SimulationValue_1_GlobalDep), "CO_AdjustMode_1", "CO_SimulationMode_1", "STD_LockingState_1");
            // The label and the help entry below share the final text "Simulated current value"
            // but use different keys and identifiers.
            temp_attrs[9] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "ValueCurrentOutputX_1", "d8e6cd9a-1fb9-d6cf-edc6-dac941879582", "Value current output 1", "Simulated current value");
            temp_attrs[10] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpAttribute("DeviceModelResources", "ValueCurrentOutput_TT", "dfd9a4ca-e3f9-d6e1-dac0-d26b7587878b", "Enter the current value for simulation", "Simulated current value");
            temp_attrs[11] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(1, 2);
            return temp_attrs;
        }
    }
}
