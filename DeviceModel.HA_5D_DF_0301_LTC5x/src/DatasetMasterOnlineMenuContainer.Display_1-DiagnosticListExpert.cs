/*
 * Builds, for a set of device menus of this partial container class, the decorator attributes that
 * describe each menu. Each static method returns a new array in the same order: a menu constraint,
 * a display style, the SelectMethod access mode, a reference to the menu's item-list type, and a
 * label from the "DeviceModelResources" set. All but one array end with a
 * UserLevelValidityAttribute tied to _String_Parameters_LocalUserLevel. The methods read no fields
 * and write none, so they can be called in any order and any number of times.
 */
using CoDIA.Extension.Frameworks.DataObjects.Constraints;
using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART;
using System.Diagnostics;
using CoDIA.Extension.Frameworks.DataObjects.Framework;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    /// <summary>
    ///     Encapsulates fields of the container.
    /// </summary>
    public partial class DatasetMasterOnlineMenuContainer : HARTOnlineDeviceModelBase
    {
        /// <summary>
        /// Builds the attributes for the menu labelled "Display 1", which uses the DropDownList
        /// style and takes its entries from Online_Display_1_559235389_1202910706_1_MenuItemsList.
        /// A new array is allocated on every call, so a caller that changes the returned array does
        /// not affect what later calls return.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_Display_1_559235389_1202910706_1_Attrs()
        {
            // The label attribute takes, in order, the resource set name, the key "DisplayX_1", an
            // identifier string, the display text "Display 1" and a second text. The last
            // attribute passes 1 together with _String_Parameters_LocalUserLevel, the same value
            // most menus in this file use.
            return new DataObjectDecoratorAttributeBase[] {new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.DropDownList), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.SelectMethod), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof (Online_Display_1_559235389_1202910706_1_MenuItemsList)), new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "DisplayX_1", "bd9e9f73-753d-3f3a-3449-3db090426d55", "Display 1", "Tooling Page #28.1"), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)};
        }

        /// <summary>
        /// Builds the attributes for the first of three menus labelled "SIL/WHG confirmation".
        /// Unlike the drop-down pages, it uses the MethodList style, and its entries come from its
        /// own _MenuItemsList type, referenced through typeof. Renaming that type therefore fails
        /// at compile time rather than silently.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_SILTubeDiameterConfirm_575526788_1522234352_1_Attrs()
        {
            // This label shares the key "SILWHGConfirmation" and its display text with the SIL
            // sequence page and the SIL sequence preparation menus further down. Each of the three
            // passes its own identifier string, so they remain three separate labels that happen
            // to show the same wording.
            return new DataObjectDecoratorAttributeBase[] {new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.MethodList), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.SelectMethod), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof (Online_SILTubeDiameterConfirm_575526788_1522234352_1_MenuItemsList)), new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "SILWHGConfirmation", "10271a1c-1e32-1f0c-03b1-beda7a82a4d0", "SIL/WHG confirmation", "no description available"), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)};
        }

        /// <summary>
        /// Builds the attributes for "Sensor properties 1", a drop-down list at level 1. Pages 2, 3
        /// and 4 further down follow the same pattern with keys SensorPropertiesX_2 to
        /// SensorPropertiesX_4, but they pass 3 to their UserLevelValidityAttribute. The first page
        /// therefore carries a different user-level value from its three siblings.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_SensorPropertiesPage1_581589623_212876754_1_Attrs()
        {
            // Apart from the key, the identifier string, the display text and the "Tooling Page
            // #74.1" text, this array matches those of the other sensor property pages. The one
            // exception is the user-level value, which is 1 here.
            return new DataObjectDecoratorAttributeBase[] {new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.DropDownList), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.SelectMethod), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof (Online_SensorPropertiesPage1_581589623_212876754_1_MenuItemsList)), new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "SensorPropertiesX_1", "2d361608-8a18-2a0c-d98d-dba0d3b1bac4", "Sensor properties 1", "Tooling Page #74.1"), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)};
        }

        /// <summary>
        /// Builds the attributes for the "Envelope diagnostics" menu, which uses the SubMenu style.
        /// It is the only menu in this file whose UserLevelValidityAttribute passes 2; the others
        /// pass 1 or 3.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_EnvelopeDiagnostics_586516959_2062307054_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[] {new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.SubMenu), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.SelectMethod), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof (Online_EnvelopeDiagnostics_586516959_2062307054_1_MenuItemsList)), new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "EnvelopeDiagnostics", "18292550-6749-5ae5-be8b-a7d999819cc2", "Envelope diagnostics", "no description available"), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel)};
        }

        #region Local: Member 'Online_TrendExpert_598200628_2062307054_1' (Menu)

        /// <summary>
        /// Builds the attributes for the "Data logging" menu, which uses the SubMenu style. It is
        /// the only menu here whose item list is declared through DynamicEDDMenuValueListAttribute
        /// instead of the constant list attribute. It is also the only one that carries a
        /// DependencyAttribute.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_TrendExpert_598200628_2062307054_1_Attrs()
        {
            // The dynamic list attribute receives two one-element bool arrays, each holding false.
            // The DependencyAttribute names the type
            // Online_TrendExpert_598200628_2062307054_1_MenuItemsList_GlobalDep and the path
            // "Parameters.STD_SWOptionActiveOverview_1". That path is a plain string, so the
            // compiler does not check it against the parameter it names.
            return new DataObjectDecoratorAttributeBase[] {new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.SubMenu), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.SelectMethod), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDMenuValueListAttribute(typeof (Online_TrendExpert_598200628_2062307054_1_MenuItemsList), new[] {false}, new[] {false}), new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof (Online_TrendExpert_598200628_2062307054_1_MenuItemsList_GlobalDep), new[] {"Parameters.STD_SWOptionActiveOverview_1"}), new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "DataLogging", "bdb7a5a6-dfbe-a833-2c17-11a572678898", "Data logging", "no description available"), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)};
        }

        #endregion

        /// <summary>
        /// Builds the attributes for "Sensor properties 2", a drop-down list with its own item-list
        /// type and the key "SensorPropertiesX_2". It passes 3 as its user level, the same value as
        /// pages 3 and 4 and the Debug page.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_SensorPropertiesPage2_605144056_212876754_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[] {new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.DropDownList), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.SelectMethod), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof (Online_SensorPropertiesPage2_605144056_212876754_1_MenuItemsList)), new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "SensorPropertiesX_2", "2d361608-8a18-2a0d-d98e-dba0d3b1bac4", "Sensor properties 2", "Tooling Page #74.2"), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(3, _String_Parameters_LocalUserLevel)};
        }

        /// <summary>
        /// Builds the attributes for the second "SIL/WHG confirmation" menu, in the MethodList
        /// style. It is identical in form to the confirmation menu above except for its item-list
        /// type and identifier string.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_SILSequencePage_606486446_1522234352_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[] {new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.MethodList), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.SelectMethod), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof (Online_SILSequencePage_606486446_1522234352_1_MenuItemsList)), new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "SILWHGConfirmation", "252fc1c5-eb94-6084-817b-a5e9c3a5abf0", "SIL/WHG confirmation", "no description available"), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)};
        }

        /// <summary>
        /// Builds the attributes for "Sensor properties 3", a drop-down list at user level 3. It
        /// uses the key "SensorPropertiesX_3" and the text "Tooling Page #74.3".
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_SensorPropertiesPage3_628698488_212876754_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[] {new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.DropDownList), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.SelectMethod), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof (Online_SensorPropertiesPage3_628698488_212876754_1_MenuItemsList)), new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "SensorPropertiesX_3", "2d361608-8a18-2a0e-d98f-dba0d3b1bac4", "Sensor properties 3", "Tooling Page #74.3"), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(3, _String_Parameters_LocalUserLevel)};
        }

        /// <summary>
        /// Builds the attributes for "Sensor properties 4", the last of the four sensor property
        /// pages. It is a drop-down list at user level 3 with the key "SensorPropertiesX_4".
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_SensorPropertiesPage4_652252921_212876754_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[] {new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.DropDownList), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.SelectMethod), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof (Online_SensorPropertiesPage4_652252921_212876754_1_MenuItemsList)), new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "SensorPropertiesX_4", "2d361608-8a18-2a0f-d990-dba0d3b1bac4", "Sensor properties 4", "Tooling Page #74.4"), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(3, _String_Parameters_LocalUserLevel)};
        }

        /// <summary>
        /// Builds the attributes for the "Mapping 1" menu, a drop-down list at user level 1. Its
        /// entries come from Online_MappingExpertPage_658477805_1842375531_1_MenuItemsList, and it
        /// uses the resource key "MappingX_1".
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_MappingExpertPage_658477805_1842375531_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[] {new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.DropDownList), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.SelectMethod), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof (Online_MappingExpertPage_658477805_1842375531_1_MenuItemsList)), new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "MappingX_1", "b5e9abcb-1ceb-c8a6-9d73-97993a4e475b", "Mapping 1", "no description available"), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)};
        }

        /// <summary>
        /// Builds the attributes for the "Output " menu, using the key "OutputX". The menu uses the
        /// SubMenu style, at user level 1, with entries from
        /// Online_HARTOutputOutput_675278747_1342548974_1_MenuItemsList.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_HARTOutputOutput_675278747_1342548974_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[] {new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.SubMenu), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.SelectMethod), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof (Online_HARTOutputOutput_675278747_1342548974_1_MenuItemsList)), new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "OutputX", "e6d9f3f2-29e5-8574-16fe-4276664f4d46", "Output ", "no description available"), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)};
        }

        #region Local: Member 'Online_DebugPage_683945101_1328023561_1' (Menu)

        /// <summary>
        /// Builds the attributes for the "Debug" page, a drop-down list whose item list is
        /// Online_DebugPage_683945101_1328023561_1_MenuItemsList. It passes 3 as its user level,
        /// like sensor property pages 2 to 4.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_DebugPage_683945101_1328023561_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[] {new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.DropDownList), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.SelectMethod), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof (Online_DebugPage_683945101_1328023561_1_MenuItemsList)), new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "Debug", "45484639-7640-392f-3444-2c94877b68f3", "Debug", "Tooling Page #75"), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(3, _String_Parameters_LocalUserLevel)};
        }

        #endregion

        /// <summary>
        /// Builds the attributes for the debug record menu. It is the only menu in this file that
        /// uses the VerticalTable style. Its array holds five attributes, with no
        /// UserLevelValidityAttribute, whereas every other array here holds six.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_Record_DebugBatch_427441438_683945101_1_Attrs()
        {
            // The label reuses the key "Debug" and the display text "Debug" from the Debug page
            // above. It passes its own identifier string and "Record" as the last text, so the two
            // menus show the same title through separate labels.
            return new DataObjectDecoratorAttributeBase[] {new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.VerticalTable), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.SelectMethod), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof (Online_Record_DebugBatch_427441438_683945101_1_MenuItemsList)), new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "Debug", "8773e4fb-4d36-05d8-040a-0827f3e61a1c", "Debug", "Record")};
        }

        /// <summary>
        /// Builds the attributes for the "Safety settings" menu, using the key "SafetySettingsX".
        /// It is a drop-down list at user level 1 with entries from
        /// Online_SafetySettingsPage_687835644_1799232661_1_MenuItemsList.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_SafetySettingsPage_687835644_1799232661_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[] {new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.DropDownList), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.SelectMethod), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof (Online_SafetySettingsPage_687835644_1799232661_1_MenuItemsList)), new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "SafetySettingsX", "2a07e0ac-07e9-cad0-9d7c-afcec9b1b6c9", "Safety settings", "no description available"), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)};
        }

        /// <summary>
        /// Builds the attributes for the third "SIL/WHG confirmation" menu, in the MethodList style
        /// at user level 1. It shares the key and text with the other two confirmation menus but
        /// passes its own identifier string.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_SILSequencePreparation_692445111_1522234352_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[] {new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.MethodList), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.SelectMethod), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof (Online_SILSequencePreparation_692445111_1522234352_1_MenuItemsList)), new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "SILWHGConfirmation", "fa251a1a-3c35-121a-029e-ceea9b87a6c8", "SIL/WHG confirmation", "no description available"), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)};
        }

        /// <summary>
        /// Builds the attributes for the menu labelled "Switch output", using the key
        /// "SwitchOutput". It uses the SubMenu style at user level 1, and its entries come from
        /// Online_PulseFrequencyStatusOutput_694201141_1645818079_1_MenuItemsList.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_PulseFrequencyStatusOutput_694201141_1645818079_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[] {new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.SubMenu), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.SelectMethod), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof (Online_PulseFrequencyStatusOutput_694201141_1645818079_1_MenuItemsList)), new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "SwitchOutput", "1afe3106-6121-35a8-ab6b-b2080bf000ea", "Switch output", "no description available"), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)};
        }

        /// <summary>
        /// Builds the attributes for the "Diagnostic list" menu, using the key "DiagnosticsList".
        /// It uses the SubMenu style at user level 1, and its entries come from
        /// Online_DiagnosticListExpert_694848148_2062307054_1_MenuItemsList.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_DiagnosticListExpert_694848148_2062307054_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[] {new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.SubMenu), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.SelectMethod), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof (Online_DiagnosticListExpert_694848148_2062307054_1_MenuItemsList)), new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "DiagnosticsList", "fe232bf6-1cc1-d6cb-d0b9-a8e4dca59bb2", "Diagnostic list", "no description available"), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)};
        }
    }
}
