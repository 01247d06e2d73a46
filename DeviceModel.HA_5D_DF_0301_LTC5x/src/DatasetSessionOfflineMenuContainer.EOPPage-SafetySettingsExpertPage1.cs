/*
 * Builds the decorator-attribute arrays that describe the offline read-only menus of a HART device
 * session. It is one part of a partial class deriving from HARTOfflineSessionBase. Each private
 * static method creates a new array on every call. The array holds a menu constraint, a display
 * style (Table or Group), a read-only access mode, the nested type that lists the menu's items, a
 * resource-backed label and a user-level rule tied to _String_Parameters_LocalUserLevel. The
 * methods share no state except that user-level parameter name, and no call depends on another.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    public partial class DatasetSessionOfflineMenuContainer : global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.HARTOfflineSessionBase
    {
        /// <summary>
        /// Attributes for the "EOP evaluation" page, a Table menu at user level 1. Each method in
        /// this class keeps the same element order: constraint, style, access, item list, label,
        /// user level. Other elements are inserted only in the two dynamic menus further down. The
        /// label arguments are read as resource set "DeviceModelResources", key "EopEvaluation", a
        /// GUID-form string, the default text and a description text. Changing the label key
        /// without a matching entry in that resource set leaves only the default text to fall back
        /// on, if the label attribute falls back at all.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_EOPPage_835171693_1328427122_1_Attrs()
        {
            // The item list is given as a type, not an instance, so the nested MenuItemsList class
            // of the same name must exist in the partial class for this to compile.
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] { new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Table), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ReadOnly), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Offline_EOPPage_835171693_1328427122_1_MenuItemsList)), new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "EopEvaluation", "abbaa5ad-e8d7-9817-153f-15958e618736", "EOP evaluation", "Tooling Page #70"), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel) };
        }

        /// <summary>
        /// Attributes for the "Diagnostic list" page. It has the same shape as the EOP page: Table
        /// style, read-only, constant item list and user level 1. Its description text is the
        /// placeholder "no description available".
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_PageDiagnosticList_840982329_1748125528_1_Attrs()
        {
            // The user-level rule passes the number first and the parameter name second. Here 1 is
            // the lower of the two levels used in this class; the other is 2.
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] { new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Table), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ReadOnly), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Offline_PageDiagnosticList_840982329_1748125528_1_MenuItemsList)), new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "DiagnosticsList", "fc25261b-10c1-cbc4-d0c4-85b3c8b9adb7", "Diagnostic list", "no description available"), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel) };
        }

        /// <summary>
        /// First of the "Advanced diagnostics" pair for page 4, set to user level 2. The same level
        /// applies to every Advanced diagnostics page, the Sphere page and the Table page below.
        /// Every other menu in this class uses level 1.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_AdvancedDiagnosticsPage4_867268513_1451794502_1_Attrs()
        {
            // The key "AdvancedDiagnosticsXY_1_4" and the default text "Advanced diagnostics 1-4"
            // pair with the _1 item list type. The sibling method below uses _2 throughout.
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] { new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Table), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ReadOnly), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Offline_AdvancedDiagnosticsPage4_867268513_1451794502_1_MenuItemsList)), new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "AdvancedDiagnosticsXY_1_4", "693f6c1d-5d3f-09ed-fa1f-053f496b040f", "Advanced diagnostics 1-4", "Tooling Page #102.4"), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel) };
        }

        /// <summary>
        /// Second of the page 4 pair. It differs from the first only in the item list type (suffix
        /// _2), the label key "AdvancedDiagnosticsXY_2_4", the GUID string and the default text
        /// "Advanced diagnostics 2-4". The two share the description "Tooling Page #102.4", so copy
        /// both together when adding a third variant.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_AdvancedDiagnosticsPage4_867268513_1451794502_2_Attrs()
        {
            // The user level is kept at 2 to match its sibling. Changing it on one half only would
            // make the two pages of the same pair differ in visibility rules.
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] { new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Table), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ReadOnly), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Offline_AdvancedDiagnosticsPage4_867268513_1451794502_2_MenuItemsList)), new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "AdvancedDiagnosticsXY_2_4", "69406c1d-5d3f-09ed-fa1f-053f496b040f", "Advanced diagnostics 2-4", "Tooling Page #102.4"), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel) };
        }

        /// <summary>
        /// Attributes for the "Min/max values" Group menu. It is one of the two menus in this class
        /// whose item list is dynamic rather than constant. A DependencyAttribute is added between
        /// the item list and the label, which pushes the label and user level one place later in
        /// the array than in the constant menus.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_MinMaxValues_882679735_2062307054_1_Attrs()
        {
            // DynamicEDDMenuValueListAttribute takes the item list type plus two bool arrays. Here
            // both arrays are { true, false, true }, three entries each. The DependencyAttribute
            // pairs the _GlobalDep nested type with the single path
            // "Parameters.SB_MeasurementMode_1". Keep the flag arrays and the dependency
            // consistent with the items in the matching MenuItemsList type when either changes.
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] { new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Group), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ReadOnly), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDMenuValueListAttribute(typeof(Offline_MinMaxValues_882679735_2062307054_1_MenuItemsList), new bool[] { true, false, true }, new bool[] { true, false, true }), new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(Offline_MinMaxValues_882679735_2062307054_1_MenuItemsList_GlobalDep), new System.String[] { "Parameters.SB_MeasurementMode_1" }), new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "MinMaxValuesX", "eae6ccc5-f7b7-908b-a593-77ae6441725d", "Min/max values", "no description available"), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel) };
        }

        /// <summary>
        /// Attributes for the "Sensor diagnostics" menu. It is a Group-style menu with a constant
        /// item list, so, unlike Min/max values, it carries no dependency entry. The array has six
        /// elements.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_SensorDiagnostic_909520204_1828870972_1_Attrs()
        {
            // Group style here, against Table on the tooling pages. Group and Table are the only
            // EnumMenuStyle values this class uses: six menus are Group and eleven are Table.
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] { new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Group), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ReadOnly), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Offline_SensorDiagnostic_909520204_1828870972_1_MenuItemsList)), new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "SensorDiagnosticsX", "1f1d3e3f-7f09-cfc1-9c7a-8ecdc8a0bab1", "Sensor diagnostics", "no description available"), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel) };
        }

        /// <summary>
        /// Attributes for the "Linearization" Group menu, the second dynamic menu. It has the same
        /// seven-element layout as Min/max values, but with longer flag arrays and a dependency on
        /// "Parameters.LE_CstLinType_1".
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_LinearizationExpert_910944468_1828870972_1_Attrs()
        {
            // Both bool arrays are { true, false, false, false, false, false, false }: seven
            // entries with only the first set. That gives the Min/max values pattern of 3 entries
            // a counterpart of 7. The _GlobalDep type named in the DependencyAttribute is a
            // separate nested type from the item list type, and both must exist under these exact
            // names.
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] { new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Group), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ReadOnly), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDMenuValueListAttribute(typeof(Offline_LinearizationExpert_910944468_1828870972_1_MenuItemsList), new bool[] { true, false, false, false, false, false, false }, new bool[] { true, false, false, false, false, false, false }), new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(Offline_LinearizationExpert_910944468_1828870972_1_MenuItemsList_GlobalDep), new System.String[] { "Parameters.LE_CstLinType_1" }), new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "Linearization", "211c23aa-c409-b5ba-ddd7-a5c9caccc5b1", "Linearization", "no description available"), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel) };
        }

        /// <summary>
        /// Attributes for the "Information" Group menu. It has a constant item list, read-only
        /// access and user level 1. The label key is "InformationX" and the description is the
        /// placeholder text.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_Info_914140226_1828870972_1_Attrs()
        {
            // The access attribute is ConstantEDDMenuAccessAttribute with ReadOnly. Every menu in
            // this class uses that same constant access value, so none of them varies it at run
            // time.
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] { new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Group), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ReadOnly), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Offline_Info_914140226_1828870972_1_MenuItemsList)), new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "InformationX", "b3b8943e-8463-5832-705c-5e9655505845", "Information", "no description available"), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel) };
        }

        /// <summary>
        /// Attributes for the "Level" Group menu. It uses the constant item list form with the key
        /// "LevelX". Apart from the item list type and the label arguments, it is the same as the
        /// Information and Sensor diagnostics arrays.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_LevelExpert_979730454_1828870972_1_Attrs()
        {
            // The number 1828870972 in this method name also appears in the Sensor diagnostics,
            // Linearization, Information and Medium methods. Those five menus are all Group style
            // at user level 1.
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] { new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Group), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ReadOnly), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Offline_LevelExpert_979730454_1828870972_1_MenuItemsList)), new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "LevelX", "f4ecd78e-8563-3124-3036-1e682e8e6e6e", "Level", "no description available"), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel) };
        }

        /// <summary>
        /// Attributes for the "Sphere" Table page at user level 2. Its description text is "Tooling
        /// Page #11a".
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_LinearizationPage_Sphere_1006827634_1631399132_1_Attrs()
        {
            // The key "Sphere" has no X suffix, unlike most Group menu keys here. Keys are passed
            // as literals, so each one must match its resource entry exactly as written.
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] { new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Table), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ReadOnly), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Offline_LinearizationPage_Sphere_1006827634_1631399132_1_MenuItemsList)), new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "Sphere", "17b2aea4-d0cb-9982-8f83-b4e1fefaf6d6", "Sphere", "Tooling Page #11a"), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel) };
        }

        /// <summary>
        /// Attributes for the "Table" page. It is the sibling of Sphere: same user level 2 and the
        /// same second number in the method name, with description "Tooling Page #11c". Only the
        /// item list type, label arguments and that description differ between the two.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_LinearizationPage_Table_1018162598_1631399132_1_Attrs()
        {
            // The label key "Table" is a resource key string. It is unrelated to the
            // EnumMenuStyle.Table value passed two elements earlier in the same array.
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] { new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Table), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ReadOnly), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Offline_LinearizationPage_Table_1018162598_1631399132_1_MenuItemsList)), new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "Table", "b6afaca6-d6cb-9184-8eb1-9ae9f7f1f036", "Table", "Tooling Page #11c"), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel) };
        }

        /// <summary>
        /// Attributes for the "Medium" Group menu, at user level 1 with a constant item list.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_Medium_1023976918_1828870972_1_Attrs()
        {
            // The array has six elements. This is the layout of each constant-item-list menu in
            // this class, against seven for the two dynamic ones.
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] { new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Group), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ReadOnly), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Offline_Medium_1023976918_1828870972_1_MenuItemsList)), new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "Medium", "3e4b443c-7d6a-301f-5841-4e9e8d8b50db", "Medium", "no description available"), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel) };
        }

        /// <summary>
        /// Attributes for the "Switch output" Table page at user level 1. The label key is
        /// "SwitchOutput" and the description is the placeholder text.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_StatusOutPageExpert_1028647134_1292735780_1_Attrs()
        {
            // The item list type follows the method name with _MenuItemsList in place of _Attrs.
            // This holds for every method in this class, and the dynamic menus add
            // _MenuItemsList_GlobalDep for their dependency type.
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] { new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Table), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ReadOnly), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Offline_StatusOutPageExpert_1028647134_1292735780_1_MenuItemsList)), new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "SwitchOutput", "051eaaa2-c209-bccf-e3d9-b6d3abb4cdbf", "Switch output", "no description available"), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel) };
        }

        /// <summary>
        /// First of the "Advanced diagnostics" pair for page 3. It mirrors the page 4 pair, with
        /// key "AdvancedDiagnosticsXY_1_3", description "Tooling Page #102.3" and user level 2.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_AdvancedDiagnosticsPage3_1049751426_1451794502_1_Attrs()
        {
            // The GUID string differs from its page 4 counterpart only in a few characters. Each
            // label needs its own such string, so copy it with care when adding a page.
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] { new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Table), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ReadOnly), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Offline_AdvancedDiagnosticsPage3_1049751426_1451794502_1_MenuItemsList)), new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "AdvancedDiagnosticsXY_1_3", "693f6c1c-5d3f-09ed-fa1f-053f496b030f", "Advanced diagnostics 1-3", "Tooling Page #102.3"), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel) };
        }

        /// <summary>
        /// Second of the page 3 pair. It pairs the _2 item list type with key
        /// "AdvancedDiagnosticsXY_2_3" and default text "Advanced diagnostics 2-3".
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_AdvancedDiagnosticsPage3_1049751426_1451794502_2_Attrs()
        {
            // Same style, access and user level as the first half of the pair. Only the item list
            // type and the label arguments change.
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] { new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Table), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ReadOnly), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Offline_AdvancedDiagnosticsPage3_1049751426_1451794502_2_MenuItemsList)), new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "AdvancedDiagnosticsXY_2_3", "69406c1c-5d3f-09ed-fa1f-053f496b030f", "Advanced diagnostics 2-3", "Tooling Page #102.3"), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel) };
        }

        /// <summary>
        /// Attributes for the "Distance 1" Table page at user level 1. The label key is
        /// "DistanceX_1" and the description is "Tooling Page #59.1".
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_DistancePage1_1067527287_1379899206_1_Attrs()
        {
            // Although it is a tooling-style Table page like the Advanced diagnostics ones, this
            // page is at level 1 rather than 2. So the user level does not follow the style and
            // has to be set per menu.
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] { new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Table), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ReadOnly), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Offline_DistancePage1_1067527287_1379899206_1_MenuItemsList)), new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "DistanceX_1", "b1e3e4aa-0ed0-8f80-8e9a-5e5f574a4d53", "Distance 1", "Tooling Page #59.1"), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel) };
        }

        /// <summary>
        /// Attributes for the "Safety settings 1" Table page. It has read-only access, a constant
        /// item list and user level 1. The label key is "SafetySettingsX_1".
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_SafetySettingsExpertPage1_1121262263_473950043_1_Attrs()
        {
            // The description literal is passed exactly as written, including its trailing space.
            // Any text comparison against it would need to match that exact string.
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] { new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Table), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ReadOnly), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Offline_SafetySettingsExpertPage1_1121262263_473950043_1_MenuItemsList)), new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "SafetySettingsX_1", "59041714-6e15-10fa-02f3-180ef2d7e1bd", "Safety settings 1", "Tooling Page #62.1 "), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel) };
        }
    }
}
