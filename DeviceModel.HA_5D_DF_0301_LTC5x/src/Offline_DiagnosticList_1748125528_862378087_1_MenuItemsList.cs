/*
 * Returns a one-entry menu list that nests the menu named
 * Offline_PageDiagnosticList_840982329_1748125528_1 and nothing else.
 */
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.EDDDataTypes;
using CoDIA.BasicDataTypes;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	class Offline_DiagnosticList_1748125528_862378087_1_MenuItemsList : IEDDMenuItemsListProvider
	{
		#region IEDDMenuItemsListProvider Member
		public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
		{
			// Even with a single entry the result is an array, never null, and a new one is made
			// on each call.
			global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] menuList = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[]
			{
				new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Offline_PageDiagnosticList_840982329_1748125528_1")
			};
			return menuList; 
		}
		#endregion
	}
}
