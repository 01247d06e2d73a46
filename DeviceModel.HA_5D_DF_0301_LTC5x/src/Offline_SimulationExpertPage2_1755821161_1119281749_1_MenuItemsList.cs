/*
 * Lists an offline simulation expert page: two pairs of simulation mode and value parameters, then
 * a column break and an inline image.
 */
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.EDDDataTypes;
using CoDIA.BasicDataTypes;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	class Offline_SimulationExpertPage2_1755821161_1119281749_1_MenuItemsList : IEDDMenuItemsListProvider
	{
		#region IEDDMenuItemsListProvider Member
		public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
		{
			// Entries alternate mode then value, grouped by trailing index: CO_SimulationMode_1
			// with CO_SimulationValue_1, then the _2 pair. A third pair keeps this pattern only if
			// it goes after CO_SimulationValue_2 and before the break.
			global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] menuList = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[]
			{
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("CO_SimulationMode_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("CO_SimulationValue_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("CO_SimulationMode_2"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("CO_SimulationValue_2"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ColumnbreakMenuListItem(0),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ImageMenuListItem(0, global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItemAttribute.Inline, new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("SimulationExpertPage2_1755821161_1119281749_1_Image"))
			};
			return menuList; 
		}
		#endregion
	}
}
