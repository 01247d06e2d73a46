/*
 * Provides menu item lists for the offline pages and menus of the device model. Each class
 * implements IEDDMenuItemsListProvider, and its GetList fills a new array in a fixed order on
 * every call. Page lists hold parameter items named by string, then a column break, then one or
 * more image items that refer to image data objects named after the page. Menu lists hold only
 * MenuMenuListItem entries naming other Offline_ menus, which is how the Setup tree branches out.
 * A page can be listed by more than one menu, so a walk over these items that does not track
 * visited names reaches it twice.
 */
using CoDIA.BasicDataTypes;
using CoDIA.Extension.DataTypes;
using CoDIA.Extension.EDDDataTypes;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_D3_0101_LCR20 {
	/// <summary>
	/// Two STD_ parameters fill the first column, and the page's image follows the column break.
	/// </summary>
	internal class Offline_AdvancedSetupPage_1531487891_1939043483_1_MenuItemsList : IEDDMenuItemsListProvider {

		public MenuListItem[] GetList() {
			// The length must equal the number of slots filled below: a longer array returns
			// trailing null entries, and a shorter one throws IndexOutOfRangeException at the last
			// assignment. Here 4 = 2 parameters + 1 column break + 1 image.
			MenuListItem[] returnList = new MenuListItem[4];
			returnList[0] = new ParameterMenuListItem(@"STD_UserLevel_1");
			returnList[1] = new ParameterMenuListItem(@"STD_AccessCode_1");
			returnList[2] = new ColumnbreakMenuListItem(0);
			// Every image item in this file is built with 0 and the attribute value 64 cast to
			// MenuListItemAttribute; only the referenced image data object changes.
			returnList[3] = new ImageMenuListItem(0, (MenuListItemAttribute)64, new DataObjectReferenceValue(@"AdvancedSetupPage_1531487891_1939043483_1_Image"));
			return returnList;
		}
	}
	
	internal class Offline_BluetoothSettings_1346334394_664183269_1_MenuItemsList : IEDDMenuItemsListProvider {

		public MenuListItem[] GetList() {
			// 3 = 1 parameter + 1 column break + 1 image.
			MenuListItem[] returnList = new MenuListItem[3];
			returnList[0] = new ParameterMenuListItem(@"LCRS_BluetoothSwitch_1");
			returnList[1] = new ColumnbreakMenuListItem(0);
			// Parameter, menu and image names are plain strings that the compiler does not check,
			// so renaming one of those objects means editing every list that names it.
			returnList[2] = new ImageMenuListItem(0, (MenuListItemAttribute)64, new DataObjectReferenceValue(@"BluetoothSettings_1346334394_664183269_1_Image"));
			return returnList;
		}
	}
	
	/// <summary>
	/// Eight CO_ parameters sit at indices 0 to 7. Four of them (CO_TauDamping_1, CO_ZoomMode_1,
	/// CO_Input04mA_1, CO_Input20mA_1) are also the items of the area menu
	/// CurrentOutput_Menu_Instance_1.
	/// </summary>
	internal class Offline_CurrentOutput_1061183405_830124269_1_MenuItemsList : IEDDMenuItemsListProvider {

		public MenuListItem[] GetList() {
			// 10 = 8 parameters + 1 column break + 1 image.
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
	/// All three parameters of this page also appear in HARTOutput_Menu_Instance_1, which
	/// Upload_Root_MenuItemsList lists.
	/// </summary>
	internal class Offline_HARTConfigPage_1183323515_1959013128_1_MenuItemsList : IEDDMenuItemsListProvider {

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
	/// Nine HO_ identification parameters sit at indices 0 to 8; of these, only HO_Descriptor_1 and
	/// HO_Message_1 are also in HARTOutput_Menu_Instance_1.
	/// </summary>
	internal class Offline_HARTInfoPage_1657967317_1959013128_1_MenuItemsList : IEDDMenuItemsListProvider {

		public MenuListItem[] GetList() {
			// 11 = 9 parameters + 1 column break + 1 image.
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
	/// Four sub menus in display order; AdvancedSetup and Communication branch further through
	/// their own lists in this file.
	/// </summary>
	internal class Offline_Setup_1852772994_0_1_MenuItemsList : IEDDMenuItemsListProvider {

		public MenuListItem[] GetList() {
			MenuListItem[] returnList = new MenuListItem[4];
			returnList[0] = new MenuMenuListItem("Offline_FirstSetup_64297824_1852772994_1");
			returnList[1] = new MenuMenuListItem("Offline_Mapping_17603004_1852772994_1");
			returnList[2] = new MenuMenuListItem("Offline_AdvancedSetup_1939043483_1852772994_1");
			returnList[3] = new MenuMenuListItem("Offline_Communication_1959013128_1852772994_1");
			return returnList;
		}
	}
	
	/// <summary>
	/// Three simulation parameters from the LCRS_, CO_ and LE_ blocks come first. After the column
	/// break, five images follow: one each for SimulationValue and SimulatValue, and one for each
	/// simulation mode state (Off, SimulationCurrent, SimulationDistance). GetList returns all five
	/// and does not choose among them.
	/// </summary>
	internal class Offline_SimulationPage1_1011765726_894512733_1_MenuItemsList : IEDDMenuItemsListProvider {

		public MenuListItem[] GetList() {
			// 9 = 3 parameters + 1 column break + 5 images.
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
	/// Pages whose second number is 1959013128 (Communication), in the order the container declares them.
	/// Communication_1959013128_1852772994_1_MenuItemsList_GlobalDep switches them by the factory switches.
	/// </summary>
	internal class Offline_Communication_1959013128_1852772994_1_MenuItemsList : IEDDMenuItemsListProvider {

		public MenuListItem[] GetList() {
			MenuListItem[] returnList = new MenuListItem[3];
			returnList[0] = new MenuMenuListItem("Offline_BluetoothConfiguration_664183269_1959013128_1");
			returnList[1] = new MenuMenuListItem("Offline_HARTConfigPage_1183323515_1959013128_1");
			returnList[2] = new MenuMenuListItem("Offline_HARTInfoPage_1657967317_1959013128_1");
			return returnList;
		}
	}
	
	/// <summary>
	/// Pages and menus whose second number is 1939043483 (Advanced setup), in the order the container declares them.
	/// </summary>
	internal class Offline_AdvancedSetup_1939043483_1852772994_1_MenuItemsList : IEDDMenuItemsListProvider {

		/// <summary>
		/// Six sub menus. Offline_LinearizationPage_563175377_1939043483_1 at index 2 is also the
		/// only item of Offline_Additional_Function_MenuItemsList, so that page is reachable from
		/// two places.
		/// </summary>
		public MenuListItem[] GetList() {
			MenuListItem[] returnList = new MenuListItem[6];
			returnList[0] = new MenuMenuListItem("Offline_AdvancedSetupPage2_45259456_1939043483_1");
			returnList[1] = new MenuMenuListItem("Offline_Administration_441430093_1939043483_1");
			returnList[2] = new MenuMenuListItem("Offline_LinearizationPage_563175377_1939043483_1");
			returnList[3] = new MenuMenuListItem("Offline_CurrentOutputX_830124269_1939043483_1");
			returnList[4] = new MenuMenuListItem("Offline_AdvancedSetupPage_1531487891_1939043483_1");
			returnList[5] = new MenuMenuListItem("Offline_SafetySettings_2119054417_1939043483_1");
			return returnList;
		}
	}
	
	/// <summary>
	/// Wrapper menu with the single safety settings page (second number 2119054417).
	/// </summary>
	internal class Offline_SafetySettings_2119054417_1939043483_1_MenuItemsList : IEDDMenuItemsListProvider {

		public MenuListItem[] GetList() {
			MenuListItem[] returnList = new MenuListItem[1];
			returnList[0] = new MenuMenuListItem("Offline_SafetySettingsPage1_19337960_2119054417_1");
			return returnList;
		}
	}
	
	/// <summary>
	/// No parameter is named for this page anywhere; it shows its help image in the second column.
	/// </summary>
	internal class Offline_AdministrationPage2_1908209063_441430093_1_MenuItemsList : IEDDMenuItemsListProvider {

		public MenuListItem[] GetList() {
			MenuListItem[] returnList = new MenuListItem[2];
			// The column break is at index 0, so the image is the list's only other entry.
			returnList[0] = new ColumnbreakMenuListItem(0);
			returnList[1] = new ImageMenuListItem(0, (MenuListItemAttribute)64, new DataObjectReferenceValue(@"AdministrationPage2_1908209063_441430093_1_Image"));
			return returnList;
		}
	}
	
	/// <summary>
	/// "Additional functions for Compare": holds the compare menu.
	/// </summary>
	internal class Offline_Compare_MENU_MenuItemsList : IEDDMenuItemsListProvider {

		/// <summary>
		/// Compare_MENU leads to Offline_Additional_Function and then to
		/// Offline_LinearizationPage_563175377_1939043483_1. This is a two-level path to the page
		/// that AdvancedSetup also lists directly.
		/// </summary>
		public MenuListItem[] GetList() {
			MenuListItem[] returnList = new MenuListItem[1];
			returnList[0] = new MenuMenuListItem("Offline_Additional_Function");
			return returnList;
		}
	}
	
	/// <summary>
	/// "Compare menu" labelled "Linearization": the linearization page.
	/// </summary>
	internal class Offline_Additional_Function_MenuItemsList : IEDDMenuItemsListProvider {

		public MenuListItem[] GetList() {
			MenuListItem[] returnList = new MenuListItem[1];
			returnList[0] = new MenuMenuListItem("Offline_LinearizationPage_563175377_1939043483_1");
			return returnList;
		}
	}
}
