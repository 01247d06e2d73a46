/*
 * Lists the entries of a device information page: eight parameters and one nested menu entry, kept
 * in that order, followed by a column break and a bottom-left image.
 */
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.BasicDataTypes;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	///<summary>
	///This Pagelist contains the MenuListItems for the menu "DeviceInfoPage_1976468916_233893268" Defined in the EDD file.
	///</summary>
	internal class Online_DeviceInfoPage_1976468916_233893268_1_MenuItemsList : IEDDMenuItemsListProvider
	{
		public MenuListItem[] GetList()
		{
			// The sixth entry is a menu, not a parameter. Its string matches the
			// Online_Record_ENPDeviceOrderCodeAPS_896738495_1976468916_1_MenuItemsList class name
			// without the _MenuItemsList suffix, and that class lists the three order-code
			// parameters.
			return new MenuListItem[]
			{
					new ParameterMenuListItem("STD_ENPDeviceTag_1")
				,		new ParameterMenuListItem("STD_ENPDeviceSerialNumber_1")
				,		new ParameterMenuListItem("STD_ENPDeviceFirmwareRevision_1")
				,		new ParameterMenuListItem("STD_ENPDeviceName_1")
				,		new ParameterMenuListItem("STD_ENPDeviceOrderIdent_1")
				,		new MenuMenuListItem("Online_Record_ENPDeviceOrderCodeAPS_896738495_1976468916_1")
				,		new ParameterMenuListItem("STD_ENPVersion_1")
				,		new ParameterMenuListItem("HO_ConfigChangedCounter_1")
				,		new ParameterMenuListItem("STD_GeniXMLBuildNumber_1")
				,		new ColumnbreakMenuListItem(0)
				,		new ImageMenuListItem(0,MenuListItemAttribute.BottomLeft, new DataObjectReferenceValue("DeviceInfoPage_1976468916_233893268_1_Image"))
			};
		}
	}
}
