/*
 * Returns three order-code parameter entries with no break or image. The Offline_DeviceInfoPage1
 * list nests this record menu by name.
 */
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.EDDDataTypes;
using CoDIA.BasicDataTypes;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	class Offline_Record_ENPDeviceOrderCodeAPS_896738495_1692626498_1_MenuItemsList : IEDDMenuItemsListProvider
	{
		#region IEDDMenuItemsListProvider Member
		public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
		{
			// The three names differ only in the digit after APS. The array keeps them in
			// ascending order: 1, 2, 3.
			global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] menuList = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[]
			{
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("STD_ENPDeviceOrderCodeAPS1_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("STD_ENPDeviceOrderCodeAPS2_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("STD_ENPDeviceOrderCodeAPS3_1")
			};
			return menuList; 
		}
		#endregion
	}
}
