/*
 * Lists an offline page that shows four parameters by name, followed by a column break and an
 * inline image.
 */
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.EDDDataTypes;
using CoDIA.BasicDataTypes;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	class Offline_ConfigurationBackupDisplayPage_1769226919_1557658667_1_MenuItemsList : IEDDMenuItemsListProvider
	{
		#region IEDDMenuItemsListProvider Member
		public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
		{
			// The array literal fixes the order GetList returns: four ParameterMenuListItem
			// entries, then ColumnbreakMenuListItem(0), then the ImageMenuListItem. Twelve of the
			// providers in this document share this parameters-break-image layout, so a new
			// parameter belongs before the break to keep it.
			global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] menuList = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[]
			{
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SPV_OperationHours_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("DISP_DeviceDateTimestamp_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("DISP_BackupStatus_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("DISP_StateOfCompDisplayAndDevice_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ColumnbreakMenuListItem(0),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ImageMenuListItem(0, global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItemAttribute.Inline, new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("ConfigurationBackupDisplayPage_1769226919_1557658667_1_Image"))
			};
			return menuList; 
		}
		#endregion
	}
}
