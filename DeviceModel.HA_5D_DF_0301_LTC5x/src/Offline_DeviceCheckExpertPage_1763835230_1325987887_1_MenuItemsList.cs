/*
 * Builds the list for an offline expert page. The page holds six installation-check parameter
 * entries, then a column break and an inline image whose data object is referenced by name.
 */
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.EDDDataTypes;
using CoDIA.BasicDataTypes;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	class Offline_DeviceCheckExpertPage_1763835230_1325987887_1_MenuItemsList : IEDDMenuItemsListProvider
	{
		#region IEDDMenuItemsListProvider Member
		public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
		{
			// GetList does not check any of these strings against anything, so a misspelled name
			// is returned unchanged. The image reference follows the pattern every image entry in
			// this document uses: the class name without the Offline_ prefix and the
			// _MenuItemsList suffix, plus _Image.
			global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] menuList = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[]
			{
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_ICInstallationCheck_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_ICInstallationCheckResult_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_ICInstallationCheckTSString_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_ICTargetEchoInMeasZoneTooWeak_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_ICFiducialAmplitudeTooBig_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_ICInterfaceEchoAmplitueTooSmall_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ColumnbreakMenuListItem(0),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ImageMenuListItem(0, global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItemAttribute.Inline, new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("DeviceCheckExpertPage_1763835230_1325987887_1_Image"))
			};
			return menuList; 
		}
		#endregion
	}
}
