/*
 * Builds the decorator attribute arrays that describe a set of offline HART device menus. Every
 * method is static, takes no input and returns a newly allocated array. Each array holds a menu
 * constraint, a style, an access mode, an item list, a label and a user-level rule. The methods
 * share no state; the only non-type member they read is _String_Parameters_LocalUserLevel, which
 * each passes to its user-level attribute. Most arrays have six fixed slots, while the first echo
 * factor and trend methods add a dynamic item list and a dependency on a named parameter path, for
 * seven.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    public partial class DatasetMasterOfflineMenuContainer : global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.HARTOfflineDeviceModelBase
    {
        /// <summary>
        /// Returns the attributes for the level setup menu, labelled with resource key LevelX. The
        /// slot order used here is constraint, style, access, item list, label, user level, and
        /// every six-slot sibling below repeats it. A new menu copied from this method should keep
        /// that order so it stays comparable with the rest.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_LevelSetupPage_435288569_1121424190_1_Attrs()
        {
            // The array length must match the number of slots written below. A larger array would
            // return trailing null entries, and a smaller one would throw IndexOutOfRangeException
            // on the first write past its end.
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            // The constraint attribute is built with no arguments. It is identical in every method
            // of this file and always sits in slot 0.
            attributes[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            // The integer is cast straight to EnumMenuStyle, and C# does not check that a cast
            // value names a defined member. This file uses 2 for most menus and 5 for the safety
            // settings, both CurrentOutputX menus, first echo factor, envelope diagnostics and
            // trend menus.
            attributes[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute((global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle)2);
            // Access is also a cast integer, and it is 1 in every method of this file, so a menu
            // that differs here would be the first of its kind.
            attributes[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute((global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess)1);
            // A constant value list ties the menu to its item list type through typeof. If that
            // type is renamed or removed, the compiler reports the error here. The parameter paths
            // in the dependency attributes further down get no such check.
            attributes[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Offline_LevelSetupPage_435288569_1121424190_1_MenuItemsList));
            // The label takes five arguments: the resource set name, the resource key, an
            // identifier string, and two literal texts. The last text here is a page reference,
            // whereas several siblings pass the placeholder "no description available" instead.
            attributes[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "LevelX", "dbafd2e2-18fc-821d-2b37-19633e4d5f49", "Level", "Tooling Page #4a");
            // User-level validity pairs a literal level with _String_Parameters_LocalUserLevel.
            // The literal is 1 for most menus, 2 for the table and envelope diagnostics menus, and
            // 3 for the first echo factor menu.
            attributes[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            // Every slot from 0 to 5 is written above, so the array comes back without nulls.
            // Nothing caches it, so each call builds fresh attribute objects.
            return attributes;
        }
        
        /// <summary>
        /// Attribute set for the device check menu. It matches the level setup method in style,
        /// access and user level, and differs only in item list type and label values.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_PageDeviceCheck_453238662_813642739_1_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            attributes[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            attributes[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute((global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle)2);
            attributes[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute((global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess)1);
            attributes[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Offline_PageDeviceCheck_453238662_813642739_1_MenuItemsList));
            // This label pairs the key DeviceCheck with the placeholder description rather than a
            // page reference.
            attributes[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "DeviceCheck", "d09ad9e0-1a00-bd6b-8e8f-7ea84e644e40", "Device check", "no description available");
            attributes[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return attributes;
        }
        
        /// <summary>
        /// Attribute set for the first simulation menu, key SimulationX_1. The fourth simulation
        /// method below has the same style, access and user level and differs only in item list
        /// type and label.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_SimulationPage1_455046690_396879129_1_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            attributes[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            attributes[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute((global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle)2);
            attributes[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute((global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess)1);
            attributes[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Offline_SimulationPage1_455046690_396879129_1_MenuItemsList));
            attributes[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "SimulationX_1", "d9b6d6d9-28ce-b99a-9fa2-9bc0b08d4d4c", "Simulation 1", "Tooling Page #44");
            attributes[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return attributes;
        }
        
        /// <summary>
        /// Safety settings menu, key SafetySettingsX. It uses the standard six-slot layout but
        /// style value 5 instead of the more common 2.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_SafetySettingsExpert_473950043_1828870972_1_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            attributes[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            attributes[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute((global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle)5);
            attributes[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute((global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess)1);
            attributes[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Offline_SafetySettingsExpert_473950043_1828870972_1_MenuItemsList));
            attributes[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "SafetySettingsX", "2d1d190d-6b01-d0b6-bbce-be0dda95aec4", "Safety settings", "no description available");
            attributes[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return attributes;
        }
        
        /// <summary>
        /// Table menu, key Table. It is the only six-slot method with style 2 whose user-level
        /// literal is 2 rather than 1, so it is offered under a different level check than its
        /// style-2 siblings.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_LinPage_TableExpert_490039196_910944468_1_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            attributes[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            attributes[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute((global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle)2);
            attributes[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute((global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess)1);
            attributes[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Offline_LinPage_TableExpert_490039196_910944468_1_MenuItemsList));
            attributes[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "Table", "a1a9aea2-f1fd-cab3-dbd7-2f5f4f4c4a2c", "Table", "Tooling Page #11c");
            // A literal of 2 here, against 1 in the neighbouring methods, is the only setting that
            // separates this menu's user-level rule from theirs.
            attributes[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel);
            return attributes;
        }
        
        /// <summary>
        /// This is the first of a pair of current output methods that differ only in the trailing
        /// _1 or _2, the item list type, the resource key, and one character of the identifier
        /// string. Both use style 5.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_CurrentOutputX_510302513_1645818079_1_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            attributes[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            attributes[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute((global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle)5);
            attributes[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute((global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess)1);
            attributes[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Offline_CurrentOutputX_510302513_1645818079_1_MenuItemsList));
            attributes[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "CurrentOutputXY_1", "3ff7f6eb-18f5-988d-8cac-9ecbd2cf90ab", "Current output 1", "no description available");
            attributes[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return attributes;
        }
        
        /// <summary>
        /// Second of the pair, with resource key CurrentOutputXY_2 and its own _2 item list type.
        /// Its style, access and user level match the _1 method.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_CurrentOutputX_510302513_1645818079_2_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            attributes[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            attributes[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute((global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle)5);
            attributes[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute((global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess)1);
            attributes[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Offline_CurrentOutputX_510302513_1645818079_2_MenuItemsList));
            attributes[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "CurrentOutputXY_2", "3ff8f6eb-18f5-988d-8cac-9ecbd2cf90ab", "Current output 2", "no description available");
            attributes[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return attributes;
        }
        
        /// <summary>
        /// First echo factor menu, key FirstEchoFactor. It is the only method here with user-level
        /// literal 3. It is also one of two methods that build a seven-slot array with a dynamic
        /// item list and a dependency.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_FirstEchoFactor_512960353_1828870972_1_Attrs()
        {
            // Seven slots instead of six, because slot 4 holds the dependency and pushes the label
            // and user-level attributes to slots 5 and 6. Adding or removing the dependency means
            // adjusting this length and those two indexes together.
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[7];
            attributes[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            attributes[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute((global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle)5);
            attributes[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute((global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess)1);
            // Besides the item list type, the dynamic value list takes two one-element bool
            // arrays. C# initialises them to a single false each, and they are passed as built
            // with no values set.
            attributes[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDMenuValueListAttribute(typeof(Offline_FirstEchoFactor_512960353_1828870972_1_MenuItemsList), new bool[1], new bool[1]);
            // The dependency pairs the nested _GlobalDep type with the parameter path
            // Parameters.SB_MeasurementMode_1. The path is a plain string, so renaming that
            // parameter is not caught by the compiler and must be matched here by hand.
            attributes[4] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(Offline_FirstEchoFactor_512960353_1828870972_1_MenuItemsList_GlobalDep), new string[] { "Parameters.SB_MeasurementMode_1" });
            attributes[5] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "FirstEchoFactor", "f6d3b5e2-2f17-cc5c-989c-9ab794adc7b9", "First echo factor", "no description available");
            attributes[6] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(3, _String_Parameters_LocalUserLevel);
            return attributes;
        }
        
        /// <summary>
        /// Second page of current output 2, key CurrentOutputXY_2_2. It uses the standard six-slot
        /// layout with style 2 and user level 1, unlike the style-5 CurrentOutputX pair above.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_CurrentOutput2_Page2_519084924_1443181729_1_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            attributes[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            attributes[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute((global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle)2);
            attributes[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute((global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess)1);
            attributes[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Offline_CurrentOutput2_Page2_519084924_1443181729_1_MenuItemsList));
            attributes[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "CurrentOutputXY_2_2", "262c2825-0a23-08b9-450c-96eec4d384c1", "Current output 2-2", "Tooling Page #76.2");
            attributes[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return attributes;
        }
        
        /// <summary>
        /// Fourth simulation menu, key SimulationX_4. Its layout is the same as the first
        /// simulation method apart from the item list type and the label values.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_SimulationExpertPage4_544199914_1119281749_1_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            attributes[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            attributes[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute((global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle)2);
            attributes[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute((global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess)1);
            attributes[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Offline_SimulationExpertPage4_544199914_1119281749_1_MenuItemsList));
            attributes[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "SimulationX_4", "23f81506-1ed7-a6a2-b1cd-c7dae3bdc0ad", "Simulation 4", "no description available");
            attributes[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return attributes;
        }
        
        /// <summary>
        /// First of a second current output pair. It reuses resource key CurrentOutputXY_1, which
        /// the CurrentOutputX _1 method also uses, but with a different identifier string and style
        /// 2 instead of 5. Changing the resource text behind that key would therefore affect both
        /// menus.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_CurrentOutput_X_Page1_551403851_510302513_1_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            attributes[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            attributes[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute((global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle)2);
            attributes[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute((global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess)1);
            attributes[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Offline_CurrentOutput_X_Page1_551403851_510302513_1_MenuItemsList));
            // Both methods of this pair pass the same description text. Only the resource key and
            // the identifier string tell their labels apart.
            attributes[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "CurrentOutputXY_1", "28242923-3616-17a7-dfdb-c9c0f2d481be", "Current output 1", "Tooling Page #16 (CO1) or #17 (CO2)");
            attributes[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return attributes;
        }
        
        /// <summary>
        /// Second of this pair, key CurrentOutputXY_2, which the CurrentOutputX _2 method shares.
        /// Its identifier string differs from its _1 partner by one character.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_CurrentOutput_X_Page1_551403851_510302513_2_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            attributes[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            attributes[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute((global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle)2);
            attributes[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute((global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess)1);
            attributes[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Offline_CurrentOutput_X_Page1_551403851_510302513_2_MenuItemsList));
            attributes[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "CurrentOutputXY_2", "28242923-3616-17a8-dfdb-c9c0f2d481be", "Current output 2", "Tooling Page #16 (CO1) or #17 (CO2)");
            attributes[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return attributes;
        }
        
        /// <summary>
        /// Interface setup menu, key Interface. Its style, access and user level match the level
        /// setup method; only the item list type and label differ.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_InterfaceSetupPage_556967903_1121424190_1_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            attributes[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            attributes[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute((global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle)2);
            attributes[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute((global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess)1);
            attributes[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Offline_InterfaceSetupPage_556967903_1121424190_1_MenuItemsList));
            attributes[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "Interface", "93a9b9aa-1dca-c8c4-ccd5-7cc9b2ae493b", "Interface", "Tooling Page #4b");
            attributes[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return attributes;
        }
        
        /// <summary>
        /// Display 1 menu, key DisplayX_1. It uses the standard six-slot layout with style 2,
        /// access 1 and user-level literal 1.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_Display_1_559235389_1202910706_1_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            attributes[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            attributes[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute((global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle)2);
            attributes[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute((global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess)1);
            attributes[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Offline_Display_1_559235389_1202910706_1_MenuItemsList));
            attributes[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "DisplayX_1", "d7a5b78d-de9b-2a14-3433-26905c998445", "Display 1", "Tooling Page #28.1");
            attributes[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return attributes;
        }
        
        /// <summary>
        /// Sensor properties page 1, key SensorPropertiesX_1. Its settings match the display menu
        /// above, and only the item list type and label differ.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_SensorPropertiesPage1_581589623_212876754_1_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            attributes[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            attributes[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute((global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle)2);
            attributes[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute((global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess)1);
            attributes[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Offline_SensorPropertiesPage1_581589623_212876754_1_MenuItemsList));
            attributes[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "SensorPropertiesX_1", "25152725-5530-3fee-1f05-cbd4fa89c7b4", "Sensor properties 1", "Tooling Page #74.1");
            attributes[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return attributes;
        }
        
        /// <summary>
        /// Envelope diagnostics menu, key EnvelopeDiagnostics. It is the only method that combines
        /// style 5 with user-level literal 2.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_EnvelopeDiagnostics_586516959_2062307054_1_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            attributes[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            attributes[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute((global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle)5);
            attributes[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute((global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess)1);
            attributes[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Offline_EnvelopeDiagnostics_586516959_2062307054_1_MenuItemsList));
            attributes[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "EnvelopeDiagnostics", "07131218-6478-1c20-4fde-b0d2c6c28d84", "Envelope diagnostics", "no description available");
            attributes[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel);
            return attributes;
        }
        
        /// <summary>
        /// Returns the attributes for the menu whose method name says TrendExpert but whose label
        /// key is DataLogging. Like the first echo factor method, it uses seven slots, a dynamic
        /// item list and a dependency.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_TrendExpert_598200628_2062307054_1_Attrs()
        {
            // The seven-slot length follows the same reasoning as in the first echo factor method:
            // slot 4 holds the dependency and shifts the label and user level up by one.
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[7];
            attributes[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            attributes[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute((global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle)5);
            attributes[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute((global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess)1);
            // This passes the same two single-false bool arrays as the first echo factor method;
            // only the item list type differs.
            attributes[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDMenuValueListAttribute(typeof(Offline_TrendExpert_598200628_2062307054_1_MenuItemsList), new bool[1], new bool[1]);
            // The dependency names Parameters.STD_SWOptionActiveOverview_1 through the nested
            // _GlobalDep type. As with the other dependency, the path string has no compile-time
            // link to the parameter it names.
            attributes[4] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(Offline_TrendExpert_598200628_2062307054_1_MenuItemsList_GlobalDep), new string[] { "Parameters.STD_SWOptionActiveOverview_1" });
            // The label key DataLogging is the one the resource lookup uses, not the TrendExpert
            // wording of the method name.
            attributes[5] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "DataLogging", "f2e8b7a6-e4ce-9495-9d2c-1e5e308e666a", "Data logging", "no description available");
            // Unlike the first echo factor method, this seven-slot menu keeps the user-level
            // literal at 1, the same as most six-slot menus.
            attributes[6] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            // Slots 0 through 6 are all assigned above, so the seven-entry array returns without
            // null entries.
            return attributes;
        }
    }
}
