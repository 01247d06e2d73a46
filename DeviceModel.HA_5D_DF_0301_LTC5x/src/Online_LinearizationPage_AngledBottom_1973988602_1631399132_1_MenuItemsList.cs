using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.BasicDataTypes;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	///<summary>
	///This Pagelist contains the MenuListItems for the menu "LinearizationPage_AngledBottom_1973988602_1631399132" Defined in the EDD file.
	///</summary>
	internal class Online_LinearizationPage_AngledBottom_1973988602_1631399132_1_MenuItemsList : IEDDMenuItemsListProvider
	{
		/// <summary>
		/// Returns the maximum scale and the intermediate height, then a column break and the page
		/// image at the bottom left.
		/// </summary>
		public MenuListItem[] GetList()
		{
			// The maximum scale parameter is also listed on the cylindrical page; each page holds
			// its own entry for it.
			return new MenuListItem[]
			{
					new ParameterMenuListItem("LE_MaximumScale_1")
				,		new ParameterMenuListItem("LE_IntMedHeight_1")
				,		new ColumnbreakMenuListItem(0)
				,		new ImageMenuListItem(0,MenuListItemAttribute.BottomLeft, new DataObjectReferenceValue("LinearizationPage_AngledBottom_1973988602_1631399132_1_Image"))
			};
		}
	}
}
