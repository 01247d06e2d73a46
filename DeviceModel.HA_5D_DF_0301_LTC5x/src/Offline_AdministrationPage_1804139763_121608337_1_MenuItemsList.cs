/*
 * Supplies the item list for one offline menu page through the IEDDMenuItemsListProvider
 * interface. GetList returns three items in this order: a parameter entry, a column break and an
 * inline image reference.
 */
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.EDDDataTypes;
using CoDIA.BasicDataTypes;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	class Offline_AdministrationPage_1804139763_121608337_1_MenuItemsList : IEDDMenuItemsListProvider
	{
		#region IEDDMenuItemsListProvider Member
		public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
		{
			// A new array and new item objects are built on every call. A caller that edits the
			// returned array does not change what the next call returns.
			global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] menuList = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[]
			{
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("DISP_PrivateCode_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ColumnbreakMenuListItem(0),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ImageMenuListItem(0, global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItemAttribute.Inline, new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("AdministrationPage_1804139763_121608337_1_Image"))
			};
			return menuList; 
		}
		#endregion
	}
}
