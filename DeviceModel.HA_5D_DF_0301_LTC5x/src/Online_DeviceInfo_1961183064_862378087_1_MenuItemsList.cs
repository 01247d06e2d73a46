using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.BasicDataTypes;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	///<summary>
	///This Pagelist contains the MenuListItems for the menu "DeviceInfo_1961183064_862378087" Defined in the EDD file.
	///</summary>
	internal class Online_DeviceInfo_1961183064_862378087_1_MenuItemsList : IEDDMenuItemsListProvider
	{
		/// <summary>
		/// Returns two submenu entries only, with no column break and no image.
		/// </summary>
		public MenuListItem[] GetList()
		{
			// Each name must match a menu list class of this device, including its numeric parts.
			return new MenuListItem[]
			{
					new MenuMenuListItem("Online_DeviceInfoPage1_1692626498_1961183064_1")
				,		new MenuMenuListItem("Online_HARTDeviceInfoPage2_63136101_1961183064_1")
			};
		}
	}
}
