/*
 * Returns one entry that nests the echo fine adjustment page menu, whose provider also appears in
 * this document.
 */
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.EDDDataTypes;
using CoDIA.BasicDataTypes;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	class Offline_EchoFineAdjustment_1828267585_1828870972_1_MenuItemsList : IEDDMenuItemsListProvider
	{
		#region IEDDMenuItemsListProvider Member
		public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
		{
			// This list is itself referenced by name from the
			// Offline_Sensors_1828870972_2144664700_1 list. That gives a three-level chain: the
			// sensors menu, this menu, then the page.
			global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] menuList = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[]
			{
				new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Offline_EchoFineAdjustmentPage_1863487862_1828267585_1")
			};
			return menuList; 
		}
		#endregion
	}
}
