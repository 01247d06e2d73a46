/*
 * Supplies the offline status output page list: eleven parameter entries, all with the PFS_
 * prefix, followed by a column break and an inline image.
 */
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.EDDDataTypes;
using CoDIA.BasicDataTypes;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	class Offline_StatusOutputPage_1708980333_694201141_1_MenuItemsList : IEDDMenuItemsListProvider
	{
		#region IEDDMenuItemsListProvider Member
		public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
		{
			// The parameters run in the order written. The state mode and three selectors come
			// first, then the switch-on value and delay and the switch-off value and delay. Last
			// come the failsafe mode, the output value and the signal inversion. Each switch value
			// sits next to its delay only by array position, so reordering lines changes the
			// returned sequence.
			global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] menuList = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[]
			{
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("PFS_StateMode_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("PFS_StateValueSelector_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("PFS_LimitCheckSelector_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("PFS_MessageSelector_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("PFS_StateSwitchOnValue_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("PFS_StateSwitchOnDelay_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("PFS_StateSwitchOffValue_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("PFS_StateSwitchOffDelay_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("PFS_StateFailsafeMode_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("PFS_StateOutValue_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("PFS_OutSignalInvert_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ColumnbreakMenuListItem(0),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ImageMenuListItem(0, global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItemAttribute.Inline, new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("StatusOutputPage_1708980333_694201141_1_Image"))
			};
			// Each call builds and returns thirteen new items; nothing is cached between calls.
			return menuList; 
		}
		#endregion
	}
}
