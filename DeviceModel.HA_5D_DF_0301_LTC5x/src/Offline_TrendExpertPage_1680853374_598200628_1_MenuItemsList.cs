/*
 * Lists an offline trend expert page. It holds four input selector parameters numbered 1 to 4, a
 * trend interval parameter, a column break and an inline image.
 */
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.EDDDataTypes;
using CoDIA.BasicDataTypes;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	class Offline_TrendExpertPage_1680853374_598200628_1_MenuItemsList : IEDDMenuItemsListProvider
	{
		#region IEDDMenuItemsListProvider Member
		public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
		{
			// The selectors appear in ascending number before HB_TrendInterval_1, and every
			// parameter here carries the _1 suffix. A fifth selector would go before the interval
			// entry to keep the numbered run together.
			global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] menuList = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[]
			{
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("HB_InputSelector1_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("HB_InputSelector2_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("HB_InputSelector3_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("HB_InputSelector4_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("HB_TrendInterval_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ColumnbreakMenuListItem(0),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ImageMenuListItem(0, global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItemAttribute.Inline, new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("TrendExpertPage_1680853374_598200628_1_Image"))
			};
			return menuList; 
		}
		#endregion
	}
}
