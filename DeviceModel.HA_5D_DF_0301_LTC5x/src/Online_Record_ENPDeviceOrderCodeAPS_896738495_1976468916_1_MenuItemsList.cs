using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.BasicDataTypes;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	///<summary>
	///This Pagelist contains the MenuListItems for the menu "Record_ENPDeviceOrderCodeAPS_896738495" Defined in the EDD file.
	///</summary>
	internal class Online_Record_ENPDeviceOrderCodeAPS_896738495_1976468916_1_MenuItemsList : IEDDMenuItemsListProvider
	{
		/// <summary>
		/// Returns the three order code parameters in order, with no column break and no image.
		/// </summary>
		public MenuListItem[] GetList()
		{
			// This list is reached as a submenu from the device information page.
			return new MenuListItem[]
			{
					new ParameterMenuListItem("STD_ENPDeviceOrderCodeAPS1_1")
				,		new ParameterMenuListItem("STD_ENPDeviceOrderCodeAPS2_1")
				,		new ParameterMenuListItem("STD_ENPDeviceOrderCodeAPS3_1")
			};
		}
	}
}
