/*
 * Builds, for each offline menu of this device model, the fixed list of decorator attributes that
 * describe it. The list holds a menu constraint marker, a display style, read-only access, the
 * type that lists the menu's items and a resource-backed label. For every menu except the Record
 * menu it also holds a user-level validity check bound to the static
 * _String_Parameters_LocalUserLevel member. Each private static method allocates a new array on
 * every call, fills the slots in the same order and returns it. No state is shared between calls
 * except the static member that the validity attribute references.
 */
using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints;
using CoDIA.Extension.Frameworks.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.EDDDataTypes;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
   public partial class DatasetMasterOfflineMenuContainer : HARTOfflineDeviceModelBase
   {
      /// <summary>
      /// Returns six attributes for the data logging menu. The array length must equal the number
      /// of slots filled: a larger array would return trailing null entries, and a smaller one
      /// would throw IndexOutOfRangeException at the last assignment. Because a fresh array is
      /// built per call, a caller that changes its copy cannot affect later callers.
      /// </summary>
      private static DataObjectDecoratorAttributeBase[] Offline_TrendExpertPage_1680853374_598200628_1_Attrs() {
         DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[6];
         // Slot 0 holds the constraint marker in every method here, so code that inspects the
         // array by position sees the same layout for each menu.
         attrs[0] = new EDDMenuConstraintAttribute();
         attrs[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu);
         attrs[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.readonly_);
         // The menu's entries come from the referenced item-list type rather than being listed
         // inline, so adding or removing an entry means changing that type, not this method.
         attrs[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_TrendExpertPage_1680853374_598200628_1_MenuItemsList));
         // The label gives a resource container, a resource key, an identifier string and two
         // literal texts. The key and identifier are what tie this menu to its localized text.
         attrs[4] = new ConstantLabelAttribute("DeviceModelResources", "DataLogging", "ddcbbdda-16e2-c790-a696-8ec02c655441", "Data logging", "Tooling Page #43 + #100");
         // Level 1 is the value most menus in this file use; the second argument ties the check to
         // the shared local user level parameter.
         attrs[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
         return attrs;
      }



      /// <summary>
      /// Same six-slot layout as the data logging menu, pointing at the item list and label for the
      /// first device information page.
      /// </summary>
      private static DataObjectDecoratorAttributeBase[] Offline_DeviceInfoPage1_1692626498_1961183064_1_Attrs() {
         DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[6];
         attrs[0] = new EDDMenuConstraintAttribute();
         attrs[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu);
         attrs[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.readonly_);
         attrs[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_DeviceInfoPage1_1692626498_1961183064_1_MenuItemsList));
         attrs[4] = new ConstantLabelAttribute("DeviceModelResources", "DeviceInformationX_1", "1932202a-88fc-bb7a-7baa-80c8c6a0b1b4", "Device information 1", "Tooling Page #36.1");
         attrs[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
         return attrs;
      }



      /// <summary>
      /// The Record menu differs from every other method here: it allocates only five slots and
      /// carries no UserLevelValidityAttribute, so its visibility is not checked against the local
      /// user level by this list.
      /// </summary>
      private static DataObjectDecoratorAttributeBase[] Offline_Record_ENPDeviceOrderCodeAPS_896738495_1692626498_1_Attrs() {
         DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[5];
         attrs[0] = new EDDMenuConstraintAttribute();
         // Display is the style used only for this Record menu in this file; every other method
         // uses Menu, ManualSetup or SpecializedInterface.
         attrs[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Display);
         attrs[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.readonly_);
         attrs[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_Record_ENPDeviceOrderCodeAPS_896738495_1692626498_1_MenuItemsList));
         // The literal text contains "@1" exactly as written, and the last argument is "Record"
         // rather than a page note.
         attrs[4] = new ConstantLabelAttribute("DeviceModelResources", "ExtendedOrderCodeX", "a4edaeaf-ee98-c5d0-b6c9-7e73756b7f90", "Extended order code @1", "Record");
         return attrs;
      }



      /// <summary>
      /// Six attributes for the switch output menu, with Menu style, read-only access and user
      /// level 1.
      /// </summary>
      private static DataObjectDecoratorAttributeBase[] Offline_StatusOutputPage_1708980333_694201141_1_Attrs() {
         DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[6];
         attrs[0] = new EDDMenuConstraintAttribute();
         attrs[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu);
         attrs[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.readonly_);
         attrs[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_StatusOutputPage_1708980333_694201141_1_MenuItemsList));
         // The final label text here is "no description available", a value shared by several
         // menus in this file.
         attrs[4] = new ConstantLabelAttribute("DeviceModelResources", "SwitchOutput", "ade7d3cc-180d-c1ba-8d9f-9cdccfab584c", "Switch output", "no description available");
         attrs[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
         return attrs;
      }



      /// <summary>
      /// Six attributes for the sensor menu, using the same layout and the same user level as most
      /// pages.
      /// </summary>
      private static DataObjectDecoratorAttributeBase[] Offline_SensorsPage_1726172875_1828870972_1_Attrs() {
         DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[6];
         attrs[0] = new EDDMenuConstraintAttribute();
         attrs[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu);
         attrs[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.readonly_);
         attrs[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_SensorsPage_1726172875_1828870972_1_MenuItemsList));
         attrs[4] = new ConstantLabelAttribute("DeviceModelResources", "Sensor", "e1ebdaa8-8563-312b-302e-2c6b5b89556a", "Sensor", "Tooling Page #53");
         attrs[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
         return attrs;
      }



      /// <summary>
      /// The diagnostic list uses ManualSetup instead of Menu, and that choice is the only
      /// difference in layout from a plain menu page. The other ManualSetup menus here are safety
      /// settings, echo fine adjustment, mapping and the expert configuration backup display.
      /// </summary>
      private static DataObjectDecoratorAttributeBase[] Offline_DiagnosticList_1748125528_862378087_1_Attrs() {
         DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[6];
         attrs[0] = new EDDMenuConstraintAttribute();
         attrs[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.ManualSetup);
         attrs[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.readonly_);
         attrs[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_DiagnosticList_1748125528_862378087_1_MenuItemsList));
         attrs[4] = new ConstantLabelAttribute("DeviceModelResources", "DiagnosticsList", "b3c8d6df-3000-a48e-9887-91b7bfd5d16c", "Diagnostic list", "no description available");
         attrs[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
         return attrs;
      }



      /// <summary>
      /// Six attributes for the second simulation page, with Menu style and user level 1.
      /// </summary>
      private static DataObjectDecoratorAttributeBase[] Offline_SimulationExpertPage2_1755821161_1119281749_1_Attrs() {
         DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[6];
         attrs[0] = new EDDMenuConstraintAttribute();
         attrs[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu);
         attrs[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.readonly_);
         attrs[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_SimulationExpertPage2_1755821161_1119281749_1_MenuItemsList));
         attrs[4] = new ConstantLabelAttribute("DeviceModelResources", "SimulationX_2", "23f81506-1cd7-a6a2-b1cd-c7d8e3bdc0ad", "Simulation 2", "Tooling Page #103.1");
         attrs[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
         return attrs;
      }



      /// <summary>
      /// Six attributes for the device check menu, using the standard Menu layout.
      /// </summary>
      private static DataObjectDecoratorAttributeBase[] Offline_DeviceCheckExpertPage_1763835230_1325987887_1_Attrs() {
         DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[6];
         attrs[0] = new EDDMenuConstraintAttribute();
         attrs[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu);
         attrs[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.readonly_);
         attrs[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_DeviceCheckExpertPage_1763835230_1325987887_1_MenuItemsList));
         attrs[4] = new ConstantLabelAttribute("DeviceModelResources", "DeviceCheck", "0a1bf4b4-f5ce-a2b7-8dcc-c6f6de9090a3", "Device check", "no description available");
         attrs[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
         return attrs;
      }



      /// <summary>
      /// This configuration backup display menu passes 2 to UserLevelValidityAttribute instead of
      /// the 1 used by most menus.
      /// </summary>
      private static DataObjectDecoratorAttributeBase[] Offline_ConfigurationBackupDisplayPage_1769226919_1557658667_1_Attrs() {
         DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[6];
         attrs[0] = new EDDMenuConstraintAttribute();
         attrs[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu);
         attrs[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.readonly_);
         attrs[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_ConfigurationBackupDisplayPage_1769226919_1557658667_1_MenuItemsList));
         // The resource key "ConfigurationBackupDisplay" also appears in the expert variant below
         // with a different identifier string. The key alone therefore does not tell the two menus
         // apart, but the identifier does.
         attrs[4] = new ConstantLabelAttribute("DeviceModelResources", "ConfigurationBackupDisplay", "bc7bc1b9-9fc4-6869-8c68-4e36394109fe", "Configuration backup display", "Tooling Page #51");
         attrs[5] = new UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel);
         return attrs;
      }



      /// <summary>
      /// Safety settings use ManualSetup style and user level 1, and the access stays read-only
      /// like every other menu in this file.
      /// </summary>
      private static DataObjectDecoratorAttributeBase[] Offline_SafetySettings_1799232661_1645818079_1_Attrs() {
         DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[6];
         attrs[0] = new EDDMenuConstraintAttribute();
         attrs[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.ManualSetup);
         attrs[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.readonly_);
         attrs[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_SafetySettings_1799232661_1645818079_1_MenuItemsList));
         attrs[4] = new ConstantLabelAttribute("DeviceModelResources", "SafetySettingsX", "dfcfdbd2-2605-a37c-8e9f-91d3d6a1c1a9", "Safety settings", "no description available");
         attrs[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
         return attrs;
      }



      /// <summary>
      /// Six attributes for the administration menu, with standard Menu style and user level 1.
      /// </summary>
      private static DataObjectDecoratorAttributeBase[] Offline_AdministrationPage_1804139763_121608337_1_Attrs() {
         DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[6];
         attrs[0] = new EDDMenuConstraintAttribute();
         attrs[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu);
         attrs[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.readonly_);
         attrs[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_AdministrationPage_1804139763_121608337_1_MenuItemsList));
         attrs[4] = new ConstantLabelAttribute("DeviceModelResources", "Administration", "1029acd3-fce5-c7b1-cbc5-8dd9c3c1cab7", "Administration", "no description available");
         attrs[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
         return attrs;
      }



      /// <summary>
      /// One of two menus here passing 3 to UserLevelValidityAttribute, together with the echo fine
      /// adjustment page below. Both use the resource key "EchoFineAdjustment", but they differ in
      /// identifier, style and item-list type.
      /// </summary>
      private static DataObjectDecoratorAttributeBase[] Offline_EchoFineAdjustment_1828267585_1828870972_1_Attrs() {
         DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[6];
         attrs[0] = new EDDMenuConstraintAttribute();
         // This variant uses ManualSetup, whereas the page variant uses Menu.
         attrs[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.ManualSetup);
         attrs[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.readonly_);
         attrs[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_EchoFineAdjustment_1828267585_1828870972_1_MenuItemsList));
         attrs[4] = new ConstantLabelAttribute("DeviceModelResources", "EchoFineAdjustment", "162a2d18-8652-36bb-da9d-89b1b79eb386", "Echo fine adjustment", "no description available");
         attrs[5] = new UserLevelValidityAttribute(3, _String_Parameters_LocalUserLevel);
         return attrs;
      }



      /// <summary>
      /// The mapping menu uses ManualSetup style with user level 1.
      /// </summary>
      private static DataObjectDecoratorAttributeBase[] Offline_MappingExpert_1842375531_1828870972_1_Attrs() {
         DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[6];
         attrs[0] = new EDDMenuConstraintAttribute();
         attrs[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.ManualSetup);
         attrs[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.readonly_);
         attrs[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_MappingExpert_1842375531_1828870972_1_MenuItemsList));
         attrs[4] = new ConstantLabelAttribute("DeviceModelResources", "MappingX", "c9d9eee9-16d0-9877-2d38-275e5e55297b", "Mapping", "no description available");
         attrs[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
         return attrs;
      }



      /// <summary>
      /// The expert counterpart of the configuration backup display keeps user level 2 like the
      /// page variant. It switches the style to ManualSetup and references its own item-list type.
      /// </summary>
      private static DataObjectDecoratorAttributeBase[] Offline_ConfigurationBackupDispExpert_1843251440_1354255253_1_Attrs() {
         DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[6];
         attrs[0] = new EDDMenuConstraintAttribute();
         attrs[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.ManualSetup);
         attrs[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.readonly_);
         attrs[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_ConfigurationBackupDispExpert_1843251440_1354255253_1_MenuItemsList));
         attrs[4] = new ConstantLabelAttribute("DeviceModelResources", "ConfigurationBackupDisplay", "9fc6cc92-c19e-7562-6f8e-c83c3214fd40", "Configuration backup display", "no description available");
         attrs[5] = new UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel);
         return attrs;
      }



      /// <summary>
      /// The horizontal cylinder menu uses Menu style and passes 2 to UserLevelValidityAttribute.
      /// </summary>
      private static DataObjectDecoratorAttributeBase[] Offline_LinPage_CylindricalExpert_1858070716_910944468_1_Attrs() {
         DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[6];
         attrs[0] = new EDDMenuConstraintAttribute();
         attrs[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu);
         attrs[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.readonly_);
         attrs[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_LinPage_CylindricalExpert_1858070716_910944468_1_MenuItemsList));
         attrs[4] = new ConstantLabelAttribute("DeviceModelResources", "HorizontalCylinder", "54271b05-571b-10ef-fd11-d84c70f3ecd5", "Horizontal cylinder", "Tooling Page #11d");
         attrs[5] = new UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel);
         return attrs;
      }



      /// <summary>
      /// The page form of echo fine adjustment uses Menu style and level 3. Changing the level here
      /// does not change it for the ManualSetup variant, because each method builds its own array.
      /// </summary>
      private static DataObjectDecoratorAttributeBase[] Offline_EchoFineAdjustmentPage_1863487862_1828267585_1_Attrs() {
         DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[6];
         attrs[0] = new EDDMenuConstraintAttribute();
         attrs[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu);
         attrs[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.readonly_);
         attrs[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_EchoFineAdjustmentPage_1863487862_1828267585_1_MenuItemsList));
         attrs[4] = new ConstantLabelAttribute("DeviceModelResources", "EchoFineAdjustment", "08f61819-6e47-0bf5-30fb-28daf4cab18b", "Echo fine adjustment", "Tooling Page #68");
         attrs[5] = new UserLevelValidityAttribute(3, _String_Parameters_LocalUserLevel);
         return attrs;
      }



      /// <summary>
      /// SILReenterCode is the only method here that uses SpecializedInterface style. Its other
      /// slots follow the standard six-slot layout with user level 1.
      /// </summary>
      private static DataObjectDecoratorAttributeBase[] Offline_SILReenterCode_1871350629_1522234352_1_Attrs() {
         DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[6];
         attrs[0] = new EDDMenuConstraintAttribute();
         attrs[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.SpecializedInterface);
         attrs[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.readonly_);
         attrs[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_SILReenterCode_1871350629_1522234352_1_MenuItemsList));
         // The key "SILWHGConfirmation" and the literal text differ from the method name, so
         // searching by name alone will not find this label's resource entry.
         attrs[4] = new ConstantLabelAttribute("DeviceModelResources", "SILWHGConfirmation", "471933b5-0ad8-716b-7e7c-6ac6c2c5bcaf", "SIL/WHG confirmation", "no description available");
         attrs[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
         return attrs;
      }



      /// <summary>
      /// Six attributes for the level menu, with standard Menu style, read-only access and user
      /// level 1, matching most pages in this file.
      /// </summary>
      private static DataObjectDecoratorAttributeBase[] Offline_LevelPage_1899579470_1295850746_1_Attrs() {
         DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[6];
         attrs[0] = new EDDMenuConstraintAttribute();
         attrs[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu);
         attrs[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.readonly_);
         attrs[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_LevelPage_1899579470_1295850746_1_MenuItemsList));
         attrs[4] = new ConstantLabelAttribute("DeviceModelResources", "LevelX", "d79c3e3e-8269-2e1c-303a-1b90537d8f6e", "Level", "Tooling Page #8");
         // Like every six-slot method here, the validity attribute is the last slot filled, so the
         // array is fully populated before it is returned.
         attrs[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
         return attrs;
      }



   }
}
