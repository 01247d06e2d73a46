/*
 * Builds the decorator attribute sets for seventeen menu pages of an offline HART device model, as
 * one slice of a partial container class. Each private static method builds a new array and
 * returns it, and every array holds the same elements in the same order: a menu constraint, a
 * display style, an access mode, the type that lists the page's items, a localized label and a
 * user-level condition. The methods take no arguments. The only state they read is the
 * _String_Parameters_LocalUserLevel field, which every user-level attribute receives. Fifteen
 * pages use a constant item list. The min/max and linearization pages instead use a dynamic list,
 * paired with a dependency attribute that names one device parameter.
 */
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    public partial class DatasetMasterOfflineMenuContainer : HARTOfflineDeviceModelBase
    {
        /// <summary>
        /// Tab-styled page with label key EopEvaluation. Its user-level attribute gets 1, as on
        /// eleven of the seventeen pages. The two advanced diagnostics pairs and the sphere and
        /// table pages get 2 instead.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_EOPPage_835171693_1328427122_1_Attrs()
        {
            // Each method's list type name is the method's own name with _Attrs replaced by
            // _MenuItemsList. When this body is copied for another page, the parts that change are
            // the list type, the label arguments, the style and the level. Everything else stays
            // the same across all seventeen methods.
            DataObjectDecoratorAttributeBase[] _returnValue = new DataObjectDecoratorAttributeBase[] {
        new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
        new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Tabs),
        new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ExecuteUpload),
        new ConstantEDDMenuValueListAttribute(typeof(Offline_EOPPage_835171693_1328427122_1_MenuItemsList)),
        new ConstantLabelAttribute("DeviceModelResources", "EopEvaluation", "abbaa5ad-e8d7-9817-153f-15958e618736", "EOP evaluation", "Tooling Page #70"),
        new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)};
            // A fresh array is built on every call, so a caller that changes the returned array
            // does not affect what the next call returns.
            return _returnValue;
        }

        /// <summary>
        /// Diagnostic list page: tab style, constant list, level 1. Its last label argument is "no
        /// description available" instead of a tooling page reference. Seven other pages share
        /// that: the six form-styled pages and the switch output page.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_PageDiagnosticList_840982329_1748125528_1_Attrs()
        {
            // Apart from the list type and the label arguments, this array matches the EOP
            // evaluation array element for element.
            DataObjectDecoratorAttributeBase[] _returnValue = new DataObjectDecoratorAttributeBase[] {
        new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
        new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Tabs),
        new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ExecuteUpload),
        new ConstantEDDMenuValueListAttribute(typeof(Offline_PageDiagnosticList_840982329_1748125528_1_MenuItemsList)),
        new ConstantLabelAttribute("DeviceModelResources", "DiagnosticsList", "fc25261b-10c1-cbc4-d0c4-85b3c8b9adb7", "Diagnostic list", "no description available"),
        new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)};
            return _returnValue;
        }

        /// <summary>
        /// First of a pair with the next method. Both list types share a name stem and differ only
        /// in the _1 and _2 suffix. Both labels cite tooling page 102.4, and both pages are set to
        /// level 2.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_AdvancedDiagnosticsPage4_867268513_1451794502_1_Attrs()
        {
            // Label key AdvancedDiagnosticsXY_1_4 and the text "Advanced diagnostics 1-4" pair
            // this page with the 2-4 page built next. Each page has its own third label argument.
            DataObjectDecoratorAttributeBase[] _returnValue = new DataObjectDecoratorAttributeBase[] {
        new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
        new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Tabs),
        new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ExecuteUpload),
        new ConstantEDDMenuValueListAttribute(typeof(Offline_AdvancedDiagnosticsPage4_867268513_1451794502_1_MenuItemsList)),
        new ConstantLabelAttribute("DeviceModelResources", "AdvancedDiagnosticsXY_1_4", "693f6c1d-5d3f-09ed-fa1f-053f496b040f", "Advanced diagnostics 1-4", "Tooling Page #102.4"),
        new UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel)};
            // The array goes back to the caller unchanged, with the level-2 condition as its last
            // element.
            return _returnValue;
        }

        /// <summary>
        /// Second page of the 102.4 pair. Compared with the method above, only the item list type,
        /// the label key, the identifier string and the displayed text change.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_AdvancedDiagnosticsPage4_867268513_1451794502_2_Attrs()
        {
            // Style, access mode and level repeat the sibling page's values exactly.
            DataObjectDecoratorAttributeBase[] _returnValue = new DataObjectDecoratorAttributeBase[] {
        new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
        new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Tabs),
        new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ExecuteUpload),
        new ConstantEDDMenuValueListAttribute(typeof(Offline_AdvancedDiagnosticsPage4_867268513_1451794502_2_MenuItemsList)),
        new ConstantLabelAttribute("DeviceModelResources", "AdvancedDiagnosticsXY_2_4", "69406c1d-5d3f-09ed-fa1f-053f496b040f", "Advanced diagnostics 2-4", "Tooling Page #102.4"),
        new UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel)};
            return _returnValue;
        }

        /// <summary>
        /// Form-styled min/max values page. It is one of only two pages whose item list is dynamic
        /// rather than constant.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_MinMaxValues_882679735_2062307054_1_Attrs()
        {
            // The value list here is a DynamicEDDMenuValueListAttribute taking two bool arrays,
            // both {true, false, true}. It is followed by a DependencyAttribute that names the
            // list's _GlobalDep type and the parameter path "Parameters.SB_MeasurementMode_1". The
            // arrays have three entries here but seven on the linearization page, so their length
            // is set per page rather than fixed.
            DataObjectDecoratorAttributeBase[] _returnValue = new DataObjectDecoratorAttributeBase[] {
        new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
        new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Form),
        new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ExecuteUpload),
        new DynamicEDDMenuValueListAttribute(typeof(Offline_MinMaxValues_882679735_2062307054_1_MenuItemsList), new bool[] {true, false, true}, new bool[] {true, false, true}),
        new DependencyAttribute(typeof(Offline_MinMaxValues_882679735_2062307054_1_MenuItemsList_GlobalDep), new string[] {"Parameters.SB_MeasurementMode_1"}),
        new ConstantLabelAttribute("DeviceModelResources", "MinMaxValuesX", "eae6ccc5-f7b7-908b-a593-77ae6441725d", "Min/max values", "no description available"),
        new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)};
            // The returned array has seven elements, one more than the constant-list pages,
            // because of the dependency attribute.
            return _returnValue;
        }

        /// <summary>
        /// Sensor diagnostics page: form style, constant list, level 1. It has the same shape as
        /// the information, level and medium pages.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_SensorDiagnostic_909520204_1828870972_1_Attrs()
        {
            // The label text is "Sensor diagnostics", stored under resource key SensorDiagnosticsX
            // in the DeviceModelResources set.
            DataObjectDecoratorAttributeBase[] _returnValue = new DataObjectDecoratorAttributeBase[] {
        new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
        new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Form),
        new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ExecuteUpload),
        new ConstantEDDMenuValueListAttribute(typeof(Offline_SensorDiagnostic_909520204_1828870972_1_MenuItemsList)),
        new ConstantLabelAttribute("DeviceModelResources", "SensorDiagnosticsX", "1f1d3e3f-7f09-cfc1-9c7a-8ecdc8a0bab1", "Sensor diagnostics", "no description available"),
        new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)};
            return _returnValue;
        }

        /// <summary>
        /// Linearization page, form style and level 1. It is the second of the two dynamic-list
        /// pages.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_LinearizationExpert_910944468_1828870972_1_Attrs()
        {
            // Both bool arrays have seven entries here, and only the first entry in each is true.
            // The dependency names "Parameters.LE_CstLinType_1" through this list's own _GlobalDep
            // type. Apart from the entry counts and the parameter path, the layout matches the
            // min/max page.
            DataObjectDecoratorAttributeBase[] _returnValue = new DataObjectDecoratorAttributeBase[] {
        new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
        new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Form),
        new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ExecuteUpload),
        new DynamicEDDMenuValueListAttribute(typeof(Offline_LinearizationExpert_910944468_1828870972_1_MenuItemsList), new bool[] {true, false, false, false, false, false, false}, new bool[] {true, false, false, false, false, false, false}),
        new DependencyAttribute(typeof(Offline_LinearizationExpert_910944468_1828870972_1_MenuItemsList_GlobalDep), new string[] {"Parameters.LE_CstLinType_1"}),
        new ConstantLabelAttribute("DeviceModelResources", "Linearization", "211c23aa-c409-b5ba-ddd7-a5c9caccc5b1", "Linearization", "no description available"),
        new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)};
            // As on the min/max page, the array carries the dependency attribute as well as the
            // dynamic list, seven elements in all.
            return _returnValue;
        }

        /// <summary>
        /// Information page: form style, constant list, level 1, label key InformationX.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_Info_914140226_1828870972_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] _returnValue = new DataObjectDecoratorAttributeBase[] {
        new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
        new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Form),
        new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ExecuteUpload),
        new ConstantEDDMenuValueListAttribute(typeof(Offline_Info_914140226_1828870972_1_MenuItemsList)),
        new ConstantLabelAttribute("DeviceModelResources", "InformationX", "b3b8943e-8463-5832-705c-5e9655505845", "Information", "no description available"),
        new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)};
            return _returnValue;
        }

        /// <summary>
        /// Level page, built like the information page. Only the list type and the label arguments
        /// differ.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_LevelExpert_979730454_1828870972_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] _returnValue = new DataObjectDecoratorAttributeBase[] {
        new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
        new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Form),
        new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ExecuteUpload),
        new ConstantEDDMenuValueListAttribute(typeof(Offline_LevelExpert_979730454_1828870972_1_MenuItemsList)),
        new ConstantLabelAttribute("DeviceModelResources", "LevelX", "f4ecd78e-8563-3124-3036-1e682e8e6e6e", "Level", "no description available"),
        new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)};
            return _returnValue;
        }

        /// <summary>
        /// Sphere page: tab style, level 2, with a label that cites tooling page 11a.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_LinearizationPage_Sphere_1006827634_1631399132_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] _returnValue = new DataObjectDecoratorAttributeBase[] {
        new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
        new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Tabs),
        new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ExecuteUpload),
        new ConstantEDDMenuValueListAttribute(typeof(Offline_LinearizationPage_Sphere_1006827634_1631399132_1_MenuItemsList)),
        new ConstantLabelAttribute("DeviceModelResources", "Sphere", "17b2aea4-d0cb-9982-8f83-b4e1fefaf6d6", "Sphere", "Tooling Page #11a"),
        new UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel)};
            return _returnValue;
        }

        /// <summary>
        /// Table page, companion to the sphere page. It is also tab-styled at level 2, and its
        /// label cites tooling page 11c.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_LinearizationPage_Table_1018162598_1631399132_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] _returnValue = new DataObjectDecoratorAttributeBase[] {
        new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
        new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Tabs),
        new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ExecuteUpload),
        new ConstantEDDMenuValueListAttribute(typeof(Offline_LinearizationPage_Table_1018162598_1631399132_1_MenuItemsList)),
        new ConstantLabelAttribute("DeviceModelResources", "Table", "b6afaca6-d6cb-9184-8eb1-9ae9f7f1f036", "Table", "Tooling Page #11c"),
        new UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel)};
            return _returnValue;
        }

        /// <summary>
        /// Medium page: form style, constant list, level 1, with label key and text both Medium.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_Medium_1023976918_1828870972_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] _returnValue = new DataObjectDecoratorAttributeBase[] {
        new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
        new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Form),
        new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ExecuteUpload),
        new ConstantEDDMenuValueListAttribute(typeof(Offline_Medium_1023976918_1828870972_1_MenuItemsList)),
        new ConstantLabelAttribute("DeviceModelResources", "Medium", "3e4b443c-7d6a-301f-5841-4e9e8d8b50db", "Medium", "no description available"),
        new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)};
            return _returnValue;
        }

        /// <summary>
        /// Switch output page: tab style and level 1, with a constant item list and no tooling page
        /// reference in its label.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_StatusOutPageExpert_1028647134_1292735780_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] _returnValue = new DataObjectDecoratorAttributeBase[] {
        new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
        new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Tabs),
        new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ExecuteUpload),
        new ConstantEDDMenuValueListAttribute(typeof(Offline_StatusOutPageExpert_1028647134_1292735780_1_MenuItemsList)),
        new ConstantLabelAttribute("DeviceModelResources", "SwitchOutput", "051eaaa2-c209-bccf-e3d9-b6d3abb4cdbf", "Switch output", "no description available"),
        new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)};
            return _returnValue;
        }

        /// <summary>
        /// First of the 102.3 pair, laid out like the 102.4 pair above: tab style, level 2, and
        /// list types ending in _1 and _2.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_AdvancedDiagnosticsPage3_1049751426_1451794502_1_Attrs()
        {
            // Label key AdvancedDiagnosticsXY_1_3 and the text "Advanced diagnostics 1-3" mark
            // this page as the first of the two.
            DataObjectDecoratorAttributeBase[] _returnValue = new DataObjectDecoratorAttributeBase[] {
        new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
        new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Tabs),
        new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ExecuteUpload),
        new ConstantEDDMenuValueListAttribute(typeof(Offline_AdvancedDiagnosticsPage3_1049751426_1451794502_1_MenuItemsList)),
        new ConstantLabelAttribute("DeviceModelResources", "AdvancedDiagnosticsXY_1_3", "693f6c1c-5d3f-09ed-fa1f-053f496b030f", "Advanced diagnostics 1-3", "Tooling Page #102.3"),
        new UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel)};
            return _returnValue;
        }

        /// <summary>
        /// Second of the 102.3 pair. Compared with the previous method, only the list type, the
        /// label key, the identifier string and the text change.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_AdvancedDiagnosticsPage3_1049751426_1451794502_2_Attrs()
        {
            DataObjectDecoratorAttributeBase[] _returnValue = new DataObjectDecoratorAttributeBase[] {
        new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
        new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Tabs),
        new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ExecuteUpload),
        new ConstantEDDMenuValueListAttribute(typeof(Offline_AdvancedDiagnosticsPage3_1049751426_1451794502_2_MenuItemsList)),
        new ConstantLabelAttribute("DeviceModelResources", "AdvancedDiagnosticsXY_2_3", "69406c1c-5d3f-09ed-fa1f-053f496b030f", "Advanced diagnostics 2-3", "Tooling Page #102.3"),
        new UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel)};
            return _returnValue;
        }

        /// <summary>
        /// Distance 1 page: tab style, level 1, with a label that cites tooling page 59.1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_DistancePage1_1067527287_1379899206_1_Attrs()
        {
            // Apart from its list type and label arguments, this array has the same six elements
            // as the safety settings page that follows.
            DataObjectDecoratorAttributeBase[] _returnValue = new DataObjectDecoratorAttributeBase[] {
        new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
        new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Tabs),
        new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ExecuteUpload),
        new ConstantEDDMenuValueListAttribute(typeof(Offline_DistancePage1_1067527287_1379899206_1_MenuItemsList)),
        new ConstantLabelAttribute("DeviceModelResources", "DistanceX_1", "b1e3e4aa-0ed0-8f80-8e9a-5e5f574a4d53", "Distance 1", "Tooling Page #59.1"),
        new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)};
            return _returnValue;
        }

        /// <summary>
        /// Safety settings 1 page: tab style, constant list and level 1. Its label uses key
        /// SafetySettingsX_1 and cites tooling page 62.1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_SafetySettingsExpertPage1_1121262263_473950043_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] _returnValue = new DataObjectDecoratorAttributeBase[] {
        new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
        new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Tabs),
        new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ExecuteUpload),
        new ConstantEDDMenuValueListAttribute(typeof(Offline_SafetySettingsExpertPage1_1121262263_473950043_1_MenuItemsList)),
        new ConstantLabelAttribute("DeviceModelResources", "SafetySettingsX_1", "59041714-6e15-10fa-02f3-180ef2d7e1bd", "Safety settings 1", "Tooling Page #62.1 "),
        new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)};
            // Nothing here is cached, so each call creates new attribute instances for this page.
            return _returnValue;
        }
    }
}
