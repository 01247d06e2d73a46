/*
 * Returns the offline cylindrical linearization page list: two parameter entries, a column break
 * and an inline image.
 */
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.EDDDataTypes;
using CoDIA.BasicDataTypes;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	class Offline_LinPage_CylindricalExpert_1858070716_910944468_1_MenuItemsList : IEDDMenuItemsListProvider
	{
		#region IEDDMenuItemsListProvider Member
		public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
		{
			// The two parameters keep the order written, LE_MaximumScale_1 before LE_Diameter_1.
			// An entry added after the ColumnbreakMenuListItem would sit after the break rather
			// than with these two.
			global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] menuList = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[]
			{
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_MaximumScale_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_Diameter_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ColumnbreakMenuListItem(0),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ImageMenuListItem(0, global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItemAttribute.Inline, new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("LinPage_CylindricalExpert_1858070716_910944468_1_Image"))
			};
			return menuList; 
		}
		#endregion
	}
}
