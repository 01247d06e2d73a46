using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.BasicDataTypes;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	///<summary>
	///This Pagelist contains the MenuListItems for the menu "ModuleDisplay_1923762140_2062307054" Defined in the EDD file.
	///</summary>
	internal class Online_ModuleDisplay_1923762140_2062307054_1_MenuItemsList : IEDDMenuItemsListProvider
	{
		/// <summary>
		/// Returns a menu with a single submenu entry and no image.
		/// </summary>
		public MenuListItem[] GetList()
		{
			// The name must match a menu list that exists, or the submenu cannot be resolved.
			return new MenuListItem[]
			{
					new MenuMenuListItem("Online_DisplayInfoPage_45940657_1923762140_1")
			};
		}
	}
}
