/*
 * Supplies the fixed contents of the device's online menus. Each class implements
 * IEDDMenuItemsListProvider with a GetList that builds a new array on every call and fills it slot
 * by slot, so the array order is the item order. Entries are of four kinds: ParameterMenuListItem
 * names a parameter, MenuMenuListItem names another menu, ColumnbreakMenuListItem separates the
 * rows before it from those after it, and ImageMenuListItem points at an image data object by
 * name. Menus link to one another only through these name strings, so the Setup and Diagnostics
 * lists name their sub-menus, which name their pages in turn. No state is shared between classes
 * or calls, and no call order is needed.
 */
using CoDIA.BasicDataTypes;
using CoDIA.Extension.Frameworks.DataObjects;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.Interfaces;
using CoDIA.Extension.EDDDataTypes;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces;
using CoDIA.Infrastructure;
using CoDIA.Services;
using ZenbeFen.Components.CoDIA.DeviceModel;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_D3_0101_LCR20 {
	/// <summary>
	/// Lays out the first-setup page as seven parameters, one column break and eight images, which
	/// gives 7 + 1 + 8 = 16, the array size. Every slot must be assigned. If an entry is added
	/// without raising the size, the indexer throws IndexOutOfRangeException. If the size is raised
	/// without filling the new slot, a null stays in the returned array.
	/// </summary>
	internal class Online_FirstSetup_64297824_1852772994_1_MenuItemsList : IEDDMenuItemsListProvider {

		public MenuListItem[] GetList() {
			MenuListItem[] returnList = new MenuListItem[16];
			returnList[0] = new ParameterMenuListItem(@"HO_LongTag_1");
			returnList[1] = new ParameterMenuListItem(@"LE_DistanceUnit_1");
			returnList[2] = new ParameterMenuListItem(@"LE_Empty_1");
			returnList[3] = new ParameterMenuListItem(@"LE_Full_1");
			returnList[4] = new ParameterMenuListItem(@"LCRS_Distance_Value_1");
			returnList[5] = new ParameterMenuListItem(@"LCRS_PrimLevOut_Value_1");
			returnList[6] = new ParameterMenuListItem(@"LCRS_SignalQuality_1");
			// The break follows the last parameter, so slots 8 to 15 all come after it. Each
			// image, here and on every page in this file, uses row value 0 and the same cast
			// attribute value 64.
			returnList[7] = new ColumnbreakMenuListItem(0);
			returnList[8] = new ImageMenuListItem(0, (MenuListItemAttribute)64, new DataObjectReferenceValue(@"FirstSetup_64297824_1852772994_1_Distance_Value_Instance_1_Image"));
			returnList[9] = new ImageMenuListItem(0, (MenuListItemAttribute)64, new DataObjectReferenceValue(@"FirstSetup_64297824_1852772994_1_Empty_Instance_1_Image"));
			returnList[10] = new ImageMenuListItem(0, (MenuListItemAttribute)64, new DataObjectReferenceValue(@"FirstSetup_64297824_1852772994_1_Full_Instance_1_Image"));
			returnList[11] = new ImageMenuListItem(0, (MenuListItemAttribute)64, new DataObjectReferenceValue(@"FirstSetup_64297824_1852772994_1_LongTag_Instance_1_Image"));
			returnList[12] = new ImageMenuListItem(0, (MenuListItemAttribute)64, new DataObjectReferenceValue(@"FirstSetup_64297824_1852772994_1_PrimLevOut_Value_Instance_1_Image"));
			returnList[13] = new ImageMenuListItem(0, (MenuListItemAttribute)64, new DataObjectReferenceValue(@"FirstSetup_64297824_1852772994_1_SignalQuality_Instance_1_Image"));
			// Distance unit gets two images, one per unit name (Foot and Meter), while each other
			// parameter on this page gets one. The image order does not follow the parameter order
			// above.
			returnList[14] = new ImageMenuListItem(0, (MenuListItemAttribute)64, new DataObjectReferenceValue(@"FirstSetup_64297824_1852772994_1_DistanceUnit_Instance_1_Foot_Image"));
			returnList[15] = new ImageMenuListItem(0, (MenuListItemAttribute)64, new DataObjectReferenceValue(@"FirstSetup_64297824_1852772994_1_DistanceUnit_Instance_1_Meter_Image"));
			return returnList;
		}
	}
	
	/// <summary>
	/// Mixes parameters with one nested menu. Slot 2 names the record menu whose list is the
	/// order-code class below, so the three order-code parts are reached from that position,
	/// between the firmware revision and the order ident.
	/// </summary>
	internal class Online_DeviceInfoPage1_101861886_311333020_1_MenuItemsList : IEDDMenuItemsListProvider {

		public MenuListItem[] GetList() {
			MenuListItem[] returnList = new MenuListItem[6];
			returnList[0] = new ParameterMenuListItem(@"STD_ENPDeviceName_1");
			returnList[1] = new ParameterMenuListItem(@"STD_ENPDeviceFirmwareRevision_1");
			returnList[2] = new MenuMenuListItem(@"Online_Record_ENPDeviceOrderCodeAPS_1400365691_101861886_1");
			returnList[3] = new ParameterMenuListItem(@"STD_ENPDeviceOrderIdent_1");
			returnList[4] = new ParameterMenuListItem(@"STD_ENPDeviceSerialNumber_1");
			returnList[5] = new ParameterMenuListItem(@"STD_ENPVersion_1");
			return returnList;
		}
	}
	
	/// <summary>
	/// The order-code record holds only parameters: parts 1, 2 and 3, in that order, with no break
	/// or image.
	/// </summary>
	internal class Online_Record_ENPDeviceOrderCodeAPS_1400365691_101861886_1_MenuItemsList : IEDDMenuItemsListProvider {

		public MenuListItem[] GetList() {
			MenuListItem[] returnList = new MenuListItem[3];
			returnList[0] = new ParameterMenuListItem(@"STD_ENPDeviceOrderCodeAPS1_1");
			returnList[1] = new ParameterMenuListItem(@"STD_ENPDeviceOrderCodeAPS2_1");
			returnList[2] = new ParameterMenuListItem(@"STD_ENPDeviceOrderCodeAPS3_1");
			return returnList;
		}
	}
	
	/// <summary>
	/// Wraps a single page. Its name string equals the name of the DeviceInfoPage1 list class above
	/// with the _MenuItemsList suffix removed. The same relation holds for every menu name here
	/// whose list class is in this file.
	/// </summary>
	internal class Online_DeviceInfo_311333020_1010250155_1_MenuItemsList : IEDDMenuItemsListProvider {

		public MenuListItem[] GetList() {
			MenuListItem[] returnList = new MenuListItem[1];
			returnList[0] = new MenuMenuListItem("Online_DeviceInfoPage1_101861886_311333020_1");
			return returnList;
		}
	}
	
	/// <summary>
	/// Two pages in order: the private-code page first, then the page that holds only an image.
	/// </summary>
	internal class Online_Administration_441430093_1939043483_1_MenuItemsList : IEDDMenuItemsListProvider {

		public MenuListItem[] GetList() {
			MenuListItem[] returnList = new MenuListItem[2];
			returnList[0] = new MenuMenuListItem("Online_AdministrationPage_878029999_441430093_1");
			returnList[1] = new MenuMenuListItem("Online_AdministrationPage2_1908209063_441430093_1");
			return returnList;
		}
	}
	
	/// <summary>
	/// Two parameters, a break, then three images: one for the output value, and one for each
	/// linearization type name, CustomTable and None. This page is named in two places, the
	/// advanced setup list and the Additional_Function list. A change here therefore reaches both
	/// paths.
	/// </summary>
	internal class Online_LinearizationPage_563175377_1939043483_1_MenuItemsList : IEDDMenuItemsListProvider {

		public MenuListItem[] GetList() {
			MenuListItem[] returnList = new MenuListItem[6];
			returnList[0] = new ParameterMenuListItem(@"LE_CstLinType_1");
			returnList[1] = new ParameterMenuListItem(@"LE_CstOut_Val_1");
			returnList[2] = new ColumnbreakMenuListItem(0);
			returnList[3] = new ImageMenuListItem(0, (MenuListItemAttribute)64, new DataObjectReferenceValue(@"LinearizationPage_563175377_1939043483_1_CstOut_Val_Instance_1_Image"));
			returnList[4] = new ImageMenuListItem(0, (MenuListItemAttribute)64, new DataObjectReferenceValue(@"LinearizationPage_563175377_1939043483_1_CstLinType_Instance_1_CustomTable_Image"));
			returnList[5] = new ImageMenuListItem(0, (MenuListItemAttribute)64, new DataObjectReferenceValue(@"LinearizationPage_563175377_1939043483_1_CstLinType_Instance_1_None_Image"));
			return returnList;
		}
	}
	
	/// <summary>
	/// A one-slot wrapper whose only entry names the Bluetooth settings page.
	/// </summary>
	internal class Online_BluetoothConfiguration_664183269_1959013128_1_MenuItemsList : IEDDMenuItemsListProvider {

		public MenuListItem[] GetList() {
			MenuListItem[] returnList = new MenuListItem[1];
			returnList[0] = new MenuMenuListItem("Online_BluetoothSettings_1346334394_664183269_1");
			return returnList;
		}
	}
	
	/// <summary>
	/// A one-slot wrapper whose only entry names the current output page.
	/// </summary>
	internal class Online_CurrentOutputX_830124269_1939043483_1_MenuItemsList : IEDDMenuItemsListProvider {

		public MenuListItem[] GetList() {
			MenuListItem[] returnList = new MenuListItem[1];
			returnList[0] = new MenuMenuListItem("Online_CurrentOutput_1061183405_830124269_1");
			return returnList;
		}
	}
	
	/// <summary>
	/// Enter and confirm private code come first and in that order, followed by the level reset.
	/// This page has no break and no image.
	/// </summary>
	internal class Online_AdministrationPage_878029999_441430093_1_MenuItemsList : IEDDMenuItemsListProvider {

		public MenuListItem[] GetList() {
			MenuListItem[] returnList = new MenuListItem[3];
			returnList[0] = new ParameterMenuListItem(@"LCRS_EnterPrivateCode_1");
			returnList[1] = new ParameterMenuListItem(@"LCRS_ConfirmPrivateCode_1");
			returnList[2] = new ParameterMenuListItem(@"STD_ResetLevel_1");
			return returnList;
		}
	}
	
	/// <summary>
	/// A one-slot wrapper whose only entry names the first simulation page.
	/// </summary>
	internal class Online_Simulation_894512733_1010250155_1_MenuItemsList : IEDDMenuItemsListProvider {

		public MenuListItem[] GetList() {
			MenuListItem[] returnList = new MenuListItem[1];
			returnList[0] = new MenuMenuListItem("Online_SimulationPage1_1011765726_894512733_1");
			return returnList;
		}
	}
	
	/// <summary>
	/// Four parameters, a break and one page image, for six slots. LCRS_SignalQuality_1 is the same
	/// parameter name used on the first-setup page, so both pages refer to one parameter.
	/// </summary>
	internal class Online_DiagnosticsPage_988653483_1010250155_1_MenuItemsList : IEDDMenuItemsListProvider {

		public MenuListItem[] GetList() {
			MenuListItem[] returnList = new MenuListItem[6];
			returnList[0] = new ParameterMenuListItem(@"LCRS_ActualDiagnostics_1");
			returnList[1] = new ParameterMenuListItem(@"LCRS_PreviousDiagnostics_1");
			returnList[2] = new ParameterMenuListItem(@"LCRS_DeletePreviousDiagnostic_1");
			returnList[3] = new ParameterMenuListItem(@"LCRS_SignalQuality_1");
			returnList[4] = new ColumnbreakMenuListItem(0);
			returnList[5] = new ImageMenuListItem(0, (MenuListItemAttribute)64, new DataObjectReferenceValue(@"DiagnosticsPage_988653483_1010250155_1_Image"));
			return returnList;
		}
	}
	
	/// <summary>
	/// A top-level diagnostics list that no list in this file names. It holds the diagnostics page,
	/// device info and simulation, in that order.
	/// </summary>
	internal class Online_Diagnostics_1010250155_0_1_MenuItemsList : IEDDMenuItemsListProvider {

		public MenuListItem[] GetList() {
			MenuListItem[] returnList = new MenuListItem[3];
			returnList[0] = new MenuMenuListItem("Online_DiagnosticsPage_988653483_1010250155_1");
			returnList[1] = new MenuMenuListItem("Online_DeviceInfo_311333020_1010250155_1");
			returnList[2] = new MenuMenuListItem("Online_Simulation_894512733_1010250155_1");
			return returnList;
		}
	}
	
	/// <summary>
	/// Three parameters, a break and five images, which gives 3 + 1 + 5 = 9. Two images follow the
	/// simulation value names. The other three carry the SimulationMode names Off,
	/// SimulationCurrent and SimulationDistance.
	/// </summary>
	internal class Online_SimulationPage1_1011765726_894512733_1_MenuItemsList : IEDDMenuItemsListProvider {

		public MenuListItem[] GetList() {
			MenuListItem[] returnList = new MenuListItem[9];
			returnList[0] = new ParameterMenuListItem(@"LCRS_SimulationMode_1");
			returnList[1] = new ParameterMenuListItem(@"CO_SimulationValue_1");
			returnList[2] = new ParameterMenuListItem(@"LE_SimulatValue_1");
			returnList[3] = new ColumnbreakMenuListItem(0);
			returnList[4] = new ImageMenuListItem(0, (MenuListItemAttribute)64, new DataObjectReferenceValue(@"SimulationPage1_1011765726_894512733_1_SimulationValue_Instance_1_Image"));
			returnList[5] = new ImageMenuListItem(0, (MenuListItemAttribute)64, new DataObjectReferenceValue(@"SimulationPage1_1011765726_894512733_1_SimulatValue_Instance_1_Image"));
			returnList[6] = new ImageMenuListItem(0, (MenuListItemAttribute)64, new DataObjectReferenceValue(@"SimulationPage1_1011765726_894512733_1_SimulationMode_Instance_1_Off_Image"));
			returnList[7] = new ImageMenuListItem(0, (MenuListItemAttribute)64, new DataObjectReferenceValue(@"SimulationPage1_1011765726_894512733_1_SimulationMode_Instance_1_SimulationCurrent_Image"));
			returnList[8] = new ImageMenuListItem(0, (MenuListItemAttribute)64, new DataObjectReferenceValue(@"SimulationPage1_1011765726_894512733_1_SimulationMode_Instance_1_SimulationDistance_Image"));
			return returnList;
		}
	}
	
	/// <summary>
	/// Eight current-output parameters fill slots 0 to 7, the break is slot 8 and one image is slot
	/// 9, for ten slots. The 4 mA and 20 mA inputs sit between zoom mode and adjust mode, and the
	/// high trim comes before the low trim.
	/// </summary>
	internal class Online_CurrentOutput_1061183405_830124269_1_MenuItemsList : IEDDMenuItemsListProvider {

		public MenuListItem[] GetList() {
			MenuListItem[] returnList = new MenuListItem[10];
			returnList[0] = new ParameterMenuListItem(@"CO_OutValue_1");
			returnList[1] = new ParameterMenuListItem(@"CO_TauDamping_1");
			returnList[2] = new ParameterMenuListItem(@"CO_ZoomMode_1");
			returnList[3] = new ParameterMenuListItem(@"CO_Input04mA_1");
			returnList[4] = new ParameterMenuListItem(@"CO_Input20mA_1");
			returnList[5] = new ParameterMenuListItem(@"CO_AdjustMode_1");
			returnList[6] = new ParameterMenuListItem(@"CO_TrimValueHi_1");
			returnList[7] = new ParameterMenuListItem(@"CO_TrimValueLo_1");
			returnList[8] = new ColumnbreakMenuListItem(0);
			returnList[9] = new ImageMenuListItem(0, (MenuListItemAttribute)64, new DataObjectReferenceValue(@"CurrentOutput_1061183405_830124269_1_Image"));
			return returnList;
		}
	}
	
	/// <summary>
	/// Tag, polling address and minimum preamble count, then a break and one image, for five slots.
	/// </summary>
	internal class Online_HARTConfigPage_1183323515_1959013128_1_MenuItemsList : IEDDMenuItemsListProvider {

		public MenuListItem[] GetList() {
			MenuListItem[] returnList = new MenuListItem[5];
			returnList[0] = new ParameterMenuListItem(@"HO_Tag_1");
			returnList[1] = new ParameterMenuListItem(@"HO_PollingAddress_1");
			returnList[2] = new ParameterMenuListItem(@"HO_MinNrPreambleResp_1");
			returnList[3] = new ColumnbreakMenuListItem(0);
			returnList[4] = new ImageMenuListItem(0, (MenuListItemAttribute)64, new DataObjectReferenceValue(@"HARTConfigPage_1183323515_1959013128_1_Image"));
			return returnList;
		}
	}
	
	/// <summary>
	/// The shortest page with a break: one switch, the break and an image, for three slots.
	/// </summary>
	internal class Online_BluetoothSettings_1346334394_664183269_1_MenuItemsList : IEDDMenuItemsListProvider {

		public MenuListItem[] GetList() {
			MenuListItem[] returnList = new MenuListItem[3];
			returnList[0] = new ParameterMenuListItem(@"LCRS_BluetoothSwitch_1");
			returnList[1] = new ColumnbreakMenuListItem(0);
			returnList[2] = new ImageMenuListItem(0, (MenuListItemAttribute)64, new DataObjectReferenceValue(@"BluetoothSettings_1346334394_664183269_1_Image"));
			return returnList;
		}
	}
	
	/// <summary>
	/// User level comes before access code, followed by a break and one image, for four slots.
	/// </summary>
	internal class Online_AdvancedSetupPage_1531487891_1939043483_1_MenuItemsList : IEDDMenuItemsListProvider {

		public MenuListItem[] GetList() {
			MenuListItem[] returnList = new MenuListItem[4];
			returnList[0] = new ParameterMenuListItem(@"STD_UserLevel_1");
			returnList[1] = new ParameterMenuListItem(@"STD_AccessCode_1");
			returnList[2] = new ColumnbreakMenuListItem(0);
			returnList[3] = new ImageMenuListItem(0, (MenuListItemAttribute)64, new DataObjectReferenceValue(@"AdvancedSetupPage_1531487891_1939043483_1_Image"));
			return returnList;
		}
	}
	
	/// <summary>
	/// Nine HART identity parameters fill slots 0 to 8, the break is slot 9 and the image is slot
	/// 10, so the array holds 11.
	/// </summary>
	internal class Online_HARTInfoPage_1657967317_1959013128_1_MenuItemsList : IEDDMenuItemsListProvider {

		public MenuListItem[] GetList() {
			MenuListItem[] returnList = new MenuListItem[11];
			returnList[0] = new ParameterMenuListItem(@"HO_ExpandedDeviceType_1");
			returnList[1] = new ParameterMenuListItem(@"HO_RevDevice_1");
			returnList[2] = new ParameterMenuListItem(@"HO_DeviceID_1");
			returnList[3] = new ParameterMenuListItem(@"HO_RevHART_1");
			returnList[4] = new ParameterMenuListItem(@"HO_Descriptor_1");
			returnList[5] = new ParameterMenuListItem(@"HO_Message_1");
			returnList[6] = new ParameterMenuListItem(@"HO_RevisionHW_1");
			returnList[7] = new ParameterMenuListItem(@"HO_RevSW_1");
			returnList[8] = new ParameterMenuListItem(@"HO_DateCode_1");
			returnList[9] = new ColumnbreakMenuListItem(0);
			returnList[10] = new ImageMenuListItem(0, (MenuListItemAttribute)64, new DataObjectReferenceValue(@"HARTInfoPage_1657967317_1959013128_1_Image"));
			return returnList;
		}
	}
	
	/// <summary>
	/// A top-level setup list that no list in this file names. Its four entries name the
	/// first-setup page, the mapping menu, the advanced setup menu and the communication menu, in
	/// that order.
	/// </summary>
	internal class Online_Setup_1852772994_0_1_MenuItemsList : IEDDMenuItemsListProvider {

		public MenuListItem[] GetList() {
			MenuListItem[] returnList = new MenuListItem[4];
			returnList[0] = new MenuMenuListItem("Online_FirstSetup_64297824_1852772994_1");
			returnList[1] = new MenuMenuListItem("Online_Mapping_17603004_1852772994_1");
			returnList[2] = new MenuMenuListItem("Online_AdvancedSetup_1939043483_1852772994_1");
			returnList[3] = new MenuMenuListItem("Online_Communication_1959013128_1852772994_1");
			return returnList;
		}
	}
	
	/// <summary>
	/// The four HART variable values PV, SV, TV and QV in that order, then a break and one image,
	/// for six slots.
	/// </summary>
	internal class Online_HARTOutputPage1_1853822418_1959013128_1_MenuItemsList : IEDDMenuItemsListProvider {

		public MenuListItem[] GetList() {
			MenuListItem[] returnList = new MenuListItem[6];
			returnList[0] = new ParameterMenuListItem(@"HO_PvValue_1");
			returnList[1] = new ParameterMenuListItem(@"HO_SvValue_1");
			returnList[2] = new ParameterMenuListItem(@"HO_TvValue_1");
			returnList[3] = new ParameterMenuListItem(@"HO_QvValue_1");
			returnList[4] = new ColumnbreakMenuListItem(0);
			returnList[5] = new ImageMenuListItem(0, (MenuListItemAttribute)64, new DataObjectReferenceValue(@"HARTOutputPage1_1853822418_1959013128_1_Image"));
			return returnList;
		}
	}
	
	/// <summary>
	/// Pages whose second number is 1959013128 (Communication), in the order the container declares them.
	/// Communication_1959013128_1852772994_1_MenuItemsList_GlobalDep switches them by the factory switches.
	/// </summary>
	internal class Online_Communication_1959013128_1852772994_1_MenuItemsList : IEDDMenuItemsListProvider {

		/// <summary>
		/// Bluetooth configuration comes first, then the three HART pages in the order
		/// configuration, info and output.
		/// </summary>
		public MenuListItem[] GetList() {
			MenuListItem[] returnList = new MenuListItem[4];
			returnList[0] = new MenuMenuListItem("Online_BluetoothConfiguration_664183269_1959013128_1");
			returnList[1] = new MenuMenuListItem("Online_HARTConfigPage_1183323515_1959013128_1");
			returnList[2] = new MenuMenuListItem("Online_HARTInfoPage_1657967317_1959013128_1");
			returnList[3] = new MenuMenuListItem("Online_HARTOutputPage1_1853822418_1959013128_1");
			return returnList;
		}
	}
	
	/// <summary>
	/// Pages and menus whose second number is 1939043483 (Advanced setup), in the order the container declares them.
	/// </summary>
	internal class Online_AdvancedSetup_1939043483_1852772994_1_MenuItemsList : IEDDMenuItemsListProvider {

		/// <summary>
		/// Six entries. Slot 0 names AdvancedSetupPage2 while AdvancedSetupPage sits at slot 4, so
		/// the order here does not follow the page numbers in the names.
		/// </summary>
		public MenuListItem[] GetList() {
			MenuListItem[] returnList = new MenuListItem[6];
			returnList[0] = new MenuMenuListItem("Online_AdvancedSetupPage2_45259456_1939043483_1");
			returnList[1] = new MenuMenuListItem("Online_Administration_441430093_1939043483_1");
			returnList[2] = new MenuMenuListItem("Online_LinearizationPage_563175377_1939043483_1");
			returnList[3] = new MenuMenuListItem("Online_CurrentOutputX_830124269_1939043483_1");
			returnList[4] = new MenuMenuListItem("Online_AdvancedSetupPage_1531487891_1939043483_1");
			returnList[5] = new MenuMenuListItem("Online_SafetySettings_2119054417_1939043483_1");
			return returnList;
		}
	}
	
	/// <summary>
	/// Wrapper menu with the single safety settings page (second number 2119054417).
	/// </summary>
	internal class Online_SafetySettings_2119054417_1939043483_1_MenuItemsList : IEDDMenuItemsListProvider {

		/// <summary>
		/// Same shape as the other wrappers: an array of size 1 whose only slot names the page.
		/// </summary>
		public MenuListItem[] GetList() {
			MenuListItem[] returnList = new MenuListItem[1];
			returnList[0] = new MenuMenuListItem("Online_SafetySettingsPage1_19337960_2119054417_1");
			return returnList;
		}
	}
	
	/// <summary>
	/// No parameter is named for this page anywhere; it shows its help image in the second column.
	/// </summary>
	internal class Online_AdministrationPage2_1908209063_441430093_1_MenuItemsList : IEDDMenuItemsListProvider {

		/// <summary>
		/// The column break is slot 0, so no row comes before it and the image is the only other
		/// entry.
		/// </summary>
		public MenuListItem[] GetList() {
			MenuListItem[] returnList = new MenuListItem[2];
			returnList[0] = new ColumnbreakMenuListItem(0);
			returnList[1] = new ImageMenuListItem(0, (MenuListItemAttribute)64, new DataObjectReferenceValue(@"AdministrationPage2_1908209063_441430093_1_Image"));
			return returnList;
		}
	}
	
	/// <summary>
	/// "Additional functions for Compare": holds the compare menu.
	/// </summary>
	internal class Online_Compare_MENU_MenuItemsList : IEDDMenuItemsListProvider {

		/// <summary>
		/// Leads to Additional_Function, which in turn names the linearization page. This gives a
		/// two-step path to the same page that the advanced setup list names directly.
		/// </summary>
		public MenuListItem[] GetList() {
			MenuListItem[] returnList = new MenuListItem[1];
			returnList[0] = new MenuMenuListItem("Online_Additional_Function");
			return returnList;
		}
	}
	
	/// <summary>
	/// "Compare menu" labelled "Linearization": the linearization page.
	/// </summary>
	internal class Online_Additional_Function_MenuItemsList : IEDDMenuItemsListProvider {

		/// <summary>
		/// The name string matches the one in the advanced setup list exactly, so both paths end at
		/// the one linearization list class.
		/// </summary>
		public MenuListItem[] GetList() {
			MenuListItem[] returnList = new MenuListItem[1];
			returnList[0] = new MenuMenuListItem("Online_LinearizationPage_563175377_1939043483_1");
			return returnList;
		}
	}
}
