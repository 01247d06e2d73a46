/*
 * Builds the decorator attributes that describe each menu page of an online session class. Each
 * page gets a menu constraint marker, a menu style, view access, the type that lists its items, a
 * resource-backed label and a user-level validity rule. Every private static method allocates a
 * new array on each call and fills it by fixed index, so no two calls share an array. Sixteen of
 * the seventeen methods return six attributes in the same slot order. The linearization menu
 * returns seven: it adds a dependency on the parameter path Parameters.LE_CstLinType_1 and uses a
 * dynamic item list instead of a constant one.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints;
    using global::CoDIA.Extension.Frameworks.DataObjects.Attributes;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
    using global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
    using global::CoDIA.Extension.Frameworks.DataObjects;
    using global::CoDIA.Extension.Frameworks.DataObjects.Framework;
    using global::CoDIA.Extension.Frameworks.DataObjects.Constraints;
    using global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART;
    using global::CoDIA.Extension.EDDDataTypes;

    public partial class DatasetOnlineMenuContainer : global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.HARTOnlineSessionBase
    {
        #region Online_FeedThroughInfoPage_897546129_145989998_1

        /// <summary>
        /// Attributes for the feedthrough-module page: Display style, a constant item list and user
        /// level 3. Only the mainboard module page shares level 3; every other page in this file
        /// uses 1 or 2.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_FeedThroughInfoPage_897546129_145989998_1_Attrs()
        {
            // The array length must match the index assignments below. Adding an attribute without
            // enlarging the array throws IndexOutOfRangeException at runtime, and enlarging it
            // without filling the new slot leaves a null element in the returned array.
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[6];
            // Slot 0 holds the menu constraint marker in every method of this file, so the slot
            // order is the same across methods up to the value-list slot.
            attrs[0] = new EDDMenuConstraintAttribute();
            // Display is the style of this page and nine others; six pages use Table and one uses
            // Wizard.
            attrs[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Display);
            // Every menu in this file is given ViewAccess; no method sets another access value.
            attrs[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ViewAccess);
            // The item list is fixed by type: the nested type named here supplies the entries, and
            // the compiler checks this typeof reference if that type is renamed.
            attrs[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_FeedThroughInfoPage_897546129_145989998_1_MenuItemsList));
            // The five strings are a resource name, a key, a GUID-formatted identifier, display
            // text and a description. Here the description is a page reference, while nine of the
            // seventeen pages use the text "no description available".
            attrs[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "ModuleFeedThrough", "04323b2e-04d4-e0cd-b649-99dacaa2aad6", "Feedthrough module", "Tooling Page #49.4");
            // The level value 3 is passed with the shared _String_Parameters_LocalUserLevel
            // member, which every page in this file also passes; only the number differs between
            // pages.
            attrs[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(3, _String_Parameters_LocalUserLevel);
            // Each call allocates a new array and new attribute objects, so a caller that changes
            // an element affects only its own copy.
            return attrs;
        }

        #endregion
        #region Online_SensorDiagnostic_909520204_1828870972_1

        /// <summary>
        /// Sensor-diagnostics page: Table style, user level 1 and a constant item list, with the
        /// same six-slot layout as the feedthrough page.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_SensorDiagnostic_909520204_1828870972_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[6];
            attrs[0] = new EDDMenuConstraintAttribute();
            attrs[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Table);
            attrs[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ViewAccess);
            attrs[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_SensorDiagnostic_909520204_1828870972_1_MenuItemsList));
            attrs[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "SensorDiagnosticsX", "445040e0-1bea-a781-9c86-a9b7c6aeb4cc", "Sensor diagnostics", "no description available");
            attrs[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return attrs;
        }

        #endregion
        #region Online_LinearizationExpert_910944468_1828870972_1

        /// <summary>
        /// Linearization menu, the only method here with seven attributes. Its item list is
        /// dynamic, and a dependency attribute sits before the label, which moves the label to slot
        /// 5 and the user-level rule to slot 6.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_LinearizationExpert_910944468_1828870972_1_Attrs()
        {
            // The length is seven instead of six because of the dependency attribute at index 4;
            // keep it in step if either extra attribute is removed.
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[7];
            attrs[0] = new EDDMenuConstraintAttribute();
            attrs[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Table);
            attrs[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ViewAccess);
            // This is the only dynamic item list in the file. Besides the list type it takes two
            // bool arrays, identical here, each with seven entries of which only the first is
            // true.
            attrs[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDMenuValueListAttribute(typeof(Online_LinearizationExpert_910944468_1828870972_1_MenuItemsList), new bool[] { true, false, false, false, false, false, false }, new bool[] { true, false, false, false, false, false, false });
            // Links this menu to the parameter path Parameters.LE_CstLinType_1 through the
            // _GlobalDep type. The path is a plain string, so the compiler does not catch a
            // renamed parameter.
            attrs[4] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(Online_LinearizationExpert_910944468_1828870972_1_MenuItemsList_GlobalDep), new string[] { "Parameters.LE_CstLinType_1"});
            // The label sits at index 5 here because slot 4 holds the dependency.
            attrs[5] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "Linearization", "29bb85e0-01e3-e8de-b382-abe3d1aeb6cb", "Linearization", "no description available");
            // User level 1, the same as most of the other Table-style pages.
            attrs[6] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            // In this seven-element array, positions 4 to 6 do not line up with those in the
            // six-element methods.
            return attrs;
        }

        #endregion
        #region Online_Info_914140226_1828870972_1

        /// <summary>
        /// Information page: Table style, constant item list, user level 1. It has the same shape
        /// as the sensor-diagnostics and level pages and differs only in item-list type and label.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_Info_914140226_1828870972_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[6];
            attrs[0] = new EDDMenuConstraintAttribute();
            attrs[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Table);
            attrs[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ViewAccess);
            attrs[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_Info_914140226_1828870972_1_MenuItemsList));
            attrs[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "InformationX", "9a4f453b-a35b-7b63-6c4f-366764424968", "Information", "no description available");
            attrs[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return attrs;
        }

        #endregion
        #region Online_LevelExpert_979730454_1828870972_1

        /// <summary>
        /// Level page: Table style at user level 1, built the same way as the information page.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_LevelExpert_979730454_1828870972_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[6];
            attrs[0] = new EDDMenuConstraintAttribute();
            attrs[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Table);
            attrs[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ViewAccess);
            attrs[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_LevelExpert_979730454_1828870972_1_MenuItemsList));
            attrs[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "LevelX", "dd9f463b-7c4d-3b3d-2c21-0fa57a6b8a9c", "Level", "no description available");
            attrs[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return attrs;
        }

        #endregion
        #region Online_ModuleMainboard_984944385_2062307054_1

        /// <summary>
        /// Mainboard-module page: Table style at user level 3. It is the only Table-style page
        /// above level 1; the other five use level 1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_ModuleMainboard_984944385_2062307054_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[6];
            attrs[0] = new EDDMenuConstraintAttribute();
            attrs[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Table);
            attrs[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ViewAccess);
            attrs[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_ModuleMainboard_984944385_2062307054_1_MenuItemsList));
            attrs[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "ModuleMainboard", "cee6e4e2-10ad-8b92-9e8b-8fc1b0b1a884", "Mainboard module", "no description available");
            // Level 3 matches the feedthrough-module page; these two are the only pages given this
            // value.
            attrs[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(3, _String_Parameters_LocalUserLevel);
            return attrs;
        }

        #endregion
        #region Online_LinearizationPage_Sphere_1006827634_1631399132_1

        /// <summary>
        /// Sphere page: Display style at user level 2 with a constant item list and a
        /// page-reference description, the same shape as the table page that follows.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_LinearizationPage_Sphere_1006827634_1631399132_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[6];
            attrs[0] = new EDDMenuConstraintAttribute();
            attrs[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Display);
            attrs[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ViewAccess);
            attrs[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_LinearizationPage_Sphere_1006827634_1631399132_1_MenuItemsList));
            attrs[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "Sphere", "b4b591a3-e4ab-9a8a-c29a-df1203d3ac62", "Sphere", "Tooling Page #11a");
            // Level 2 is shared by five pages: sphere, table, linear and the two
            // advanced-diagnostics pages.
            attrs[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel);
            return attrs;
        }

        #endregion
        #region Online_LinearizationPage_Table_1018162598_1631399132_1

        /// <summary>
        /// Table page: its label reads "Table", but it uses the Display menu style, not the Table
        /// style. It has a constant item list and user level 2.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_LinearizationPage_Table_1018162598_1631399132_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[6];
            attrs[0] = new EDDMenuConstraintAttribute();
            attrs[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Display);
            attrs[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ViewAccess);
            attrs[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_LinearizationPage_Table_1018162598_1631399132_1_MenuItemsList));
            attrs[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "Table", "b2b797a3-dcad-99b8-a8a2-d809fc334c5f", "Table", "Tooling Page #11c");
            attrs[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel);
            return attrs;
        }

        #endregion
        #region Online_Medium_1023976918_1828870972_1

        /// <summary>
        /// Medium page: Table style, constant item list, user level 1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_Medium_1023976918_1828870972_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[6];
            attrs[0] = new EDDMenuConstraintAttribute();
            attrs[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Table);
            attrs[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ViewAccess);
            attrs[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_Medium_1023976918_1828870972_1_MenuItemsList));
            attrs[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "Medium", "4a4d3e42-7b48-6348-5c57-6ea25cd8d3fa", "Medium", "no description available");
            attrs[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return attrs;
        }

        #endregion
        #region Online_StatusOutPageExpert_1028647134_1292735780_1

        /// <summary>
        /// Switch-output page: Display style at user level 1 with a constant item list. Its label
        /// key is SwitchOutput, which differs from the wording in the method name, so search by
        /// either when locating it.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_StatusOutPageExpert_1028647134_1292735780_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[6];
            attrs[0] = new EDDMenuConstraintAttribute();
            attrs[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Display);
            attrs[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ViewAccess);
            attrs[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_StatusOutPageExpert_1028647134_1292735780_1_MenuItemsList));
            attrs[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "SwitchOutput", "b0b383e0-08f8-eee0-c48c-8ccbd9bc9acd", "Switch output", "no description available");
            attrs[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return attrs;
        }

        #endregion
        #region Online_AdvancedDiagnosticsPage3_1049751426_1451794502_1

        /// <summary>
        /// First of two advanced-diagnostics pages that differ only in item-list type, label key,
        /// identifier and display text. Both use Display style at user level 2.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_AdvancedDiagnosticsPage3_1049751426_1451794502_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[6];
            attrs[0] = new EDDMenuConstraintAttribute();
            attrs[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Display);
            attrs[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ViewAccess);
            attrs[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_AdvancedDiagnosticsPage3_1049751426_1451794502_1_MenuItemsList));
            // This identifier differs from the one in the next method only in its last character,
            // and both labels share the same description text.
            attrs[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "AdvancedDiagnosticsXY_1_3", "722d1e17-5417-0626-13f7-2a820f0cfeee", "Advanced diagnostics 1-3", "Tooling Page #102.3");
            attrs[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel);
            return attrs;
        }

        #endregion
        #region Online_AdvancedDiagnosticsPage3_1049751426_1451794502_2

        /// <summary>
        /// Second advanced-diagnostics page, built the same way as the one above with its own
        /// item-list type and label.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_AdvancedDiagnosticsPage3_1049751426_1451794502_2_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[6];
            attrs[0] = new EDDMenuConstraintAttribute();
            attrs[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Display);
            attrs[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ViewAccess);
            attrs[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_AdvancedDiagnosticsPage3_1049751426_1451794502_2_MenuItemsList));
            attrs[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "AdvancedDiagnosticsXY_2_3", "722d1e17-5417-0626-13f7-2a820f0cfeef", "Advanced diagnostics 2-3", "Tooling Page #102.3");
            attrs[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel);
            return attrs;
        }

        #endregion
        #region Online_SILSequenceCharCheck_1057172021_1522234352_1

        /// <summary>
        /// SIL/WHG confirmation page: it keeps ViewAccess and user level 1 like most pages, with a
        /// constant item list.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_SILSequenceCharCheck_1057172021_1522234352_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[6];
            attrs[0] = new EDDMenuConstraintAttribute();
            // Wizard appears only here; the other slots follow the same layout as the Display and
            // Table pages.
            attrs[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Wizard);
            attrs[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ViewAccess);
            attrs[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_SILSequenceCharCheck_1057172021_1522234352_1_MenuItemsList));
            attrs[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "SILWHGConfirmation", "fb1f0622-5047-0592-a38a-81bbc4af9dc4", "SIL/WHG confirmation", "no description available");
            attrs[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return attrs;
        }

        #endregion
        #region Online_DistancePage1_1067527287_1379899206_1

        /// <summary>
        /// Distance page: Display style at user level 1 with a constant item list and a
        /// page-reference description.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_DistancePage1_1067527287_1379899206_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[6];
            attrs[0] = new EDDMenuConstraintAttribute();
            attrs[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Display);
            attrs[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ViewAccess);
            attrs[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_DistancePage1_1067527287_1379899206_1_MenuItemsList));
            attrs[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "DistanceX_1", "eabbcea8-daa9-99a1-6c18-386159504793", "Distance 1", "Tooling Page #59.1");
            attrs[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return attrs;
        }

        #endregion
        #region Online_SafetySettingsExpertPage1_1121262263_473950043_1

        /// <summary>
        /// Safety-settings page: Display style at user level 1 with a constant item list. Its
        /// description is a page reference.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_SafetySettingsExpertPage1_1121262263_473950043_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[6];
            attrs[0] = new EDDMenuConstraintAttribute();
            attrs[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Display);
            attrs[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ViewAccess);
            attrs[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_SafetySettingsExpertPage1_1121262263_473950043_1_MenuItemsList));
            attrs[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "SafetySettingsX_1", "1d252fec-5b24-0dfa-26c6-d3eeedbaeeb3", "Safety settings 1", "Tooling Page #62.1 ");
            attrs[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return attrs;
        }

        #endregion
        #region Online_EventLogBookExpertPage_1131976728_178815115_1

        /// <summary>
        /// Event-logbook page: Display style at user level 1 with a constant item list. Its
        /// description is the "no description available" text rather than a page reference.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_EventLogBookExpertPage_1131976728_178815115_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[6];
            attrs[0] = new EDDMenuConstraintAttribute();
            attrs[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Display);
            attrs[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ViewAccess);
            attrs[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_EventLogBookExpertPage_1131976728_178815115_1_MenuItemsList));
            attrs[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "EventLogbook", "1efbb7aa-dedf-cec2-c2c7-bde8c581abd9", "Event logbook", "no description available");
            attrs[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return attrs;
        }

        #endregion
        #region Online_LinPage_LinearExpert_1135495254_910944468_1

        /// <summary>
        /// Linear page: Display style at user level 2 with a constant item list, the last of the
        /// five level-2 pages.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_LinPage_LinearExpert_1135495254_910944468_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[6];
            attrs[0] = new EDDMenuConstraintAttribute();
            // Display style, like the sphere and table pages that share its user level.
            attrs[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Display);
            attrs[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ViewAccess);
            attrs[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_LinPage_LinearExpert_1135495254_910944468_1_MenuItemsList));
            attrs[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "Linear", "abadb8ad-09ee-dbdc-b3b0-38644d263f65", "Linear", "Tooling Page #11d");
            attrs[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel);
            return attrs;
        }

        #endregion
    }
}
