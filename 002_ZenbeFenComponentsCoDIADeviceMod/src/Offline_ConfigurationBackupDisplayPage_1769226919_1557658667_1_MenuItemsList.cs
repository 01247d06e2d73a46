using CoDIA.Extension.Frameworks.EDDDataObjects.EDDEngine;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.EDDDataTypes.Constraint;
using CoDIA.Extension.EDDDataTypes;
using CoDIA.Extension.EDDDataTypes.ComponentInterChange;
using CoDIA.Extension.EDDDataTypes.Const.Model;
using CoDIA.BasicDataTypes;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	/// <summary>
	/// Supplies the offline configuration backup page. It lists operating hours, the device
	/// timestamp, the backup status and the comparison state, with an illustration.
	/// </summary>
	class Offline_ConfigurationBackupDisplayPage_1769226919_1557658667_1_MenuItemsList : IEDDMenuItemsListProvider
	{
		#region IEDDMenuItemsListProvider Member
		public CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
		{
			// All four parameters sit in the first column. The image name must match the page's
			// image object exactly.
			CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] menuList = new CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[]
			{
				new CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SPV_OperationHours_1"),
				new CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("DISP_DeviceDateTimestamp_1"),
				new CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("DISP_BackupStatus_1"),
				new CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("DISP_StateOfCompDisplayAndDevice_1"),
				new CoDIA.Extension.EDDDataTypes.ListItem.ColumnbreakMenuListItem(0),
				new CoDIA.Extension.EDDDataTypes.ListItem.ImageMenuListItem(0, CoDIA.Extension.EDDDataTypes.ListItem.MenuListItemAttribute.Inline, new CoDIA.BasicDataTypes.DataObjectReferenceValue("ConfigurationBackupDisplayPage_1769226919_1557658667_1_Image"))
			};
			return menuList; 
		}
		#endregion
	}
}
