/*
 * Builds, for a set of offline HART session menus, the arrays of decorator attributes that
 * describe each menu. Each array holds a constraint marker, a display style, read-write access,
 * the type object its value list is built from, a label and a user level validity entry. Every
 * builder is a parameterless static method that allocates a new array and new attribute objects on
 * each call, so no instance is shared between calls. Two builders take a dynamic value list and
 * insert a dependency entry naming one parameter path. That extra entry moves their label and user
 * level entries one slot later and raises the array length from six to seven.
 */
#region Using

using CoDIA.Extension.Frameworks;
using CoDIA.Extension.Frameworks.DataObjects;
using CoDIA.Extension.Frameworks.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.EDDDataObjects;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints;
using CoDIA.BasicDataTypes;
using CoDIA.Extension.EDDDataTypes;
using CoDIA.Infrastructure;
using CoDIA.Services;
#endregion

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    public partial class DatasetSessionOfflineMenuContainer : HARTOfflineSessionBase
    {
		#region Offline_LevelSetupPage_435288569_1121424190_1
		/// <summary>
		/// Returns the Level page entries. Index 3 passes the type object of
		/// Offline_LevelSetupPage_435288569_1121424190_1_MenuItemsList, not an instance, so the
		/// list is fixed by type at compile time rather than by any runtime value.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_LevelSetupPage_435288569_1121424190_1_Attrs()
		{
			// The length must equal the highest index written plus one. A seventh assignment would
			// throw IndexOutOfRangeException, and a larger array would return trailing null slots.
			DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[6];
			// The (int) casts on literal indices change nothing. The slot order is the same in
			// every builder here: constraint, style, access, value list, then label and user
			// level. Only the two dependency builders differ, shifting label and level to 5 and 6.
			attrs[(int)0] = new EDDMenuConstraintAttribute();
			attrs[(int)1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.eBusinessFormDialog);
			attrs[(int)2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.eReadWrite);
			attrs[(int)3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_LevelSetupPage_435288569_1121424190_1_MenuItemsList));
			// Arguments are the string DeviceModelResources, a key, an identifier in GUID form,
			// and two readable texts. Keys can repeat across menus while identifiers stay
			// distinct, as CurrentOutputXY_1 does further down.
			attrs[(int)4] = new ConstantLabelAttribute("DeviceModelResources", "LevelX", "dbafd2e2-18fc-821d-2b37-19633e4d5f49", "Level", "Tooling Page #4a");
			// This builder uses level 1. Across this file, only Table and Envelope diagnostics use
			// 2 and only First echo factor uses 3. Every builder pairs its level with the same
			// _String_Parameters_LocalUserLevel field.
			attrs[(int)5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
			return attrs;
		}
		#endregion
		#region Offline_PageDeviceCheck_453238662_813642739_1
		/// <summary>
		/// Same six-slot layout and values as the Level page builder. Only the item list type and
		/// the label entry differ; the last label text reads "no description available".
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_PageDeviceCheck_453238662_813642739_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[6];
			attrs[(int)0] = new EDDMenuConstraintAttribute();
			attrs[(int)1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.eBusinessFormDialog);
			attrs[(int)2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.eReadWrite);
			attrs[(int)3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_PageDeviceCheck_453238662_813642739_1_MenuItemsList));
			attrs[(int)4] = new ConstantLabelAttribute("DeviceModelResources", "DeviceCheck", "d09ad9e0-1a00-bd6b-8e8f-7ea84e644e40", "Device check", "no description available");
			attrs[(int)5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
			return attrs;
		}
		#endregion
		#region Offline_SimulationPage1_455046690_396879129_1
		/// <summary>
		/// Simulation 1 page, with the same business form dialog style, read-write access and level
		/// 1 as the pages above. It differs from them only in item list type and label.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_SimulationPage1_455046690_396879129_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[6];
			attrs[(int)0] = new EDDMenuConstraintAttribute();
			attrs[(int)1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.eBusinessFormDialog);
			attrs[(int)2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.eReadWrite);
			attrs[(int)3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_SimulationPage1_455046690_396879129_1_MenuItemsList));
			attrs[(int)4] = new ConstantLabelAttribute("DeviceModelResources", "SimulationX_1", "d9b6d6d9-28ce-b99a-9fa2-9bc0b08d4d4c", "Simulation 1", "Tooling Page #44");
			attrs[(int)5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
			return attrs;
		}
		#endregion
		#region Offline_SafetySettingsExpert_473950043_1828870972_1
		/// <summary>
		/// Uses the menu bar style instead of the business form dialog. In this file the menu bar
		/// style goes only to Safety settings, the two Current output menus, First echo factor,
		/// Envelope diagnostics and Data logging.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_SafetySettingsExpert_473950043_1828870972_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[6];
			attrs[(int)0] = new EDDMenuConstraintAttribute();
			attrs[(int)1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.eMenuBar);
			attrs[(int)2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.eReadWrite);
			attrs[(int)3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_SafetySettingsExpert_473950043_1828870972_1_MenuItemsList));
			attrs[(int)4] = new ConstantLabelAttribute("DeviceModelResources", "SafetySettingsX", "2d1d190d-6b01-d0b6-bbce-be0dda95aec4", "Safety settings", "no description available");
			attrs[(int)5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
			return attrs;
		}
		#endregion
		#region Offline_LinPage_TableExpert_490039196_910944468_1
		/// <summary>
		/// Table page. It is one of only two builders here with user level 2; the other is Envelope
		/// diagnostics. Its other entries match the dialog-style pages.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_LinPage_TableExpert_490039196_910944468_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[6];
			attrs[(int)0] = new EDDMenuConstraintAttribute();
			attrs[(int)1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.eBusinessFormDialog);
			attrs[(int)2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.eReadWrite);
			attrs[(int)3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_LinPage_TableExpert_490039196_910944468_1_MenuItemsList));
			attrs[(int)4] = new ConstantLabelAttribute("DeviceModelResources", "Table", "a1a9aea2-f1fd-cab3-dbd7-2f5f4f4c4a2c", "Table", "Tooling Page #11c");
			attrs[(int)5] = new UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel);
			return attrs;
		}
		#endregion
		#region Offline_CurrentOutputX_510302513_1645818079_1
		/// <summary>
		/// First of a pair of menu bar builders for Current output 1 and 2. They are identical
		/// except for the item list type, label key, identifier and label text. A change to one is
		/// normally mirrored in the other to keep the pair consistent.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_CurrentOutputX_510302513_1645818079_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[6];
			attrs[(int)0] = new EDDMenuConstraintAttribute();
			attrs[(int)1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.eMenuBar);
			attrs[(int)2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.eReadWrite);
			attrs[(int)3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_CurrentOutputX_510302513_1645818079_1_MenuItemsList));
			attrs[(int)4] = new ConstantLabelAttribute("DeviceModelResources", "CurrentOutputXY_1", "3ff7f6eb-18f5-988d-8cac-9ecbd2cf90ab", "Current output 1", "no description available");
			attrs[(int)5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
			return attrs;
		}
		/// <summary>
		/// Second builder of the pair. Its nested item list type ends in _2 rather than _1, which
		/// keeps the two outputs' value lists separate.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_CurrentOutputX_510302513_1645818079_2_Attrs()
		{
			DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[6];
			attrs[(int)0] = new EDDMenuConstraintAttribute();
			attrs[(int)1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.eMenuBar);
			attrs[(int)2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.eReadWrite);
			attrs[(int)3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_CurrentOutputX_510302513_1645818079_2_MenuItemsList));
			attrs[(int)4] = new ConstantLabelAttribute("DeviceModelResources", "CurrentOutputXY_2", "3ff8f6eb-18f5-988d-8cac-9ecbd2cf90ab", "Current output 2", "no description available");
			attrs[(int)5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
			return attrs;
		}
		#endregion
		#region Offline_FirstEchoFactor_512960353_1828870972_1
		/// <summary>
		/// Seven slots because a dependency entry is inserted at index 4. The label and user level
		/// entries therefore sit at 5 and 6, not 4 and 5 as in the six-slot builders.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_FirstEchoFactor_512960353_1828870972_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[7];
			attrs[(int)0] = new EDDMenuConstraintAttribute();
			attrs[(int)1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.eMenuBar);
			attrs[(int)2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.eReadWrite);
			// Takes the dynamic value list attribute instead of the constant one used by most
			// other builders here. Beside the item list type it receives two one-element bool
			// arrays, each holding false.
			attrs[(int)3] = new DynamicEDDMenuValueListAttribute(typeof(Offline_FirstEchoFactor_512960353_1828870972_1_MenuItemsList),new bool[] {false}, new bool[] {false});
			// Links the value list's GlobalDep type to the single parameter path
			// Parameters.SB_MeasurementMode_1. No other builder in this file names that path.
			attrs[(int)4] = new DependencyAttribute(typeof(Offline_FirstEchoFactor_512960353_1828870972_1_MenuItemsList_GlobalDep), new string[] {"Parameters.SB_MeasurementMode_1"});
			attrs[(int)5] = new ConstantLabelAttribute("DeviceModelResources", "FirstEchoFactor", "f6d3b5e2-2f17-cc5c-989c-9ab794adc7b9", "First echo factor", "no description available");
			// User level 3, the highest level number passed anywhere in this file.
			attrs[(int)6] = new UserLevelValidityAttribute(3, _String_Parameters_LocalUserLevel);
			return attrs;
		}
		#endregion
		#region Offline_CurrentOutput2_Page2_519084924_1443181729_1
		/// <summary>
		/// Page 2 of Current output 2, labelled "Current output 2-2", in the dialog style with
		/// level 1 like the other page builders.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_CurrentOutput2_Page2_519084924_1443181729_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[6];
			attrs[(int)0] = new EDDMenuConstraintAttribute();
			attrs[(int)1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.eBusinessFormDialog);
			attrs[(int)2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.eReadWrite);
			attrs[(int)3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_CurrentOutput2_Page2_519084924_1443181729_1_MenuItemsList));
			attrs[(int)4] = new ConstantLabelAttribute("DeviceModelResources", "CurrentOutputXY_2_2", "262c2825-0a23-08b9-450c-96eec4d384c1", "Current output 2-2", "Tooling Page #76.2");
			attrs[(int)5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
			return attrs;
		}
		#endregion
		#region Offline_SimulationExpertPage4_544199914_1119281749_1
		/// <summary>
		/// Simulation 4 page; same layout as Simulation 1 apart from item list type and label.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_SimulationExpertPage4_544199914_1119281749_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[6];
			attrs[(int)0] = new EDDMenuConstraintAttribute();
			attrs[(int)1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.eBusinessFormDialog);
			attrs[(int)2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.eReadWrite);
			attrs[(int)3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_SimulationExpertPage4_544199914_1119281749_1_MenuItemsList));
			attrs[(int)4] = new ConstantLabelAttribute("DeviceModelResources", "SimulationX_4", "23f81506-1ed7-a6a2-b1cd-c7dae3bdc0ad", "Simulation 4", "no description available");
			attrs[(int)5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
			return attrs;
		}
		#endregion
		#region Offline_CurrentOutput_X_Page1_551403851_510302513_1
		/// <summary>
		/// First of a pair of dialog-style Current output page builders. It reuses the key
		/// CurrentOutputXY_1 from the menu bar builder above but with a different identifier. Both
		/// builders of this pair carry the same description text.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_CurrentOutput_X_Page1_551403851_510302513_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[6];
			attrs[(int)0] = new EDDMenuConstraintAttribute();
			attrs[(int)1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.eBusinessFormDialog);
			attrs[(int)2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.eReadWrite);
			attrs[(int)3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_CurrentOutput_X_Page1_551403851_510302513_1_MenuItemsList));
			attrs[(int)4] = new ConstantLabelAttribute("DeviceModelResources", "CurrentOutputXY_1", "28242923-3616-17a7-dfdb-c9c0f2d481be", "Current output 1", "Tooling Page #16 (CO1) or #17 (CO2)");
			attrs[(int)5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
			return attrs;
		}
		/// <summary>
		/// Twin of the page builder above. Its item list type, key, identifier and label text end
		/// in 2 where the other's end in 1, and all other entries match.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_CurrentOutput_X_Page1_551403851_510302513_2_Attrs()
		{
			DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[6];
			attrs[(int)0] = new EDDMenuConstraintAttribute();
			attrs[(int)1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.eBusinessFormDialog);
			attrs[(int)2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.eReadWrite);
			attrs[(int)3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_CurrentOutput_X_Page1_551403851_510302513_2_MenuItemsList));
			attrs[(int)4] = new ConstantLabelAttribute("DeviceModelResources", "CurrentOutputXY_2", "28242923-3616-17a8-dfdb-c9c0f2d481be", "Current output 2", "Tooling Page #16 (CO1) or #17 (CO2)");
			attrs[(int)5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
			return attrs;
		}
		#endregion
		#region Offline_InterfaceSetupPage_556967903_1121424190_1
		/// <summary>
		/// Interface page, built like the Level page with its own item list type and label.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_InterfaceSetupPage_556967903_1121424190_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[6];
			attrs[(int)0] = new EDDMenuConstraintAttribute();
			attrs[(int)1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.eBusinessFormDialog);
			attrs[(int)2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.eReadWrite);
			attrs[(int)3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_InterfaceSetupPage_556967903_1121424190_1_MenuItemsList));
			attrs[(int)4] = new ConstantLabelAttribute("DeviceModelResources", "Interface", "93a9b9aa-1dca-c8c4-ccd5-7cc9b2ae493b", "Interface", "Tooling Page #4b");
			attrs[(int)5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
			return attrs;
		}
		#endregion
		#region Offline_Display_1_559235389_1202910706_1
		/// <summary>
		/// Display 1 page, with the same style, access and level as the other dialog pages.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_Display_1_559235389_1202910706_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[6];
			attrs[(int)0] = new EDDMenuConstraintAttribute();
			attrs[(int)1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.eBusinessFormDialog);
			attrs[(int)2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.eReadWrite);
			attrs[(int)3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_Display_1_559235389_1202910706_1_MenuItemsList));
			attrs[(int)4] = new ConstantLabelAttribute("DeviceModelResources", "DisplayX_1", "d7a5b78d-de9b-2a14-3433-26905c998445", "Display 1", "Tooling Page #28.1");
			attrs[(int)5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
			return attrs;
		}
		#endregion
		#region Offline_SensorPropertiesPage1_581589623_212876754_1
		/// <summary>
		/// Sensor properties 1 page. Like most builders here it uses a constant value list, so its
		/// items do not follow any parameter.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_SensorPropertiesPage1_581589623_212876754_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[6];
			attrs[(int)0] = new EDDMenuConstraintAttribute();
			attrs[(int)1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.eBusinessFormDialog);
			attrs[(int)2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.eReadWrite);
			attrs[(int)3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_SensorPropertiesPage1_581589623_212876754_1_MenuItemsList));
			attrs[(int)4] = new ConstantLabelAttribute("DeviceModelResources", "SensorPropertiesX_1", "25152725-5530-3fee-1f05-cbd4fa89c7b4", "Sensor properties 1", "Tooling Page #74.1");
			attrs[(int)5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
			return attrs;
		}
		#endregion
		#region Offline_EnvelopeDiagnostics_586516959_2062307054_1
		/// <summary>
		/// Envelope diagnostics combines the menu bar style with user level 2. No other builder
		/// here has that combination.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_EnvelopeDiagnostics_586516959_2062307054_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[6];
			attrs[(int)0] = new EDDMenuConstraintAttribute();
			attrs[(int)1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.eMenuBar);
			attrs[(int)2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.eReadWrite);
			attrs[(int)3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_EnvelopeDiagnostics_586516959_2062307054_1_MenuItemsList));
			attrs[(int)4] = new ConstantLabelAttribute("DeviceModelResources", "EnvelopeDiagnostics", "07131218-6478-1c20-4fde-b0d2c6c28d84", "Envelope diagnostics", "no description available");
			attrs[(int)5] = new UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel);
			return attrs;
		}
		#endregion
		#region Offline_TrendExpert_598200628_2062307054_1
		/// <summary>
		/// Data logging menu, the second builder with seven slots. Its label key is DataLogging
		/// even though the method and region names say TrendExpert.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_TrendExpert_598200628_2062307054_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[7];
			attrs[(int)0] = new EDDMenuConstraintAttribute();
			attrs[(int)1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.eMenuBar);
			attrs[(int)2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.eReadWrite);
			// Dynamic value list with the same pair of single false flags as First echo factor.
			attrs[(int)3] = new DynamicEDDMenuValueListAttribute(typeof(Offline_TrendExpert_598200628_2062307054_1_MenuItemsList),new bool[] {false}, new bool[] {false});
			// The dependency names Parameters.STD_SWOptionActiveOverview_1 rather than a
			// measurement mode path. So this menu's value list follows a different parameter from
			// the First echo factor list.
			attrs[(int)4] = new DependencyAttribute(typeof(Offline_TrendExpert_598200628_2062307054_1_MenuItemsList_GlobalDep), new string[] {"Parameters.STD_SWOptionActiveOverview_1"});
			attrs[(int)5] = new ConstantLabelAttribute("DeviceModelResources", "DataLogging", "f2e8b7a6-e4ce-9495-9d2c-1e5e308e666a", "Data logging", "no description available");
			// User level 1, paired with the same _String_Parameters_LocalUserLevel field as every
			// other builder in the file.
			attrs[(int)6] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
			return attrs;
		}
		#endregion
    }
}
