/*
 * Builds the decorator attribute sets that describe a group of offline menus for this HART device
 * model, one private static factory per menu. Each factory allocates a fresh array and fills it in
 * the same slot order: a menu constraint marker, a display style, the data-exchange access mode,
 * the nested type that lists the menu's items, a localized label, and usually a user-level gate.
 * The factories share no state apart from _String_Parameters_LocalUserLevel, which every gated
 * menu passes to its UserLevelValidityAttribute. Because each call returns a new array, a caller
 * can change its result without affecting later calls.
 */
using CoDIA.Extension.Frameworks.DataObjects;
using CoDIA.Extension.Frameworks.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints;
using CoDIA.Extension.EDDDataTypes;
using CoDIA.Extension.Frameworks.EDDDataObjects;
using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART;
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	public partial class DatasetSessionOfflineMenuContainer : HARTOfflineSessionBase
	{
		/// <summary>
		/// Builds the Data logging offline menu: OfflineMenu style, ExchangeData access, items from
		/// its matching list type, and the lowest user-level gate used in this file, 1.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_TrendExpertPage_1680853374_598200628_1_Attrs()
		{
		    // The array size must equal the number of slots filled below; assigning value[6] here
		    // would throw IndexOutOfRangeException, so adding an attribute means raising this size
		    // too.
		    DataObjectDecoratorAttributeBase[] value = new DataObjectDecoratorAttributeBase[6];
		    // Slot 0 in every factory is the parameterless EDDMenuConstraintAttribute, so the
		    // first entry of each array is the same kind of object.
		    value[0] = new EDDMenuConstraintAttribute();
		    value[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.OfflineMenu);
		    value[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.ExchangeData);
		    // The item list is passed as a Type, not as an instance, so only the type reference is
		    // fixed here.
		    value[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_TrendExpertPage_1680853374_598200628_1_MenuItemsList));
		    // ConstantLabelAttribute arguments run: resource set name, resource key, a
		    // GUID-formatted string, default English text, then a description string; the
		    // description strings are passed through as written.
		    value[4] = new ConstantLabelAttribute("DeviceModelResources", "DataLogging", "ddcbbdda-16e2-c790-a696-8ec02c655441", "Data logging", "Tooling Page #43 + #100");
		    // The level number comes first and _String_Parameters_LocalUserLevel second; across
		    // this file the number is 1, 2 or 3 depending on the menu.
		    value[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
		    return value;
		}
		
		/// <summary>
		/// Builds the Device information 1 page with the same five-plus-gate shape as the Data
		/// logging menu and gate level 1; only the item list type and label differ.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_DeviceInfoPage1_1692626498_1961183064_1_Attrs()
		{
		    DataObjectDecoratorAttributeBase[] value = new DataObjectDecoratorAttributeBase[6];
		    value[0] = new EDDMenuConstraintAttribute();
		    value[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.OfflineMenu);
		    value[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.ExchangeData);
		    value[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_DeviceInfoPage1_1692626498_1961183064_1_MenuItemsList));
		    value[4] = new ConstantLabelAttribute("DeviceModelResources", "DeviceInformationX_1", "1932202a-88fc-bb7a-7baa-80c8c6a0b1b4", "Device information 1", "Tooling Page #36.1");
		    value[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
		    return value;
		}
		
		/// <summary>
		/// Builds the extended order code record as a Table rather than an OfflineMenu, and unlike
		/// the other factories here it adds no UserLevelValidityAttribute.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_Record_ENPDeviceOrderCodeAPS_896738495_1692626498_1_Attrs()
		{
		    // Five slots only, since no user-level gate follows the label; writing a value[5] here
		    // would throw.
		    DataObjectDecoratorAttributeBase[] value = new DataObjectDecoratorAttributeBase[5];
		    value[0] = new EDDMenuConstraintAttribute();
		    value[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Table);
		    value[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.ExchangeData);
		    value[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_Record_ENPDeviceOrderCodeAPS_896738495_1692626498_1_MenuItemsList));
		    // The default text contains the placeholder @1, passed unchanged to the label
		    // attribute; whatever fills it happens outside this method.
		    value[4] = new ConstantLabelAttribute("DeviceModelResources", "ExtendedOrderCodeX", "a4edaeaf-ee98-c5d0-b6c9-7e73756b7f90", "Extended order code @1", "Record");
		    return value;
		}
		
		/// <summary>
		/// Builds the Switch output page with OfflineMenu style and gate level 1; its description
		/// argument is the literal "no description available".
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_StatusOutputPage_1708980333_694201141_1_Attrs()
		{
		    DataObjectDecoratorAttributeBase[] value = new DataObjectDecoratorAttributeBase[6];
		    value[0] = new EDDMenuConstraintAttribute();
		    value[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.OfflineMenu);
		    value[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.ExchangeData);
		    value[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_StatusOutputPage_1708980333_694201141_1_MenuItemsList));
		    value[4] = new ConstantLabelAttribute("DeviceModelResources", "SwitchOutput", "ade7d3cc-180d-c1ba-8d9f-9cdccfab584c", "Switch output", "no description available");
		    value[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
		    return value;
		}
		
		/// <summary>
		/// Builds the Sensor page: OfflineMenu style, ExchangeData access, gate level 1.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_SensorsPage_1726172875_1828870972_1_Attrs()
		{
		    DataObjectDecoratorAttributeBase[] value = new DataObjectDecoratorAttributeBase[6];
		    value[0] = new EDDMenuConstraintAttribute();
		    value[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.OfflineMenu);
		    value[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.ExchangeData);
		    value[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_SensorsPage_1726172875_1828870972_1_MenuItemsList));
		    value[4] = new ConstantLabelAttribute("DeviceModelResources", "Sensor", "e1ebdaa8-8563-312b-302e-2c6b5b89556a", "Sensor", "Tooling Page #53");
		    value[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
		    return value;
		}
		
		/// <summary>
		/// Builds the Diagnostic list with Collection style instead of OfflineMenu; everything else
		/// follows the gate-level-1 pattern.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_DiagnosticList_1748125528_862378087_1_Attrs()
		{
		    DataObjectDecoratorAttributeBase[] value = new DataObjectDecoratorAttributeBase[6];
		    value[0] = new EDDMenuConstraintAttribute();
		    value[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Collection);
		    value[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.ExchangeData);
		    value[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_DiagnosticList_1748125528_862378087_1_MenuItemsList));
		    value[4] = new ConstantLabelAttribute("DeviceModelResources", "DiagnosticsList", "b3c8d6df-3000-a48e-9887-91b7bfd5d16c", "Diagnostic list", "no description available");
		    value[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
		    return value;
		}
		
		/// <summary>
		/// Builds the Simulation 2 page, again OfflineMenu style with gate level 1.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_SimulationExpertPage2_1755821161_1119281749_1_Attrs()
		{
		    DataObjectDecoratorAttributeBase[] value = new DataObjectDecoratorAttributeBase[6];
		    value[0] = new EDDMenuConstraintAttribute();
		    value[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.OfflineMenu);
		    value[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.ExchangeData);
		    value[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_SimulationExpertPage2_1755821161_1119281749_1_MenuItemsList));
		    value[4] = new ConstantLabelAttribute("DeviceModelResources", "SimulationX_2", "23f81506-1cd7-a6a2-b1cd-c7d8e3bdc0ad", "Simulation 2", "Tooling Page #103.1");
		    value[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
		    return value;
		}
		
		/// <summary>
		/// Builds the Device check page with the standard OfflineMenu shape and gate level 1.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_DeviceCheckExpertPage_1763835230_1325987887_1_Attrs()
		{
		    DataObjectDecoratorAttributeBase[] value = new DataObjectDecoratorAttributeBase[6];
		    value[0] = new EDDMenuConstraintAttribute();
		    value[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.OfflineMenu);
		    value[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.ExchangeData);
		    value[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_DeviceCheckExpertPage_1763835230_1325987887_1_MenuItemsList));
		    value[4] = new ConstantLabelAttribute("DeviceModelResources", "DeviceCheck", "0a1bf4b4-f5ce-a2b7-8dcc-c6f6de9090a3", "Device check", "no description available");
		    value[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
		    return value;
		}
		
		/// <summary>
		/// Builds the Configuration backup display page as an OfflineMenu; its gate level is 2,
		/// higher than most menus in this file.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_ConfigurationBackupDisplayPage_1769226919_1557658667_1_Attrs()
		{
		    DataObjectDecoratorAttributeBase[] value = new DataObjectDecoratorAttributeBase[6];
		    value[0] = new EDDMenuConstraintAttribute();
		    value[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.OfflineMenu);
		    value[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.ExchangeData);
		    value[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_ConfigurationBackupDisplayPage_1769226919_1557658667_1_MenuItemsList));
		    // The resource key ConfigurationBackupDisplay and the default text are also used by
		    // Offline_ConfigurationBackupDispExpert, but the GUID-formatted string differs, so the
		    // two labels are still distinct values.
		    value[4] = new ConstantLabelAttribute("DeviceModelResources", "ConfigurationBackupDisplay", "bc7bc1b9-9fc4-6869-8c68-4e36394109fe", "Configuration backup display", "Tooling Page #51");
		    value[5] = new UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel);
		    return value;
		}
		
		/// <summary>
		/// Builds the Safety settings group with Collection style and gate level 1.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_SafetySettings_1799232661_1645818079_1_Attrs()
		{
		    DataObjectDecoratorAttributeBase[] value = new DataObjectDecoratorAttributeBase[6];
		    value[0] = new EDDMenuConstraintAttribute();
		    value[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Collection);
		    value[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.ExchangeData);
		    value[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_SafetySettings_1799232661_1645818079_1_MenuItemsList));
		    value[4] = new ConstantLabelAttribute("DeviceModelResources", "SafetySettingsX", "dfcfdbd2-2605-a37c-8e9f-91d3d6a1c1a9", "Safety settings", "no description available");
		    value[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
		    return value;
		}
		
		/// <summary>
		/// Builds the Administration page, OfflineMenu style with gate level 1.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_AdministrationPage_1804139763_121608337_1_Attrs()
		{
		    DataObjectDecoratorAttributeBase[] value = new DataObjectDecoratorAttributeBase[6];
		    value[0] = new EDDMenuConstraintAttribute();
		    value[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.OfflineMenu);
		    value[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.ExchangeData);
		    value[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_AdministrationPage_1804139763_121608337_1_MenuItemsList));
		    value[4] = new ConstantLabelAttribute("DeviceModelResources", "Administration", "1029acd3-fce5-c7b1-cbc5-8dd9c3c1cab7", "Administration", "no description available");
		    value[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
		    return value;
		}
		
		/// <summary>
		/// Builds the Echo fine adjustment group in Collection style with gate level 3, the highest
		/// level used in this file.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_EchoFineAdjustment_1828267585_1828870972_1_Attrs()
		{
		    DataObjectDecoratorAttributeBase[] value = new DataObjectDecoratorAttributeBase[6];
		    value[0] = new EDDMenuConstraintAttribute();
		    value[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Collection);
		    value[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.ExchangeData);
		    value[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_EchoFineAdjustment_1828267585_1828870972_1_MenuItemsList));
		    // Same resource key and default text as the EchoFineAdjustment page factory further
		    // down, but with a different GUID-formatted string and description, so the two labels
		    // can be told apart.
		    value[4] = new ConstantLabelAttribute("DeviceModelResources", "EchoFineAdjustment", "162a2d18-8652-36bb-da9d-89b1b79eb386", "Echo fine adjustment", "no description available");
		    value[5] = new UserLevelValidityAttribute(3, _String_Parameters_LocalUserLevel);
		    return value;
		}
		
		/// <summary>
		/// Builds the Mapping group with Collection style and gate level 1.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_MappingExpert_1842375531_1828870972_1_Attrs()
		{
		    DataObjectDecoratorAttributeBase[] value = new DataObjectDecoratorAttributeBase[6];
		    value[0] = new EDDMenuConstraintAttribute();
		    value[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Collection);
		    value[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.ExchangeData);
		    value[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_MappingExpert_1842375531_1828870972_1_MenuItemsList));
		    value[4] = new ConstantLabelAttribute("DeviceModelResources", "MappingX", "c9d9eee9-16d0-9877-2d38-275e5e55297b", "Mapping", "no description available");
		    value[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
		    return value;
		}
		
		/// <summary>
		/// Builds the second Configuration backup display menu. Unlike the page above it uses
		/// Collection style, while keeping gate level 2 and the same resource key.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_ConfigurationBackupDispExpert_1843251440_1354255253_1_Attrs()
		{
		    DataObjectDecoratorAttributeBase[] value = new DataObjectDecoratorAttributeBase[6];
		    value[0] = new EDDMenuConstraintAttribute();
		    value[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Collection);
		    value[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.ExchangeData);
		    value[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_ConfigurationBackupDispExpert_1843251440_1354255253_1_MenuItemsList));
		    value[4] = new ConstantLabelAttribute("DeviceModelResources", "ConfigurationBackupDisplay", "9fc6cc92-c19e-7562-6f8e-c83c3214fd40", "Configuration backup display", "no description available");
		    value[5] = new UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel);
		    return value;
		}
		
		/// <summary>
		/// Builds the Horizontal cylinder page as an OfflineMenu with gate level 2.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_LinPage_CylindricalExpert_1858070716_910944468_1_Attrs()
		{
		    DataObjectDecoratorAttributeBase[] value = new DataObjectDecoratorAttributeBase[6];
		    value[0] = new EDDMenuConstraintAttribute();
		    value[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.OfflineMenu);
		    value[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.ExchangeData);
		    value[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_LinPage_CylindricalExpert_1858070716_910944468_1_MenuItemsList));
		    value[4] = new ConstantLabelAttribute("DeviceModelResources", "HorizontalCylinder", "54271b05-571b-10ef-fd11-d84c70f3ecd5", "Horizontal cylinder", "Tooling Page #11d");
		    value[5] = new UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel);
		    return value;
		}
		
		/// <summary>
		/// Builds the Echo fine adjustment page as an OfflineMenu at gate level 3, matching the
		/// Collection variant above in level but not in style.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_EchoFineAdjustmentPage_1863487862_1828267585_1_Attrs()
		{
		    DataObjectDecoratorAttributeBase[] value = new DataObjectDecoratorAttributeBase[6];
		    value[0] = new EDDMenuConstraintAttribute();
		    value[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.OfflineMenu);
		    value[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.ExchangeData);
		    value[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_EchoFineAdjustmentPage_1863487862_1828267585_1_MenuItemsList));
		    value[4] = new ConstantLabelAttribute("DeviceModelResources", "EchoFineAdjustment", "08f61819-6e47-0bf5-30fb-28daf4cab18b", "Echo fine adjustment", "Tooling Page #68");
		    value[5] = new UserLevelValidityAttribute(3, _String_Parameters_LocalUserLevel);
		    return value;
		}
		
		/// <summary>
		/// Builds the SIL/WHG confirmation menu, the only factory here using VariableList style; it
		/// keeps ExchangeData access and gate level 1.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_SILReenterCode_1871350629_1522234352_1_Attrs()
		{
		    DataObjectDecoratorAttributeBase[] value = new DataObjectDecoratorAttributeBase[6];
		    value[0] = new EDDMenuConstraintAttribute();
		    value[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.VariableList);
		    value[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.ExchangeData);
		    value[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_SILReenterCode_1871350629_1522234352_1_MenuItemsList));
		    value[4] = new ConstantLabelAttribute("DeviceModelResources", "SILWHGConfirmation", "471933b5-0ad8-716b-7e7c-6ac6c2c5bcaf", "SIL/WHG confirmation", "no description available");
		    value[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
		    return value;
		}
		
		/// <summary>
		/// Builds the Level page with the standard OfflineMenu shape, ExchangeData access and gate
		/// level 1, the same as most pages in this file.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_LevelPage_1899579470_1295850746_1_Attrs()
		{
		    DataObjectDecoratorAttributeBase[] value = new DataObjectDecoratorAttributeBase[6];
		    value[0] = new EDDMenuConstraintAttribute();
		    value[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.OfflineMenu);
		    value[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.ExchangeData);
		    value[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_LevelPage_1899579470_1295850746_1_MenuItemsList));
		    value[4] = new ConstantLabelAttribute("DeviceModelResources", "LevelX", "d79c3e3e-8269-2e1c-303a-1b90537d8f6e", "Level", "Tooling Page #8");
		    value[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
		    return value;
		}
	}
}
