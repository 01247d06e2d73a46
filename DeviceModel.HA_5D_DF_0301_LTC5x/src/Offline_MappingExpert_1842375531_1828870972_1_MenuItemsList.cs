/*
 * Returns a list of two nested menus by name, in the order written: the first mapping expert page,
 * then the second.
 */
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.EDDDataTypes;
using CoDIA.BasicDataTypes;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	class Offline_MappingExpert_1842375531_1828870972_1_MenuItemsList : IEDDMenuItemsListProvider
	{
		#region IEDDMenuItemsListProvider Member
		public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
		{
			// Swapping the two entries swaps their order in what GetList returns. This list is
			// nested by name from the Offline_Sensors_1828870972_2144664700_1 list.
			global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] menuList = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[]
			{
				new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Offline_MappingExpertPage_658477805_1842375531_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Offline_MappingExpertPage2_241991007_1842375531_1")
			};
			return menuList; 
		}
		#endregion
	}
}
