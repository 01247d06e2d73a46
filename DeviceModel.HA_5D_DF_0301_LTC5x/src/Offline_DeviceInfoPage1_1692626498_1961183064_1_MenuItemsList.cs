/*
 * Returns the list for an offline device information page. It holds five parameter entries, a
 * nested menu for the order-code record, a column break and an inline image.
 */
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.EDDDataTypes;
using CoDIA.BasicDataTypes;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	class Offline_DeviceInfoPage1_1692626498_1961183064_1_MenuItemsList : IEDDMenuItemsListProvider
	{
		#region IEDDMenuItemsListProvider Member
		public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
		{
			// The MenuMenuListItem string equals the name of the
			// Offline_Record_ENPDeviceOrderCodeAPS provider class in this document, minus its
			// _MenuItemsList suffix. The match is by string only, so the compiler will not catch a
			// rename on either side.
			global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] menuList = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[]
			{
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("STD_ENPDeviceTag_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("STD_ENPDeviceSerialNumber_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("STD_ENPDeviceFirmwareRevision_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("STD_ENPDeviceName_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("STD_ENPDeviceOrderIdent_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Offline_Record_ENPDeviceOrderCodeAPS_896738495_1692626498_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ColumnbreakMenuListItem(0),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ImageMenuListItem(0, global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItemAttribute.Inline, new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("DeviceInfoPage1_1692626498_1961183064_1_Image"))
			};
			return menuList; 
		}
		#endregion
	}
}
