/*
 * Builds, one menu at a time, the arrays of decorator attributes that describe the menus of an
 * online HART session object: display style, access setting, item list, label, user-level gate
 * and, for some, dependencies. Each private static method allocates a fixed-size array, fills
 * every slot with fresh attribute instances in a fixed order and returns it, so each call yields a
 * new array that no other call shares. Most menus take a constant item list. The advanced
 * diagnostics and output menus take a dynamic list driven by a dependency type and parameter
 * paths. The SIL sequence menu links its dynamic list to a sequence dependency through a shared
 * container name.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x {
    using global::CoDIA.Extension.Frameworks.DataObjects.Framework;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
    using global::CoDIA.Extension.EDDDataTypes;
    using global::CoDIA.Extension.Frameworks.DataObjects.Attributes;
    using System.ComponentModel.Design;
    using System.ComponentModel.Design.Serialization;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints;
    using global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
    using global::CoDIA.Extension.Frameworks.DataObjects;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects;
    using global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART;

    public partial class DatasetOnlineMenuContainer : HARTOnlineSessionBase {
        
        /// <summary>
        /// Attributes for the current output 2 menu, a vertical menu with a fixed item list. The
        /// slot order used here, constraint, style, access, value list, label, then user-level
        /// validity, recurs in every method below, with dependency and printing attributes placed
        /// between the value list and the label where present.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_CurrentOutput2_1443181729_1527585532_1_Attrs () {
            // The array length must equal the number of slots filled below. An extra assignment
            // throws IndexOutOfRangeException, and an unfilled slot is left null in the returned
            // array.
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] ret = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            // Marks the data object as an EDD menu. It comes first in every method here, ahead of
            // the attributes that shape the menu.
            ret[0] = new EDDMenuConstraintAttribute();
            ret[1] = new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.VerticalMenu);
            // Passes the default value of EnumMenuMethodAccess, the member whose underlying value
            // is zero, rather than naming a member. Every method in this class does the same.
            ret[2] = new ConstantEDDMenuAccessAttribute(default(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess));
            // The constant value list takes only the type of the item list class, so the menu's
            // entries come from that type and do not change at run time.
            ret[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_CurrentOutput2_1443181729_1527585532_1_MenuItemsList));
            // The label pairs the "DeviceModelResources" set and key "CurrentOutputXY_2" with an
            // identifier string and literal label and description text. Changing the key or the
            // identifier string alters the resource lookup, not only the text shown.
            ret[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "CurrentOutputXY_2", "fcfcb2cd-e3b5-95b5-a98b-b0eb98a1d4a8", "Current output 2", "no description available");
            // Validity is gated on user level 1 against _String_Parameters_LocalUserLevel. Most
            // menus in this class use 1, and those built with 2 are the advanced diagnostics menus
            // and the configuration backup display.
            ret[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return ret;
        }
        
        /// <summary>
        /// Attributes for the first advanced diagnostics menu. Its array holds seven slots, not
        /// six, because a dependency attribute follows the dynamic value list.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_AdvancedDiagnostics_1451794502_2062307054_1_Attrs () {
            // Seven slots: constraint, style, access, dynamic value list, dependency, label and
            // user level. Adding or removing one means changing this length as well.
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] ret = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[7];
            ret[0] = new EDDMenuConstraintAttribute();
            ret[1] = new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.VerticalMenu);
            ret[2] = new ConstantEDDMenuAccessAttribute(default(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess));
            // A dynamic value list gets the item list type plus two boolean arrays. Both carry the
            // same four-entry pattern, true then three false. Any change to the item count in the
            // list type would need matching changes here, in both arrays and in the same
            // positions.
            ret[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDMenuValueListAttribute(typeof(Online_AdvancedDiagnostics_1451794502_2062307054_1_MenuItemsList), new bool[] {
                        true,
                        false,
                        false,
                        false}, new bool[] {
                        true,
                        false,
                        false,
                        false});
            // Ties the item list to the dependency type and to the parameter path
            // "Parameters.DIAG_InputSelectorAnalogInput_1". The path is a plain string, so
            // renaming that parameter needs this literal updated by hand; the compiler will not
            // flag it.
            ret[4] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(Online_AdvancedDiagnostics_1451794502_2062307054_1_MenuItemsList_GlobalDep), "Parameters.DIAG_InputSelectorAnalogInput_1");
            ret[5] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "AdvancedDiagnosticsXY_1", "18292550-633b-503a-16e0-c1cd98819cc2", "Advanced diagnostics 1", "no description available");
            // User level 2, higher than the level 1 used by the basic menus in this class.
            ret[6] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel);
            return ret;
        }
        
        /// <summary>
        /// Mirrors the first advanced diagnostics menu for the second instance. The item list type,
        /// dependency type, parameter path suffix _2, label key, identifier string and label text
        /// all change together, while the boolean patterns and user level stay the same.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_AdvancedDiagnostics_1451794502_2062307054_2_Attrs () {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] ret = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[7];
            ret[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            ret[1] = new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.VerticalMenu);
            ret[2] = new ConstantEDDMenuAccessAttribute(default(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess));
            ret[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDMenuValueListAttribute(typeof(Online_AdvancedDiagnostics_1451794502_2062307054_2_MenuItemsList), new bool[] {
                        true,
                        false,
                        false,
                        false}, new bool[] {
                        true,
                        false,
                        false,
                        false});
            // The dependency watches "Parameters.DIAG_InputSelectorAnalogInput_2". Mixing it up
            // with the _1 path would make this menu follow the first input's selector.
            ret[4] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(Online_AdvancedDiagnostics_1451794502_2062307054_2_MenuItemsList_GlobalDep), "Parameters.DIAG_InputSelectorAnalogInput_2");
            // The identifier string differs from the first instance's, so each menu resolves its
            // own label resource even though both share the "DeviceModelResources" set.
            ret[5] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "AdvancedDiagnosticsXY_2", "18292550-633b-503a-16e0-c2cd98819cc2", "Advanced diagnostics 2", "no description available");
            ret[6] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel);
            return ret;
        }
        
        /// <summary>
        /// Attributes for the first display page. The DisplayMenu style sets it apart from the
        /// vertical menus above. Its item list is constant, so no dependency slot is needed and six
        /// slots suffice.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_DisplayPage1_1461476723_203433788_1_Attrs () {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] ret = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            ret[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            ret[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.DisplayMenu);
            ret[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(default(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess));
            ret[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_DisplayPage1_1461476723_203433788_1_MenuItemsList));
            // The description here is the literal "Tooling Page #50.1" rather than the "no
            // description available" placeholder used by most menus in this class.
            ret[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "DisplayX_1", "afd6b991-d672-3b3d-3522-31a6526b7c98", "Display 1", "Tooling Page #50.1");
            ret[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return ret;
        }
        
        /// <summary>
        /// Attributes for the SIL simulation confirmation menu, styled as a CommandList, the only
        /// menu in this class with that style. Its item list is constant.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_SILSimulationOK_1483851896_1522234352_1_Attrs () {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] ret = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            ret[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            ret[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.CommandList);
            ret[2] = new ConstantEDDMenuAccessAttribute(default(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess));
            ret[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_SILSimulationOK_1483851896_1522234352_1_MenuItemsList));
            // Reuses the label key "SILWHGConfirmation" and text that the SIL sequence menu also
            // uses, but with a different identifier string, so the two menus keep separate label
            // identities.
            ret[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "SILWHGConfirmation", "443ca9ab-eb94-6084-817f-a1e9ca98bcf4", "SIL/WHG confirmation", "no description available");
            ret[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return ret;
        }
        
        /// <summary>
        /// Attributes for the diagnostics page, a display menu with a constant item list and user
        /// level 1, following the same six-slot layout as the other display pages.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_DiagnosticsPage_1506925551_862378087_1_Attrs () {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] ret = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            ret[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            ret[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.DisplayMenu);
            ret[2] = new ConstantEDDMenuAccessAttribute(default(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess));
            ret[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_DiagnosticsPage_1506925551_862378087_1_MenuItemsList));
            ret[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "DiagnosticsX", "cbd8dcdc-13b8-b293-8b96-97716a41647a", "Diagnostics", "no description available");
            ret[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return ret;
        }
        
        /// <summary>
        /// Attributes for the basic setup page: a display menu, a constant item list, user level 1.
        /// Its description is literal text passed to the label unchanged.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_BasicSetupPage_1515927684_1121424190_1_Attrs () {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] ret = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            ret[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            ret[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.DisplayMenu);
            ret[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(default(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess));
            ret[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_BasicSetupPage_1515927684_1121424190_1_MenuItemsList));
            ret[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "BasicSetup", "d4f0dccb-c8a1-a6b0-9b13-1f646b467155", "Basic setup", "Toolin Page #3");
            ret[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return ret;
        }
        
        /// <summary>
        /// Attributes for the advanced setup page, with the same six-slot display-menu layout as
        /// basic setup. Only the item list type and the label strings differ.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_AdvancedSetupPage_1519792463_1645818079_1_Attrs () {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] ret = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            ret[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            ret[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.DisplayMenu);
            ret[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(default(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess));
            ret[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_AdvancedSetupPage_1519792463_1645818079_1_MenuItemsList));
            ret[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "AdvancedSetup", "c0e59fce-22d0-d0a1-8a84-83d0c7a1a76e", "Advanced setup", "Tooling Page #7");
            ret[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return ret;
        }
        
        /// <summary>
        /// Attributes for the SIL sequence dialog, the largest array here with eight slots. It is
        /// the only method that adds a sequence dependency and a not-printable marker.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_SILSequence_1522234352_1645818079_1_Attrs () {
            // Eight slots: constraint, style, access, sequence dependency, dynamic value list,
            // not-printable marker, label and user level.
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] ret = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[8];
            ret[0] = new EDDMenuConstraintAttribute();
            // Uses DialogMenu, the only method in this class with that style.
            ret[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.DialogMenu);
            ret[2] = new ConstantEDDMenuAccessAttribute(default(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess));
            // The sequence dependency names a container string, a sequence dependency type and a
            // long run of parameter path strings. They are passed in the order shown, and every
            // path is a literal that must match its parameter name exactly.
            ret[3] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.SequenceDependencyAttribute("Sequence_SILSequence_1522234352_1645818079_1_Container", typeof(Online_SILSequence_1522234352_1645818079_1_SequenceDep), "Parameters.STD_SWOptionActiveOverview_1", "Parameters.SIL_SILState_1", "Parameters.STD_ResetWriteProtection_1", "Parameters.SIL_Commissioning_1", "Parameters.SIL_Prepare_1", "Parameters.SIL_SimulationOK_1", "Parameters.SIL_CharacterTestString_1", "Parameters.SIL_ConfirmCharacterTest_1", "Parameters.SIL_ConfirmLEEmpty_1", "Parameters.SIL_ReadBackLEEmpty_1", "Parameters.SIL_ReadBackLEFull_1", "Parameters.SIL_ConfirmLEFull_1", "Parameters.SIL_ConfirmSBMeasurementMode_1", "Parameters.SIL_ReadBackSBMeasurementModeEnum_1", "Parameters.SB_MeasurementMode_1", "Parameters.SIL_ConfirmCOInputSelector_1", "Parameters.SIL_ReadBackCOInputSelectorEnum_1", "Parameters.SB_MediumType_1", "Parameters.SIL_ReadBackSBTankTypeEnum_1", "Parameters.SIL_ConfirmSBTankType_1", "Parameters.SIL_ReadBackSBBinTypeEnum_1", "Parameters.SIL_ConfirmSBBinType_1", "Parameters.SIL_ConfirmSBProcessProperty_1", "Parameters.SIL_ReadBackSBProcessPropertyEnum_1", "Parameters.SIL_ConfirmSBSpecialProcessCondition_1", "Parameters.SIL_ReadBackSBSpecProcConditionEnum_1", "Parameters.SIL_ConfirmSBPresentProbeLengthDrag_1", "Parameters.SIL_ReadBackSBPresentProbeLengthDrag_1", "Parameters.SIL_ConfirmSBTankFullnessProperty_1", "Parameters.SIL_ReadBackSBTankFullnessPropEnum_1", "Parameters.SIL_ConfirmSBTubeDiameter_1", "Parameters.SIL_ReadBackSBTubeDiameter_1", "Parameters.SIL_ReadBackSBUpperMediumFixDC_1", "Parameters.SIL_ConfirmSBUpperMediumFixDC_1", "Parameters.SIL_ConfirmSBUpperMediumFixDCRange_1", "Parameters.SIL_ReadBackSBUpperMedFixDCRngEnum_1", "Parameters.SIL_ConfirmFunctionTest_1", "Parameters.SIL_WrongSafetyCode_1");
            // This dynamic value list finds its items by the same container name string passed to
            // the sequence dependency one slot earlier, so the two literals must stay identical.
            // Unlike the other dynamic lists here, it takes no boolean arrays.
            ret[4] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDMenuValueListAttribute("Sequence_SILSequence_1522234352_1645818079_1_Container", typeof(Online_SILSequence_1522234352_1645818079_1_MenuItemsList));
            // Marks the sequence menu as not printable; no other menu in this class carries this
            // attribute.
            ret[5] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NotPrintableAttribute();
            // Shares the label key and text with the SIL simulation confirmation menu but uses its
            // own identifier string.
            ret[6] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "SILWHGConfirmation", "b98e87ac-e7ba-828d-7e7b-b60ce5c6517f", "SIL/WHG confirmation", "no description available");
            ret[7] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return ret;
        }
        
        /// <summary>
        /// Attributes for the output menu, a vertical menu whose items depend on two parameters.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_Output_1527585532_2144664700_1_Attrs () {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] ret = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[7];
            ret[0] = new EDDMenuConstraintAttribute();
            ret[1] = new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.VerticalMenu);
            ret[2] = new ConstantEDDMenuAccessAttribute(default(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess));
            // The two boolean arrays here have three entries each and are all false, unlike the
            // four-entry arrays of the advanced diagnostics menus. Their length is tied to this
            // menu's own item list.
            ret[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDMenuValueListAttribute(typeof(Online_Output_1527585532_2144664700_1_MenuItemsList), new bool[] {
                        false,
                        false,
                        false}, new bool[] {
                        false,
                        false,
                        false});
            // One dependency attribute lists two parameter paths,
            // "Parameters.CurrentOutput_ActInstance" and
            // "Parameters.PulseFrequencyState_ActInstance". The dependency type is given both
            // strings in that order.
            ret[4] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(Online_Output_1527585532_2144664700_1_MenuItemsList_GlobalDep), "Parameters.CurrentOutput_ActInstance", "Parameters.PulseFrequencyState_ActInstance");
            ret[5] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "OutputX", "484c4240-7448-735a-7367-7ca2642ad5f6", "Output", "no description available");
            ret[6] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return ret;
        }
        
        /// <summary>
        /// Attributes for the HART information menu: a vertical style, a constant item list, user
        /// level 1 and no dependency, so six slots.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_HARTInfo_1532279793_1342548974_1_Attrs () {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] ret = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            ret[0] = new EDDMenuConstraintAttribute();
            ret[1] = new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.VerticalMenu);
            ret[2] = new ConstantEDDMenuAccessAttribute(default(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess));
            ret[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_HARTInfo_1532279793_1342548974_1_MenuItemsList));
            ret[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "InformationX", "bab1b2ab-d44a-171d-4110-749a9c724057", "Information", "no description available");
            ret[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return ret;
        }
        
        /// <summary>
        /// Attributes for the first sensor diagnostics page, a display menu whose description is
        /// the literal "Tooling Page #61.1".
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_SensorDiagnosticPage1_1541173751_909520204_1_Attrs () {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] ret = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            ret[0] = new EDDMenuConstraintAttribute();
            ret[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.DisplayMenu);
            ret[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(default(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess));
            ret[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_SensorDiagnosticPage1_1541173751_909520204_1_MenuItemsList));
            ret[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "SensorDiagnosticsX_1", "212f2710-6a33-233a-0b8d-db8fc09ca5d1", "Sensor diagnostics 1", "Tooling Page #61.1");
            ret[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return ret;
        }
        
        /// <summary>
        /// Attributes for the configuration backup display. It is a vertical menu with a constant
        /// list, yet it needs user level 2, the only menu with a constant item list gated at that
        /// level.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_ConfigurationBackupDisplay_1557658667_1645818079_1_Attrs () {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] ret = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            ret[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            ret[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.VerticalMenu);
            ret[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(default(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess));
            ret[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_ConfigurationBackupDisplay_1557658667_1645818079_1_MenuItemsList));
            ret[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "ConfigurationBackupDisplay", "8da06362-cd12-2b14-b1ea-356281423a5e", "Configuration backup display", "no description available");
            // Level 2 places this menu behind the same user-level threshold as the advanced
            // diagnostics menus.
            ret[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel);
            return ret;
        }
        
        /// <summary>
        /// Attributes for the gas phase compensation page, the last display menu here. It has a
        /// constant item list, user level 1 and the literal description "Tooling Page #60".
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_GasPhaseCompensationPage_1563372614_92363465_1_Attrs () {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] ret = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            ret[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            ret[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.DisplayMenu);
            ret[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(default(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess));
            // The item list type is fixed at build time, so adding entries means editing the list
            // type, not this method.
            ret[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_GasPhaseCompensationPage_1563372614_92363465_1_MenuItemsList));
            ret[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "GasPhaseCompensation", "251f2016-4a2d-2a35-1719-1911e9b6afa5", "Gas phase compensation", "Tooling Page #60");
            ret[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return ret;
        }
    }
}
