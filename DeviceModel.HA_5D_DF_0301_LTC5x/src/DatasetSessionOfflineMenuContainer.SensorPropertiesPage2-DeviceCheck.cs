/*
 * Builds one attribute set for each menu of the offline HART session. Each set holds a menu
 * constraint marker, a layout style, read-only access, the type that lists the menu's items, a
 * label and, for all but the debug record menu, a user level condition. Every builder is a private
 * static method with no inputs that allocates a new array on each call, so callers share no state
 * and can change a returned array without affecting later calls. The menus differ only in style,
 * item list type, label data and the level passed to the level check.
 */
using CoDIA.Extension.EDDDataTypes;
using CoDIA.Extension.Frameworks.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	public partial class DatasetSessionOfflineMenuContainer : HARTOfflineSessionBase
	{
		/// <summary>
		/// Describes the second sensor properties grid page. Level 3 is the highest value passed to
		/// a level check in this class; page 2 shares it with pages 3 and 4, the debug page and
		/// envelope curve page 1.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_SensorPropertiesPage2_605144056_212876754_1_Attrs()
		{
			// The grid style and the OnlyRead access are set by separate attributes, so the layout
			// named Grid_MenuReadWrite does not by itself make this page writable. The item list
			// is passed as a Type, not as item instances.
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Grid_MenuReadWrite),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.OnlyRead),
				new ConstantEDDMenuValueListAttribute(typeof(Offline_SensorPropertiesPage2_605144056_212876754_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "SensorPropertiesX_2", "25152725-5530-3fee-1f06-cbd5fa89c7b4", "Sensor properties 2", "Tooling Page #74.2"),
				new UserLevelValidityAttribute(3, _String_Parameters_LocalUserLevel),
			};
		}

		/// <summary>
		/// Same layout, access and level as page 2. Only the item list type, the label key suffix,
		/// the id string and the label text change.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_SensorPropertiesPage3_628698488_212876754_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Grid_MenuReadWrite),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.OnlyRead),
				new ConstantEDDMenuValueListAttribute(typeof(Offline_SensorPropertiesPage3_628698488_212876754_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "SensorPropertiesX_3", "25152725-5530-3fee-1f07-cbd6fa89c7b4", "Sensor properties 3", "Tooling Page #74.3"),
				new UserLevelValidityAttribute(3, _String_Parameters_LocalUserLevel),
			};
		}

		/// <summary>
		/// Completes the sensor properties series with page 4. Its label key ends in _4 and follows
		/// the same SensorPropertiesX pattern as pages 2 and 3, so a new page in the series would
		/// copy this shape.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_SensorPropertiesPage4_652252921_212876754_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Grid_MenuReadWrite),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.OnlyRead),
				new ConstantEDDMenuValueListAttribute(typeof(Offline_SensorPropertiesPage4_652252921_212876754_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "SensorPropertiesX_4", "25152725-5530-3fee-1f08-cbd7fa89c7b4", "Sensor properties 4", "Tooling Page #74.4"),
				new UserLevelValidityAttribute(3, _String_Parameters_LocalUserLevel),
			};
		}

		/// <summary>
		/// Grid page for mapping, checked at level 1 rather than the level 3 used by the sensor
		/// properties pages. Its description is the literal text "no description available", not an
		/// empty string.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_MappingExpertPage_658477805_1842375531_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Grid_MenuReadWrite),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.OnlyRead),
				new ConstantEDDMenuValueListAttribute(typeof(Offline_MappingExpertPage_658477805_1842375531_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "MappingX_1", "b1abafd8-eaf3-d0c2-bd9f-8fbab6822e51", "Mapping 1", "no description available"),
				new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
		}

		/// <summary>
		/// Uses the SubMenu style instead of a grid, so this entry groups further menus named by
		/// its item list type rather than laying out values in a grid. Its access is still OnlyRead
		/// and its level is 1.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_HARTOutputOutput_675278747_1342548974_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.SubMenu),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.OnlyRead),
				new ConstantEDDMenuValueListAttribute(typeof(Offline_HARTOutputOutput_675278747_1342548974_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "OutputX", "b796e0c8-331b-ddbc-7a6d-0846615f5a52", "Output ", "no description available"),
				new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
		}

		/// <summary>
		/// Grid page for debugging at level 3. Its label key is "Debug", the same key used by the
		/// record menu below, but the two carry different id strings.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_DebugPage_683945101_1328023561_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Grid_MenuReadWrite),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.OnlyRead),
				new ConstantEDDMenuValueListAttribute(typeof(Offline_DebugPage_683945101_1328023561_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "Debug", "d2443f37-8561-2b17-2e28-268b4b7d7b7e", "Debug", "Tooling Page #75"),
				new UserLevelValidityAttribute(3, _String_Parameters_LocalUserLevel),
			};
		}

		/// <summary>
		/// The only builder here using the RecordMenu style and the only one without a
		/// UserLevelValidityAttribute. As a result its array has five entries instead of six, and
		/// no level check is attached to this menu.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_Record_DebugBatch_427441438_683945101_1_Attrs()
		{
			// Label key and default text match the debug page, while the description reads
			// "Record". The id string is what tells the two labels apart, so changing one of them
			// must keep the ids distinct.
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.RecordMenu),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.OnlyRead),
				new ConstantEDDMenuValueListAttribute(typeof(Offline_Record_DebugBatch_427441438_683945101_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "Debug", "8773e4fb-4d36-05d8-040a-0827f3e61a1c", "Debug", "Record"),
			};
		}

		/// <summary>
		/// Grid page for safety settings at level 1, built the same way as the mapping page with
		/// its own item list and label.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_SafetySettingsPage_687835644_1799232661_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Grid_MenuReadWrite),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.OnlyRead),
				new ConstantEDDMenuValueListAttribute(typeof(Offline_SafetySettingsPage_687835644_1799232661_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "SafetySettingsX", "211a24f5-20d4-bbc0-bfc9-8fc3ceb7bdb4", "Safety settings", "no description available"),
				new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
		}

		/// <summary>
		/// Submenu whose label key and text name a switch output. The method name is left as it
		/// stands; the label data, not the name, decides what is shown.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_PulseFrequencyStatusOutput_694201141_1645818079_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.SubMenu),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.OnlyRead),
				new ConstantEDDMenuValueListAttribute(typeof(Offline_PulseFrequencyStatusOutput_694201141_1645818079_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "SwitchOutput", "6a3b14ed-702e-16f7-2aa1-9db2d1f0fef3", "Switch output", "no description available"),
				new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
		}

		/// <summary>
		/// Submenu for the diagnostic list at level 1. The resource key "DiagnosticsList" differs
		/// from the "DiagnosticsX" key of the diagnostics grid page further down, so the two menus
		/// get separate labels.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_DiagnosticListExpert_694848148_2062307054_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.SubMenu),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.OnlyRead),
				new ConstantEDDMenuValueListAttribute(typeof(Offline_DiagnosticListExpert_694848148_2062307054_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "DiagnosticsList", "0603f812-6a1f-d098-cbc4-c201c7cdd0a8", "Diagnostic list", "no description available"),
				new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
		}

		/// <summary>
		/// First envelope curve grid page, checked at level 3 like the sensor properties pages. The
		/// label key ends in _1, following the X_n pattern used for numbered pages.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_EnvelopeCurvePage1_696613606_1338349503_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Grid_MenuReadWrite),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.OnlyRead),
				new ConstantEDDMenuValueListAttribute(typeof(Offline_EnvelopeCurvePage1_696613606_1338349503_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "EnvelopeCurveX_1", "31200bfc-2ed7-cec0-98d1-85d4bea2bf8d", "Envelope curve 1", "Tooling Page #63.1"),
				new UserLevelValidityAttribute(3, _String_Parameters_LocalUserLevel),
			};
		}

		/// <summary>
		/// Grid page for a conical or pyramid bottom, checked at level 1. The next builder covers
		/// the angled bottom and is checked at level 2.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_LinPage_PyramidExpert_707105435_910944468_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Grid_MenuReadWrite),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.OnlyRead),
				new ConstantEDDMenuValueListAttribute(typeof(Offline_LinPage_PyramidExpert_707105435_910944468_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "ConicalPyramid", "311b0f10-51cd-9da7-dcd1-abfddec1929d", "Conical/pyramid bottom", "no description available"),
				new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
		}

		/// <summary>
		/// Submenu for current output 1. The label key ends in XY_1 and the text names output 1, so
		/// another output would need its own builder with a new key, id and item list type.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_CurrentOutXExpert_712628691_1527585532_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.SubMenu),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.OnlyRead),
				new ConstantEDDMenuValueListAttribute(typeof(Offline_CurrentOutXExpert_712628691_1527585532_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "CurrentOutputXY_1", "2af6dc3c-320c-ddc9-cda1-9babd1d4a9c3", "Current output 1", "no description available"),
				new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
		}

		/// <summary>
		/// Submenu for echo tracking at level 1, with the same attribute layout as the other
		/// submenus.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_EchoTracking_719813385_1828870972_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.SubMenu),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.OnlyRead),
				new ConstantEDDMenuValueListAttribute(typeof(Offline_EchoTracking_719813385_1828870972_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "EchoTracking", "d8e9e2b8-f0ca-8e88-989d-8652604a7454", "Echo tracking", "no description available"),
				new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
		}

		/// <summary>
		/// The only builder here that passes level 2 to the level check. It sits between the level
		/// 1 menus and the level 3 tooling pages.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_LinPage_AngledBottomExpert_775379898_910944468_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Grid_MenuReadWrite),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.OnlyRead),
				new ConstantEDDMenuValueListAttribute(typeof(Offline_LinPage_AngledBottomExpert_775379898_910944468_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "AngledBottom", "543ef30b-5621-0c02-a5a3-75cad7faddc3", "Angled bottom", "Tooling Page #11b"),
				new UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel),
			};
		}

		/// <summary>
		/// Grid page for diagnostics at level 1. It is paired with the diagnostic list submenu
		/// above, and both carry 2062307054 in their method names.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_DiagnosticsExpertPage_775692139_2062307054_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Grid_MenuReadWrite),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.OnlyRead),
				new ConstantEDDMenuValueListAttribute(typeof(Offline_DiagnosticsExpertPage_775692139_2062307054_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "DiagnosticsX", "0b1df40d-edcb-9fb7-91bb-af00f3cbc9b7", "Diagnostics", "no description available"),
				new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
		}

		/// <summary>
		/// Second level grid page at level 1. Unlike the other numbered pages with a key ending in
		/// _n, it is checked at level 1 rather than level 3.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_LevelExpertPage2_795700213_979730454_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Grid_MenuReadWrite),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.OnlyRead),
				new ConstantEDDMenuValueListAttribute(typeof(Offline_LevelExpertPage2_795700213_979730454_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "LevelX_2", "b2e6a8cb-2bfb-97a3-916f-1e682f5f563e", "Level 2", "Tooling Page #55.2"),
				new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
		}

		/// <summary>
		/// Submenu for the device check at level 1, using the same pattern as the other submenus.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_DeviceCheck_813642739_862378087_1_Attrs()
		{
			// The item list type named here is the only link from this menu to its entries.
			// Renaming that type without changing this typeof reference would stop the code from
			// compiling.
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.SubMenu),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.OnlyRead),
				new ConstantEDDMenuValueListAttribute(typeof(Offline_DeviceCheck_813642739_862378087_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "DeviceCheck", "d8e1d080-ebc8-8f86-3136-215f7b3e7f7f", "Device check", "no description available"),
				new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
		}
	}
}
