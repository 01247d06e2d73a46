using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.BasicDataTypes;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	///<summary>
	///This Pagelist contains the MenuListItems for the menu "Interface_1901692191_1645818079" Defined in the EDD file.
	///</summary>
	internal class Online_Interface_1901692191_1645818079_1_MenuItemsList : IEDDMenuItemsListProvider
	{
		/// <summary>
		/// Returns two submenu entries only, with no column break and no image; each name refers to
		/// another menu list of this device.
		/// </summary>
		public MenuListItem[] GetList()
		{
			// Submenu names carry the "Online_" prefix and the "_1" suffix used by the menu list
			// classes, unlike the image names.
			return new MenuListItem[]
			{
					new MenuMenuListItem("Online_InterfacePage_283119086_1901692191_1")
				,		new MenuMenuListItem("Online_AutomaticDcCalculation_271370118_1901692191_1")
			};
		}
	}
}
