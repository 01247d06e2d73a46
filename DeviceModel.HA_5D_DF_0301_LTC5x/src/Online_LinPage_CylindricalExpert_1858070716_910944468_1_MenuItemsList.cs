using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.BasicDataTypes;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	///<summary>
	///This Pagelist contains the MenuListItems for the menu "LinPage_CylindricalExpert_1858070716_910944468" Defined in the EDD file.
	///</summary>
	internal class Online_LinPage_CylindricalExpert_1858070716_910944468_1_MenuItemsList : IEDDMenuItemsListProvider
	{
		/// <summary>
		/// Returns the entries of this menu in display order, so the two parameters come before the
		/// column break and the image follows it.
		/// </summary>
		public MenuListItem[] GetList()
		{
			// A new array is built on every call, so a caller that changes the returned array does
			// not change what later calls return.
			return new MenuListItem[]
			{
					new ParameterMenuListItem("LE_MaximumScale_1")
				,		new ParameterMenuListItem("LE_Diameter_1")
				,		new ColumnbreakMenuListItem(0)
				,		new ImageMenuListItem(0,MenuListItemAttribute.BottomLeft, new DataObjectReferenceValue("LinPage_CylindricalExpert_1858070716_910944468_1_Image"))
			};
		}
	}
}
