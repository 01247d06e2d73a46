using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_D3_0101_LCR20
{
	/// <summary>
	/// A list with no items, for menus whose content comes from elsewhere (the plugin-styled
	/// NE107_header_DiagnosticGraph).
	/// </summary>
	internal class Empty_List : IEDDMenuItemsListProvider
	{
		public MenuListItem[] GetList()
		{
			return new MenuListItem[0];
		}
	}

	/// <summary>
	/// The two restore variants. Download_Root_MenuItemsList_GlobalDep makes exactly one of them
	/// valid, by whether the dataset comes from the device it is written to.
	/// </summary>
	internal class Download_Root_MenuItemsList : IEDDMenuItemsListProvider
	{
		public MenuListItem[] GetList()
		{
			MenuListItem[] returnList = new MenuListItem[2];
			returnList[0] = new MenuMenuListItem("Download_Dataset_Restore");
			returnList[1] = new MenuMenuListItem("Download_Dataset_Restore_NotSameDevice");
			return returnList;
		}
	}

	/// <summary>
	/// Restore onto the same device: the write-only area menus, each grouping the parameters of
	/// one area.
	/// </summary>
	internal class Download_Dataset_Restore_MenuItemsList : IEDDMenuItemsListProvider
	{
		public MenuListItem[] GetList()
		{
			MenuListItem[] returnList = new MenuListItem[5];
			returnList[0] = new MenuMenuListItem("LCRSensor_Menu_Instance_1");
			returnList[1] = new MenuMenuListItem("CurrentOutput_Menu_Instance_1");
			returnList[2] = new MenuMenuListItem("HARTOutput_Menu_Instance_1");
			returnList[3] = new MenuMenuListItem("Level_Menu_Instance_1");
			returnList[4] = new MenuMenuListItem("Standard_Menu_Instance_1");
			return returnList;
		}
	}

	/// <summary>
	/// Restore onto another device. Nothing names a different item set for it, so it writes the
	/// same area menus as Download_Dataset_Restore.
	/// </summary>
	internal class Download_Dataset_Restore_NotSameDevice_MenuItemsList : IEDDMenuItemsListProvider
	{
		public MenuListItem[] GetList()
		{
			MenuListItem[] returnList = new MenuListItem[5];
			returnList[0] = new MenuMenuListItem("LCRSensor_Menu_Instance_1");
			returnList[1] = new MenuMenuListItem("CurrentOutput_Menu_Instance_1");
			returnList[2] = new MenuMenuListItem("HARTOutput_Menu_Instance_1");
			returnList[3] = new MenuMenuListItem("Level_Menu_Instance_1");
			returnList[4] = new MenuMenuListItem("Standard_Menu_Instance_1");
			return returnList;
		}
	}

	/// <summary>
	/// What an upload reads: the area menus, as on the restore side.
	/// </summary>
	internal class Upload_Root_MenuItemsList : IEDDMenuItemsListProvider
	{
		public MenuListItem[] GetList()
		{
			MenuListItem[] returnList = new MenuListItem[5];
			returnList[0] = new MenuMenuListItem("LCRSensor_Menu_Instance_1");
			returnList[1] = new MenuMenuListItem("CurrentOutput_Menu_Instance_1");
			returnList[2] = new MenuMenuListItem("HARTOutput_Menu_Instance_1");
			returnList[3] = new MenuMenuListItem("Level_Menu_Instance_1");
			returnList[4] = new MenuMenuListItem("Standard_Menu_Instance_1");
			return returnList;
		}
	}

	// The area menus list the parameters of their block (LCRS_, CO_, HO_, LE_, STD_) that carry
	// a DatasetAffinityAttribute, the mark of dataset membership. No LCRS_ or STD_ parameter
	// carries one, so those two lists are empty.

	internal class LCRSensor_Menu_Instance_1_MenuItemsList : IEDDMenuItemsListProvider
	{
		public MenuListItem[] GetList()
		{
			return new MenuListItem[0];
		}
	}

	internal class CurrentOutput_Menu_Instance_1_MenuItemsList : IEDDMenuItemsListProvider
	{
		public MenuListItem[] GetList()
		{
			MenuListItem[] returnList = new MenuListItem[4];
			returnList[0] = new ParameterMenuListItem("CO_TauDamping_1");
			returnList[1] = new ParameterMenuListItem("CO_ZoomMode_1");
			returnList[2] = new ParameterMenuListItem("CO_Input04mA_1");
			returnList[3] = new ParameterMenuListItem("CO_Input20mA_1");
			return returnList;
		}
	}

	internal class HARTOutput_Menu_Instance_1_MenuItemsList : IEDDMenuItemsListProvider
	{
		public MenuListItem[] GetList()
		{
			MenuListItem[] returnList = new MenuListItem[6];
			returnList[0] = new ParameterMenuListItem("HO_Tag_1");
			returnList[1] = new ParameterMenuListItem("HO_LongTag_1");
			returnList[2] = new ParameterMenuListItem("HO_Descriptor_1");
			returnList[3] = new ParameterMenuListItem("HO_Message_1");
			returnList[4] = new ParameterMenuListItem("HO_PollingAddress_1");
			returnList[5] = new ParameterMenuListItem("HO_MinNrPreambleResp_1");
			return returnList;
		}
	}

	internal class Level_Menu_Instance_1_MenuItemsList : IEDDMenuItemsListProvider
	{
		public MenuListItem[] GetList()
		{
			MenuListItem[] returnList = new MenuListItem[5];
			returnList[0] = new ParameterMenuListItem("LE_Empty_1");
			returnList[1] = new ParameterMenuListItem("LE_Full_1");
			returnList[2] = new ParameterMenuListItem("LE_OutputMode_1");
			returnList[3] = new ParameterMenuListItem("LE_LevCorrOffs_1");
			returnList[4] = new ParameterMenuListItem("LE_CstLinType_1");
			return returnList;
		}
	}

	internal class Standard_Menu_Instance_1_MenuItemsList : IEDDMenuItemsListProvider
	{
		public MenuListItem[] GetList()
		{
			return new MenuListItem[0];
		}
	}
}
