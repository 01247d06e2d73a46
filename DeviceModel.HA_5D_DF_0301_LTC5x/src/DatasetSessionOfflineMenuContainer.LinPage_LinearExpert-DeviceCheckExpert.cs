/*
 * Builds the attribute sets that describe menus of the offline HART session, one static factory
 * per menu. Each factory allocates a new array, fills it slot by slot and returns it: a menu
 * constraint marker, a display style (ActionList or Window), a default method access, the type
 * that lists the menu's items, a label, and a user-level gate read from
 * _String_Parameters_LocalUserLevel. No state is shared between calls, so the factories can be
 * called in any order and as often as needed. Only the Display Setup factory differs, adding a
 * dependency and a dynamic item list.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x {
	using global::CoDIA.Extension.EDDDataTypes;
	using global::CoDIA.Extension.Frameworks.DataObjects.Attributes;
	using global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART;
	using global::CoDIA.Extension.Frameworks.DataObjects.Framework;
	using System.Diagnostics;
	using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints;
	using global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
	using global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
	
	// declare typed menus object
	public partial class DatasetSessionOfflineMenuContainer : HARTOfflineSessionBase
	{
		#region menu: Linearization -> Linearization_lin.Menu -> Linear Menu


		/// <summary>
		/// Returns the attribute set for the Linear menu; the item-list type passed in slot 3 is
		/// named after this factory, which is how each menu is tied to its own list of entries.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_LinPage_LinearExpert_1135495254_910944468_1_Attrs()
		{
			// The array length must equal the number of slots filled below; adding an attribute
			// without raising the length throws IndexOutOfRangeException, and raising it without
			// filling the slot leaves a null entry in the returned set.
			DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[6];
			// The constraint marker sits in slot 0 in every factory here, followed by style,
			// access, item list, label and user level, so code that reads these sets by position
			// sees the same layout throughout.
			retVal[0] =  new EDDMenuConstraintAttribute();
			retVal[1] =  new ConstantEDDMenuStyleAttribute(EnumMenuStyle.ActionList);
			retVal[2] =  new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Default);
			retVal[3] =  new ConstantEDDMenuValueListAttribute(typeof(Offline_LinPage_LinearExpert_1135495254_910944468_1_MenuItemsList));
			retVal[4] =  new ConstantLabelAttribute("DeviceModelResources", "Linear", "a9b5a59c-f7d5-bdc5-d0d5-a5f7574d4129", "Linear", "Tooling Page #11d");
			// UL2Experts gates this menu at the expert level, as it does the Horizontal cylinder,
			// both Advanced diagnostics and the Configuration backup display menus; every other
			// menu here uses UL1UserPlusLocal, and all check against the same
			// _String_Parameters_LocalUserLevel value.
			retVal[5] =  new UserLevelValidityAttribute(EnumUserLevel.UL2Experts, _String_Parameters_LocalUserLevel);
			return retVal;
		}


		#endregion menu

		#region menu: Device Info -> Config_win.Menu -> Configuration


		/// <summary>
		/// The Configuration menu uses the Window style rather than ActionList, as do Display
		/// Setup, Switch output, Level and Device check; all other menus here use ActionList.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_HARTConfig_1146052299_1342548974_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[6];
			retVal[0] =  new EDDMenuConstraintAttribute();
			retVal[1] =  new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Window);
			retVal[2] =  new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Default);
			retVal[3] =  new ConstantEDDMenuValueListAttribute(typeof(Offline_HARTConfig_1146052299_1342548974_1_MenuItemsList));
			// Menus with Window style here carry the description "no description available", while
			// the ActionList pages carry a tooling page reference instead.
			retVal[4] =  new ConstantLabelAttribute("DeviceModelResources", "Configuration", "d9dba4ad-f3c4-a285-7c89-0b3c8568877b", "Configuration", "no description available");
			retVal[5] =  new UserLevelValidityAttribute(EnumUserLevel.UL1UserPlusLocal, _String_Parameters_LocalUserLevel);
			return retVal;
		}


		#endregion menu

		#region menu: Simulation -> SimulationX         2_X_3.Menu -> Simulation 3


		/// <summary>
		/// Simulation 3 page, open to the user-plus-local level; its label key is SimulationX_3
		/// while its display text is "Simulation 3".
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_SimulationExpertPage3_1150010538_1119281749_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[6];
			retVal[0] =  new EDDMenuConstraintAttribute();
			retVal[1] =  new ConstantEDDMenuStyleAttribute(EnumMenuStyle.ActionList);
			retVal[2] =  new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Default);
			retVal[3] =  new ConstantEDDMenuValueListAttribute(typeof(Offline_SimulationExpertPage3_1150010538_1119281749_1_MenuItemsList));
			retVal[4] =  new ConstantLabelAttribute("DeviceModelResources", "SimulationX_3", "23f81506-1dd7-a6a2-b1cd-c7d9e3bdc0ad", "Simulation 3", "Tooling Page #103.1");
			retVal[5] =  new UserLevelValidityAttribute(EnumUserLevel.UL1UserPlusLocal, _String_Parameters_LocalUserLevel);
			return retVal;
		}


		#endregion menu

		#region menu: Linearization -> Linearization_cylin.Menu -> Horizontal cylinder


		/// <summary>
		/// Horizontal cylinder page of the linearization group, gated at the expert level like the
		/// Linear menu and sharing its tooling page description.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_LinearizationPage_Cylindrical_1156893190_1631399132_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[6];
			retVal[0] =  new EDDMenuConstraintAttribute();
			retVal[1] =  new ConstantEDDMenuStyleAttribute(EnumMenuStyle.ActionList);
			retVal[2] =  new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Default);
			retVal[3] =  new ConstantEDDMenuValueListAttribute(typeof(Offline_LinearizationPage_Cylindrical_1156893190_1631399132_1_MenuItemsList));
			retVal[4] =  new ConstantLabelAttribute("DeviceModelResources", "HorizontalCylinder", "97c14f49-7733-05f8-eee0-da45302b313b", "Horizontal cylinder", "Tooling Page #11d");
			retVal[5] =  new UserLevelValidityAttribute(EnumUserLevel.UL2Experts, _String_Parameters_LocalUserLevel);
			return retVal;
		}


		#endregion menu

		#region menu: Device Info -> HART_Info.Menu -> HART info


		/// <summary>
		/// HART info page; the set has the same six-slot layout as the pages above, differing only
		/// in item-list type and label.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_HARTInfoPage_1173010148_1532279793_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[6];
			retVal[0] =  new EDDMenuConstraintAttribute();
			retVal[1] =  new ConstantEDDMenuStyleAttribute(EnumMenuStyle.ActionList);
			retVal[2] =  new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Default);
			retVal[3] =  new ConstantEDDMenuValueListAttribute(typeof(Offline_HARTInfoPage_1173010148_1532279793_1_MenuItemsList));
			retVal[4] =  new ConstantLabelAttribute("DeviceModelResources", "HARTInfo", "aeccc5ad-eccc-9b1a-0719-0d455e50803c", "HART info", "Tooling Page #80");
			retVal[5] =  new UserLevelValidityAttribute(EnumUserLevel.UL1UserPlusLocal, _String_Parameters_LocalUserLevel);
			return retVal;
		}


		#endregion menu

		#region menu: Device Info -> InformationX_2.Menu -> Information 2


		/// <summary>
		/// Information 2 page, open at the user-plus-local level.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_InfoPage2_1174852568_914140226_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[6];
			retVal[0] =  new EDDMenuConstraintAttribute();
			retVal[1] =  new ConstantEDDMenuStyleAttribute(EnumMenuStyle.ActionList);
			retVal[2] =  new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Default);
			retVal[3] =  new ConstantEDDMenuValueListAttribute(typeof(Offline_InfoPage2_1174852568_914140226_1_MenuItemsList));
			retVal[4] =  new ConstantLabelAttribute("DeviceModelResources", "InformationX_2", "d8adb1a2-edd3-817a-662c-4e5e86848648", "Information 2", "Tooling Page #58.2");
			retVal[5] =  new UserLevelValidityAttribute(EnumUserLevel.UL1UserPlusLocal, _String_Parameters_LocalUserLevel);
			return retVal;
		}


		#endregion menu

		#region menu: Output -> Current_output_2-1.Menu -> Current output 2-1


		/// <summary>
		/// Current output 2-1 page; its label key CurrentOutputXY_2_1 differs from its display text
		/// "Current output 2-1".
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_CurrentOutput2_Page1_1192023389_1443181729_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[6];
			retVal[0] =  new EDDMenuConstraintAttribute();
			retVal[1] =  new ConstantEDDMenuStyleAttribute(EnumMenuStyle.ActionList);
			retVal[2] =  new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Default);
			retVal[3] =  new ConstantEDDMenuValueListAttribute(typeof(Offline_CurrentOutput2_Page1_1192023389_1443181729_1_MenuItemsList));
			retVal[4] =  new ConstantLabelAttribute("DeviceModelResources", "CurrentOutputXY_2_1", "262c2825-0a23-08b9-450b-95eec4d384c1", "Current output 2-1", "Tooling Page#76.1");
			retVal[5] =  new UserLevelValidityAttribute(EnumUserLevel.UL1UserPlusLocal, _String_Parameters_LocalUserLevel);
			return retVal;
		}


		#endregion menu

		#region menu: Manual setup -> Display Setup.Menu.Menu -> Display Setup


		/// <summary>
		/// Display Setup is the only factory here whose item list is dynamic and which declares a
		/// dependency, so its set has seven slots instead of six.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_DisplaySetup_1202910706_1645818079_1_Attrs()
		{
			// Seven slots: the dependency occupies slot 4, which moves the label to slot 5 and the
			// user-level gate to slot 6; code that reads these sets by fixed index must allow for
			// this shift.
			DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[7];
			retVal[0] =  new EDDMenuConstraintAttribute();
			retVal[1] =  new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Window);
			retVal[2] =  new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Default);
			// Uses the dynamic value-list attribute instead of the constant one and passes two
			// bool arrays of two entries each, both {false,true}; changing the item list may
			// require these arrays to be kept consistent with it.
			retVal[3] =  new DynamicEDDMenuValueListAttribute(typeof(Offline_DisplaySetup_1202910706_1645818079_1_MenuItemsList), new bool[] {false,true}, new bool[] {false,true});
			// Ties the dependency type to the single parameter path
			// "Parameters.MDI_ModuleAvailable_4", so that parameter is the only one this menu
			// declares a dependency on.
			retVal[4] =  new DependencyAttribute(typeof(Offline_DisplaySetup_1202910706_1645818079_1_MenuItemsList_GlobalDep), new string[] {"Parameters.MDI_ModuleAvailable_4"});
			// The label key DisplayX gives the display text "Display", which differs from the
			// region's "Display Setup" name.
			retVal[5] =  new ConstantLabelAttribute("DeviceModelResources", "DisplayX", "e9fbecd0-dfe0-8519-3534-28614f69644d", "Display", "no description available");
			retVal[6] =  new UserLevelValidityAttribute(EnumUserLevel.UL1UserPlusLocal, _String_Parameters_LocalUserLevel);
			return retVal;
		}


		#endregion menu

		#region menu: Output -> Distance_2.Menu -> Distance 2


		/// <summary>
		/// Distance 2 page, open at the user-plus-local level, with the standard six-slot layout.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_DistancePage2_1211152120_1379899206_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[6];
			retVal[0] =  new EDDMenuConstraintAttribute();
			retVal[1] =  new ConstantEDDMenuStyleAttribute(EnumMenuStyle.ActionList);
			retVal[2] =  new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Default);
			retVal[3] =  new ConstantEDDMenuValueListAttribute(typeof(Offline_DistancePage2_1211152120_1379899206_1_MenuItemsList));
			retVal[4] =  new ConstantLabelAttribute("DeviceModelResources", "DistanceX_2", "b1e3e4ab-0ed0-8f80-8e9a-5f5f574a4d53", "Distance 2", "Tooling Page #59.2");
			retVal[5] =  new UserLevelValidityAttribute(EnumUserLevel.UL1UserPlusLocal, _String_Parameters_LocalUserLevel);
			return retVal;
		}


		#endregion menu

		#region menu: Chamber -> Chamber_Expert_3.Menu -> Level 3


		/// <summary>
		/// Level 3 page under the chamber group; its label key is LevelX_3.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_LevelExpertPage3_1230055892_979730454_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[6];
			retVal[0] =  new EDDMenuConstraintAttribute();
			retVal[1] =  new ConstantEDDMenuStyleAttribute(EnumMenuStyle.ActionList);
			retVal[2] =  new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Default);
			retVal[3] =  new ConstantEDDMenuValueListAttribute(typeof(Offline_LevelExpertPage3_1230055892_979730454_1_MenuItemsList));
			retVal[4] =  new ConstantLabelAttribute("DeviceModelResources", "LevelX_3", "b2e6a8cb-2bfb-98a3-9170-1e682f5f563e", "Level 3", "Tooling Page #55.3");
			retVal[5] =  new UserLevelValidityAttribute(EnumUserLevel.UL1UserPlusLocal, _String_Parameters_LocalUserLevel);
			return retVal;
		}


		#endregion menu

		#region menu: Advanced diagnostics -> Advanced_Diagnostics.




		/// <summary>
		/// First of two Advanced diagnostics factories; the trailing _1 and _2 in the names select
		/// separate item-list types, so each produces its own page, labelled 1-2 and 2-2.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_AdvancedDiagnosticsPage2_1232234338_1451794502_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[6];
			retVal[0] =  new EDDMenuConstraintAttribute();
			retVal[1] =  new ConstantEDDMenuStyleAttribute(EnumMenuStyle.ActionList);
			retVal[2] =  new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Default);
			retVal[3] =  new ConstantEDDMenuValueListAttribute(typeof(Offline_AdvancedDiagnosticsPage2_1232234338_1451794502_1_MenuItemsList));
			retVal[4] =  new ConstantLabelAttribute("DeviceModelResources", "AdvancedDiagnosticsXY_1_2", "693f6c1b-5d3f-09ed-fa1f-053f496b020f", "Advanced diagnostics 1-2", "Tooling Page #102.2");
			retVal[5] =  new UserLevelValidityAttribute(EnumUserLevel.UL2Experts, _String_Parameters_LocalUserLevel);
			return retVal;
		}


		/// <summary>
		/// Second Advanced diagnostics page; it shares the expert gate and the "Tooling Page
		/// #102.2" description with the first but passes its own item-list type and label key
		/// AdvancedDiagnosticsXY_2_2.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_AdvancedDiagnosticsPage2_1232234338_1451794502_2_Attrs()
		{
			DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[6];
			retVal[0] =  new EDDMenuConstraintAttribute();
			retVal[1] =  new ConstantEDDMenuStyleAttribute(EnumMenuStyle.ActionList);
			retVal[2] =  new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Default);
			retVal[3] =  new ConstantEDDMenuValueListAttribute(typeof(Offline_AdvancedDiagnosticsPage2_1232234338_1451794502_2_MenuItemsList));
			retVal[4] =  new ConstantLabelAttribute("DeviceModelResources", "AdvancedDiagnosticsXY_2_2", "69406c1b-5d3f-09ed-fa1f-053f496b020f", "Advanced diagnostics 2-2", "Tooling Page #102.2");
			retVal[5] =  new UserLevelValidityAttribute(EnumUserLevel.UL2Experts, _String_Parameters_LocalUserLevel);
			return retVal;
		}


		#endregion menu

		#region menu: Configuration -> HART_Info.Menu -> Configuration


		/// <summary>
		/// Passes the same label key "Configuration" as the Window-style Configuration menu above,
		/// but with its own id, the ActionList style and a tooling page description, so the two
		/// sets differ apart from the key.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_HARTConfigPage_1286746392_1146052299_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[6];
			retVal[0] =  new EDDMenuConstraintAttribute();
			retVal[1] =  new ConstantEDDMenuStyleAttribute(EnumMenuStyle.ActionList);
			retVal[2] =  new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Default);
			retVal[3] =  new ConstantEDDMenuValueListAttribute(typeof(Offline_HARTConfigPage_1286746392_1146052299_1_MenuItemsList));
			retVal[4] =  new ConstantLabelAttribute("DeviceModelResources", "Configuration", "d2a6dcda-19f9-918e-7b79-78a6c7c55146", "Configuration", "Tooling Page #79");
			retVal[5] =  new UserLevelValidityAttribute(EnumUserLevel.UL1UserPlusLocal, _String_Parameters_LocalUserLevel);
			return retVal;
		}


		#endregion menu

		#region menu: Output -> Pulse_and_freq_stat_out_Expert.Menu -> Switch output


		/// <summary>
		/// Switch output menu, shown as a Window; its label key SwitchOutput differs from the
		/// region's Pulse_and_freq_stat_out_Expert menu name.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_PulseFreqStatOutExpert_1292735780_1527585532_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[6];
			retVal[0] =  new EDDMenuConstraintAttribute();
			retVal[1] =  new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Window);
			retVal[2] =  new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Default);
			retVal[3] =  new ConstantEDDMenuValueListAttribute(typeof(Offline_PulseFreqStatOutExpert_1292735780_1527585532_1_MenuItemsList));
			retVal[4] =  new ConstantLabelAttribute("DeviceModelResources", "SwitchOutput", "07331327-46db-a067-e0bf-cf06e5ebb099", "Switch output", "no description available");
			retVal[5] =  new UserLevelValidityAttribute(EnumUserLevel.UL1UserPlusLocal, _String_Parameters_LocalUserLevel);
			return retVal;
		}


		#endregion menu

		#region menu: Configuration -> Configuration_Backup_Display_Expert.Menu -> Configuration backup display


		/// <summary>
		/// Configuration backup display page, gated at the expert level.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_ConfigurationBackupDispExpertPage_1294030661_1843251440_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[6];
			retVal[0] =  new EDDMenuConstraintAttribute();
			retVal[1] =  new ConstantEDDMenuStyleAttribute(EnumMenuStyle.ActionList);
			retVal[2] =  new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Default);
			retVal[3] =  new ConstantEDDMenuValueListAttribute(typeof(Offline_ConfigurationBackupDispExpertPage_1294030661_1843251440_1_MenuItemsList));
			retVal[4] =  new ConstantLabelAttribute("DeviceModelResources", "ConfigurationBackupDisplay", "93587faa-8ed8-a25e-aa7a-48aa87bc081e", "Configuration backup display", "Tooling Page #51");
			retVal[5] =  new UserLevelValidityAttribute(EnumUserLevel.UL2Experts, _String_Parameters_LocalUserLevel);
			return retVal;
		}


		#endregion menu

		#region menu: Chamber -> Chamber_Expert_3.Menu -> Level


		/// <summary>
		/// Level menu shown as a Window under the chamber group, with label key LevelX and display
		/// text "Level".
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_Level_1295850746_1645818079_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[6];
			retVal[0] =  new EDDMenuConstraintAttribute();
			retVal[1] =  new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Window);
			retVal[2] =  new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Default);
			retVal[3] =  new ConstantEDDMenuValueListAttribute(typeof(Offline_Level_1295850746_1645818079_1_MenuItemsList));
			retVal[4] =  new ConstantLabelAttribute("DeviceModelResources", "LevelX", "414b3d3d-7d68-324b-456b-5b968240e7d7", "Level", "no description available");
			retVal[5] =  new UserLevelValidityAttribute(EnumUserLevel.UL1UserPlusLocal, _String_Parameters_LocalUserLevel);
			return retVal;
		}


		#endregion menu

		#region menu: Chamber -> Device_Check_Expert.Menu -> Device check


		/// <summary>
		/// Device check menu, shown as a Window and open at the user-plus-local level; like the
		/// other factories it returns a fresh array on each call.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_DeviceCheckExpert_1325987887_2062307054_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[6];
			retVal[0] =  new EDDMenuConstraintAttribute();
			retVal[1] =  new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Window);
			retVal[2] =  new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Default);
			retVal[3] =  new ConstantEDDMenuValueListAttribute(typeof(Offline_DeviceCheckExpert_1325987887_2062307054_1_MenuItemsList));
			retVal[4] =  new ConstantLabelAttribute("DeviceModelResources", "DeviceCheck", "9fb385dc-02fb-e1c1-bb9d-5cc6b390b540", "Device check", "no description available");
			retVal[5] =  new UserLevelValidityAttribute(EnumUserLevel.UL1UserPlusLocal, _String_Parameters_LocalUserLevel);
			return retVal;
		}


		#endregion menu

	} // end of class DatasetSessionOfflineMenuContainer
} // end of namespace
