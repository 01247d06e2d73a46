/*
 * Builds the top offline sensors menu: nineteen nested menus referenced by name, with no
 * parameters, break or image. Each MenuMenuListItem carries one menu name string. Three of them,
 * for SensorsPage, MappingExpert and EchoFineAdjustment, match provider classes in this document,
 * and those nest further menus or list parameters. The shown lists therefore form a tree rooted
 * here. All nineteen names end in _1828870972_1, the same number that sits second in this class
 * name and in each of the three matching child classes.
 */
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.EDDDataTypes;
using CoDIA.BasicDataTypes;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	class Offline_Sensors_1828870972_2144664700_1_MenuItemsList : IEDDMenuItemsListProvider
	{
		#region IEDDMenuItemsListProvider Member
		public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
		{
			// Unlike the page providers, the array has no ColumnbreakMenuListItem or
			// ImageMenuListItem. Each call allocates all nineteen item objects anew, and their
			// order here is the order returned.
			global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] menuList = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[]
			{
				new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Offline_SensorsPage_1726172875_1828870972_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Offline_Medium_1023976918_1828870972_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Offline_LevelExpert_979730454_1828870972_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Offline_LinearizationExpert_910944468_1828870972_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Offline_Info_914140226_1828870972_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Offline_SensorProperties_212876754_1828870972_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Offline_Distance_1379899206_1828870972_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Offline_GasPhaseCompensation_92363465_1828870972_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Offline_SensorDiagnostic_909520204_1828870972_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Offline_SafetySettingsExpert_473950043_1828870972_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Offline_EnvelopeCurve_1338349503_1828870972_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Offline_EchoThreshold_1672388146_1828870972_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Offline_MappingExpert_1842375531_1828870972_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Offline_FirstEchoFactor_512960353_1828870972_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Offline_EchoFineAdjustment_1828267585_1828870972_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Offline_EOP_1328427122_1828870972_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Offline_EchoTracking_719813385_1828870972_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Offline_InterfaceExpert_92840273_1828870972_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Offline_Debug_1328023561_1828870972_1")
			};
			return menuList; 
		}
		#endregion
	}
}
