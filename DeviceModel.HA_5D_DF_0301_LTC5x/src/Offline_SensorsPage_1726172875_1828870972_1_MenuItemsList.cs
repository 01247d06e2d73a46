/*
 * Supplies the offline sensors page list: nine parameter entries, a column break and an inline
 * image.
 */
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.EDDDataTypes;
using CoDIA.BasicDataTypes;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	class Offline_SensorsPage_1726172875_1828870972_1_MenuItemsList : IEDDMenuItemsListProvider
	{
		#region IEDDMenuItemsListProvider Member
		public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
		{
			// This is the first menu nested by the Offline_Sensors_1828870972_2144664700_1 list,
			// whose string equals this class name minus _MenuItemsList. Two of its parameters,
			// SB_ProcessProperty_1 and SB_SpecialProcessCondition_1, repeat in the level page
			// list, so renaming either may be needed in both providers.
			global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] menuList = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[]
			{
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SU_Length_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SU_Temperature_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_MeasurementMode_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_TankType_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_TubeDiameter_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_BinType_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_ProcessProperty_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_SpecialProcessCondition_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_ApplicationParameterChanged_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ColumnbreakMenuListItem(0),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ImageMenuListItem(0, global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItemAttribute.Inline, new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("SensorsPage_1726172875_1828870972_1_Image"))
			};
			return menuList; 
		}
		#endregion
	}
}
