/*
 * Builds, for one part of the partial HART online device-model container, the decorator attribute
 * arrays that describe a set of online menus and pages. Each private static factory fills a list
 * in the same sequence: menu constraint, menu style, method access, item-list type, label and
 * user-level validity. It then returns the list as a new array, so the factories keep no state
 * between calls. Menus differ only in style, item-list type, label strings and the user-level
 * number. The linearization menu alone swaps the constant item list for a dynamic one and adds a
 * parameter dependency.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    using System.CodeDom.Compiler;
    using global::CoDIA.Extension.EDDDataTypes;
    using global::CoDIA.Extension.Frameworks.DataObjects.Attributes;
    using global::CoDIA.Extension.Frameworks.DataObjects.Framework;
    using global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART;
    using global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints;

    public partial class DatasetMasterOnlineMenuContainer : HARTOnlineDeviceModelBase
    {
        
        #region Properties

        /// <summary>
        /// Gets the '<c>Online</c>.<c>FeedThroughInfoPage.897546129</c>' attributes array.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_FeedThroughInfoPage_897546129_145989998_1_Attrs()
        {
        	// Feedthrough module page: DIS style with user level 3, the highest number passed in
        	// this set. Only the mainboard module menu also passes 3.
        	System.Collections.Generic.List<DataObjectDecoratorAttributeBase> result = new System.Collections.Generic.List<DataObjectDecoratorAttributeBase>();
        	// The menu constraint comes first in every factory here, and each one adds the same
        	// attribute kinds in the same order, so a change to that sequence belongs in all of
        	// them alike.
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute());
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(EnumMenuStyle.DIS));
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Method));
        	// The item-list type is passed by typeof, so this page's entries come from that nested
        	// type rather than from anything computed at run time in this method.
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_FeedThroughInfoPage_897546129_145989998_1_MenuItemsList)));
        	// Arguments are the resource set name, the resource key, a GUID-formatted identifier,
        	// an English label and a description. Here the description holds a tooling-page
        	// reference instead of the "no description available" text used by nine of the
        	// seventeen menus.
        	result.Add(new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "ModuleFeedThrough", "04323b2e-04d4-e0cd-b649-99dacaa2aad6", "Feedthrough module", "Tooling Page #49.4"));
        	// The first argument is the user-level number; the second is the
        	// _String_Parameters_LocalUserLevel member, which every factory in this set passes
        	// unchanged.
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(3, _String_Parameters_LocalUserLevel));
            // ToArray copies the list, so each call hands back a separate array and callers never
            // share one instance between calls.
            return result.ToArray();
        }
        
        /// <summary>
        /// Gets the '<c>Online</c>.<c>SensorDiagnostic.909520204</c>' attributes array.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_SensorDiagnostic_909520204_1828870972_1_Attrs()
        {
        	// Sensor diagnostics menu; it shares its attribute sequence with the other MENU-style
        	// entries and differs from them only in item-list type and label.
        	System.Collections.Generic.List<DataObjectDecoratorAttributeBase> result = new System.Collections.Generic.List<DataObjectDecoratorAttributeBase>();
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute());
        	// MENU style is used by six entries here: sensor diagnostics, linearization,
        	// information, level, mainboard module and medium. The other pages use DIS, apart from
        	// the single WAO entry.
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU));
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Method));
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_SensorDiagnostic_909520204_1828870972_1_MenuItemsList)));
        	// The key and the English label are separate strings, so changing the displayed text
        	// means keeping both the key and the fallback text in step by hand; neither string is
        	// checked by the compiler.
        	result.Add(new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "SensorDiagnosticsX", "445040e0-1bea-a781-9c86-a9b7c6aeb4cc", "Sensor diagnostics", "no description available"));
        	// User level 1, the lowest number passed in this set; ten of the seventeen factories
        	// use it.
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel));
            return result.ToArray();
        }
        
        /// <summary>
        /// Gets the '<c>Online</c>.<c>LinearizationExpert.910944468</c>' attributes array.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_LinearizationExpert_910944468_1828870972_1_Attrs()
        {
        	// Linearization menu; the only factory here with six attributes of which two differ in
        	// kind from the rest: a dynamic item list and a dependency.
        	System.Collections.Generic.List<DataObjectDecoratorAttributeBase> result = new System.Collections.Generic.List<DataObjectDecoratorAttributeBase>();
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute());
        	// Style and access match the other MENU entries; only the item-list and dependency
        	// steps below set this factory apart.
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU));
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Method));
        	// A dynamic item list replaces the constant one. Besides the list type it takes two
        	// bool arrays of seven entries each, and in both only index 0 is true. What each array
        	// controls is defined by the framework attribute, not here.
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDMenuValueListAttribute(typeof(Online_LinearizationExpert_910944468_1828870972_1_MenuItemsList), new bool[] {
                        true, false, false, false, false, false, false}, new bool[] {
                        true, false, false, false, false, false, false}));
        	// Pairs the item list's global-dependency type with the single parameter path
        	// Parameters.LE_CstLinType_1. The path is a plain string, so renaming that parameter
        	// elsewhere is not caught at compile time and must be mirrored here.
        	result.Add(new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(Online_LinearizationExpert_910944468_1828870972_1_MenuItemsList_GlobalDep), new string[] {
                        "Parameters.LE_CstLinType_1"}));
        	// The key is "Linearization" without the X suffix carried by several sibling keys such
        	// as SensorDiagnosticsX and InformationX.
        	result.Add(new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "Linearization", "29bb85e0-01e3-e8de-b382-abe3d1aeb6cb", "Linearization", "no description available"));
        	// User level 1 here, while the linear page whose method name repeats this menu's first
        	// number uses level 2.
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel));
            return result.ToArray();
        }
        
        /// <summary>
        /// Gets the '<c>Online</c>.<c>Info.914140226</c>' attributes array.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_Info_914140226_1828870972_1_Attrs()
        {
        	// Information menu: MENU style, a constant item list and user level 1, in the same
        	// order as the other factories.
        	System.Collections.Generic.List<DataObjectDecoratorAttributeBase> result = new System.Collections.Generic.List<DataObjectDecoratorAttributeBase>();
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute());
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU));
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Method));
        	// The constant item-list type decides which entries appear; adding an entry to this
        	// menu means changing that nested type, not this method.
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_Info_914140226_1828870972_1_MenuItemsList)));
        	// The description is the shared placeholder text, not a tooling-page reference.
        	result.Add(new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "InformationX", "9a4f453b-a35b-7b63-6c4f-366764424968", "Information", "no description available"));
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel));
            return result.ToArray();
        }
        
        /// <summary>
        /// Gets the '<c>Online</c>.<c>LevelExpert.979730454</c>' attributes array.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_LevelExpert_979730454_1828870972_1_Attrs()
        {
        	// Level menu, built exactly like the information menu apart from its item-list type
        	// and label strings.
        	System.Collections.Generic.List<DataObjectDecoratorAttributeBase> result = new System.Collections.Generic.List<DataObjectDecoratorAttributeBase>();
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute());
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU));
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Method));
        	// Each factory names its own nested item-list type; no two methods here pass the same
        	// one.
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_LevelExpert_979730454_1828870972_1_MenuItemsList)));
        	// Resource key LevelX with label "Level"; the GUID-formatted argument is distinct for
        	// each menu in this set.
        	result.Add(new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "LevelX", "dd9f463b-7c4d-3b3d-2c21-0fa57a6b8a9c", "Level", "no description available"));
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel));
            return result.ToArray();
        }
        
        /// <summary>
        /// Gets the '<c>Online</c>.<c>ModuleMainboard.984944385</c>' attributes array.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_ModuleMainboard_984944385_2062307054_1_Attrs()
        {
        	// Mainboard module menu; like the feedthrough page it passes user level 3, but it uses
        	// MENU style instead of DIS.
        	System.Collections.Generic.List<DataObjectDecoratorAttributeBase> result = new System.Collections.Generic.List<DataObjectDecoratorAttributeBase>();
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute());
        	// MENU style here, while the feedthrough module page, which shares the level, uses
        	// DIS.
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU));
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Method));
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_ModuleMainboard_984944385_2062307054_1_MenuItemsList)));
        	result.Add(new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "ModuleMainboard", "cee6e4e2-10ad-8b92-9e8b-8fc1b0b1a884", "Mainboard module", "no description available"));
        	// Level 3 is shared only with the feedthrough page.
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(3, _String_Parameters_LocalUserLevel));
            return result.ToArray();
        }
        
        /// <summary>
        /// Gets the '<c>Online</c>.<c>LinearizationPage_Sphere.1006827634</c>' attributes array.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_LinearizationPage_Sphere_1006827634_1631399132_1_Attrs()
        {
        	// Sphere linearization page: DIS style with user level 2.
        	System.Collections.Generic.List<DataObjectDecoratorAttributeBase> result = new System.Collections.Generic.List<DataObjectDecoratorAttributeBase>();
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute());
        	// DIS style is shared by the table, linear, distance, safety, event logbook, switch
        	// output and both advanced diagnostics pages.
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(EnumMenuStyle.DIS));
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Method));
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_LinearizationPage_Sphere_1006827634_1631399132_1_MenuItemsList)));
        	// The description carries tooling-page reference #11a; the table and linear pages
        	// carry #11c and #11d.
        	result.Add(new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "Sphere", "b4b591a3-e4ab-9a8a-c29a-df1203d3ac62", "Sphere", "Tooling Page #11a"));
        	// User level 2, also passed by the table, linear and both advanced diagnostics pages.
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel));
            return result.ToArray();
        }
        
        /// <summary>
        /// Gets the '<c>Online</c>.<c>LinearizationPage_Table.1018162598</c>' attributes array.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_LinearizationPage_Table_1018162598_1631399132_1_Attrs()
        {
        	// Table linearization page; its method name carries the same second number as the
        	// sphere page, and its attributes match the sphere page apart from item-list type and
        	// label.
        	System.Collections.Generic.List<DataObjectDecoratorAttributeBase> result = new System.Collections.Generic.List<DataObjectDecoratorAttributeBase>();
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute());
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(EnumMenuStyle.DIS));
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Method));
        	// Its own nested item-list type, so the table page can list different entries from the
        	// sphere page while sharing every other setting.
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_LinearizationPage_Table_1018162598_1631399132_1_MenuItemsList)));
        	result.Add(new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "Table", "b2b797a3-dcad-99b8-a8a2-d809fc334c5f", "Table", "Tooling Page #11c"));
        	// Level 2, matching the sphere page.
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel));
            return result.ToArray();
        }
        
        /// <summary>
        /// Gets the '<c>Online</c>.<c>Medium.1023976918</c>' attributes array.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_Medium_1023976918_1828870972_1_Attrs()
        {
        	// Medium menu: MENU style, constant item list, placeholder description and user level
        	// 1.
        	System.Collections.Generic.List<DataObjectDecoratorAttributeBase> result = new System.Collections.Generic.List<DataObjectDecoratorAttributeBase>();
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute());
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU));
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Method));
        	// The item-list type is the only thing tying this menu to its entries.
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_Medium_1023976918_1828870972_1_MenuItemsList)));
        	// Resource key and English label are both "Medium".
        	result.Add(new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "Medium", "4a4d3e42-7b48-6348-5c57-6ea25cd8d3fa", "Medium", "no description available"));
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel));
            return result.ToArray();
        }
        
        /// <summary>
        /// Gets the '<c>Online</c>.<c>StatusOutPageExpert.1028647134</c>' attributes array.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_StatusOutPageExpert_1028647134_1292735780_1_Attrs()
        {
        	// Switch output page; the method name and the resource key differ (StatusOutPageExpert
        	// versus SwitchOutput), and only the label strings determine what is shown.
        	System.Collections.Generic.List<DataObjectDecoratorAttributeBase> result = new System.Collections.Generic.List<DataObjectDecoratorAttributeBase>();
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute());
        	// DIS style, unlike the MENU-style entries above.
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(EnumMenuStyle.DIS));
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Method));
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_StatusOutPageExpert_1028647134_1292735780_1_MenuItemsList)));
        	// Key SwitchOutput, label "Switch output", with the placeholder description.
        	result.Add(new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "SwitchOutput", "b0b383e0-08f8-eee0-c48c-8ccbd9bc9acd", "Switch output", "no description available"));
        	// User level 1.
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel));
            return result.ToArray();
        }
        
        /// <summary>
        /// Gets the '<c>Online</c>.<c>AdvancedDiagnosticsPage3.1049751426</c>' attributes array.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_AdvancedDiagnosticsPage3_1049751426_1451794502_1_Attrs()
        {
        	// First of two advanced diagnostics pages that share one summary text; the method
        	// suffixes _1 and _2 and their item-list types tell them apart.
        	System.Collections.Generic.List<DataObjectDecoratorAttributeBase> result = new System.Collections.Generic.List<DataObjectDecoratorAttributeBase>();
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute());
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(EnumMenuStyle.DIS));
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Method));
        	// The _1 item-list type; the second page passes the matching _2 type.
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_AdvancedDiagnosticsPage3_1049751426_1451794502_1_MenuItemsList)));
        	// Key AdvancedDiagnosticsXY_1_3 and label "Advanced diagnostics 1-3". Both pages carry
        	// the same tooling reference, #102.3, and GUID strings that differ only in the last
        	// character.
        	result.Add(new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "AdvancedDiagnosticsXY_1_3", "722d1e17-5417-0626-13f7-2a820f0cfeee", "Advanced diagnostics 1-3", "Tooling Page #102.3"));
        	// Level 2 for both advanced diagnostics pages.
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel));
            return result.ToArray();
        }
        
        /// <summary>
        /// Gets the '<c>Online</c>.<c>AdvancedDiagnosticsPage3.1049751426</c>' attributes array.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_AdvancedDiagnosticsPage3_1049751426_1451794502_2_Attrs()
        {
        	// Second advanced diagnostics page; every step matches the first page except the
        	// item-list type and the label strings.
        	System.Collections.Generic.List<DataObjectDecoratorAttributeBase> result = new System.Collections.Generic.List<DataObjectDecoratorAttributeBase>();
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute());
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(EnumMenuStyle.DIS));
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Method));
        	// The _2 item-list type, so its entries can differ from page 1 while style, access and
        	// level stay the same.
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_AdvancedDiagnosticsPage3_1049751426_1451794502_2_MenuItemsList)));
        	// Key AdvancedDiagnosticsXY_2_3 and label "Advanced diagnostics 2-3", with the same
        	// #102.3 description as page 1.
        	result.Add(new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "AdvancedDiagnosticsXY_2_3", "722d1e17-5417-0626-13f7-2a820f0cfeef", "Advanced diagnostics 2-3", "Tooling Page #102.3"));
        	// User level 2, as on the first page.
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel));
            return result.ToArray();
        }
        
        /// <summary>
        /// Gets the '<c>Online</c>.<c>SILSequenceCharCheck.1057172021</c>' attributes array.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_SILSequenceCharCheck_1057172021_1522234352_1_Attrs()
        {
        	// SIL/WHG confirmation entry; the only factory here that passes WAO style.
        	System.Collections.Generic.List<DataObjectDecoratorAttributeBase> result = new System.Collections.Generic.List<DataObjectDecoratorAttributeBase>();
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute());
        	// WAO style appears nowhere else in this set; the other entries use MENU or DIS.
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(EnumMenuStyle.WAO));
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Method));
        	// The constant item list comes from the SIL sequence type, even though the label
        	// speaks of confirmation.
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_SILSequenceCharCheck_1057172021_1522234352_1_MenuItemsList)));
        	// Key SILWHGConfirmation with the placeholder description.
        	result.Add(new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "SILWHGConfirmation", "fb1f0622-5047-0592-a38a-81bbc4af9dc4", "SIL/WHG confirmation", "no description available"));
        	// User level 1.
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel));
            return result.ToArray();
        }
        
        /// <summary>
        /// Gets the '<c>Online</c>.<c>DistancePage1.1067527287</c>' attributes array.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_DistancePage1_1067527287_1379899206_1_Attrs()
        {
        	// First distance page: DIS style with user level 1.
        	System.Collections.Generic.List<DataObjectDecoratorAttributeBase> result = new System.Collections.Generic.List<DataObjectDecoratorAttributeBase>();
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute());
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(EnumMenuStyle.DIS));
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Method));
        	// Its own page-1 item-list type.
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_DistancePage1_1067527287_1379899206_1_MenuItemsList)));
        	// Key DistanceX_1, label "Distance 1", with tooling reference #59.1 as the
        	// description.
        	result.Add(new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "DistanceX_1", "eabbcea8-daa9-99a1-6c18-386159504793", "Distance 1", "Tooling Page #59.1"));
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel));
            return result.ToArray();
        }
        
        /// <summary>
        /// Gets the '<c>Online</c>.<c>SafetySettingsExpertPage1.1121262263</c>' attributes array.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_SafetySettingsExpertPage1_1121262263_473950043_1_Attrs()
        {
        	// First safety settings page: DIS style with user level 1.
        	System.Collections.Generic.List<DataObjectDecoratorAttributeBase> result = new System.Collections.Generic.List<DataObjectDecoratorAttributeBase>();
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute());
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(EnumMenuStyle.DIS));
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Method));
        	// The item-list type is named after the expert page-1 entry.
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_SafetySettingsExpertPage1_1121262263_473950043_1_MenuItemsList)));
        	// Key SafetySettingsX_1, label "Safety settings 1"; the description is a tooling
        	// reference, like the distance page.
        	result.Add(new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "SafetySettingsX_1", "1d252fec-5b24-0dfa-26c6-d3eeedbaeeb3", "Safety settings 1", "Tooling Page #62.1 "));
        	// Level 1 here, although the name says expert, while the linear expert page passes 2;
        	// the level comes only from this number, not from the name.
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel));
            return result.ToArray();
        }
        
        /// <summary>
        /// Gets the '<c>Online</c>.<c>EventLogBookExpertPage.1131976728</c>' attributes array.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_EventLogBookExpertPage_1131976728_178815115_1_Attrs()
        {
        	// Event logbook page: DIS style, placeholder description and user level 1.
        	System.Collections.Generic.List<DataObjectDecoratorAttributeBase> result = new System.Collections.Generic.List<DataObjectDecoratorAttributeBase>();
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute());
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(EnumMenuStyle.DIS));
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Method));
        	// Constant item list from the event logbook type.
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_EventLogBookExpertPage_1131976728_178815115_1_MenuItemsList)));
        	// Key EventLogbook with label "Event logbook".
        	result.Add(new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "EventLogbook", "1efbb7aa-dedf-cec2-c2c7-bde8c581abd9", "Event logbook", "no description available"));
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel));
            return result.ToArray();
        }
        
        /// <summary>
        /// Gets the '<c>Online</c>.<c>LinPage_LinearExpert.1135495254</c>' attributes array.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_LinPage_LinearExpert_1135495254_910944468_1_Attrs()
        {
        	// Linear linearization page. The second number in its method name equals the first
        	// number in the linearization menu's method name, and the sphere and table pages share
        	// a second number with each other.
        	System.Collections.Generic.List<DataObjectDecoratorAttributeBase> result = new System.Collections.Generic.List<DataObjectDecoratorAttributeBase>();
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute());
        	// DIS style, matching the sphere and table pages.
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(EnumMenuStyle.DIS));
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Method));
        	// The constant item-list type; this page has no dependency, unlike the dynamic
        	// linearization menu.
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_LinPage_LinearExpert_1135495254_910944468_1_MenuItemsList)));
        	// Key and label "Linear", with tooling reference #11d.
        	result.Add(new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "Linear", "abadb8ad-09ee-dbdc-b3b0-38644d263f65", "Linear", "Tooling Page #11d"));
        	// User level 2, the same as the sphere and table pages.
        	result.Add(new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel));
            // Returns a new array, like every factory in this set.
            return result.ToArray();
        }

        #endregion
    }
}
