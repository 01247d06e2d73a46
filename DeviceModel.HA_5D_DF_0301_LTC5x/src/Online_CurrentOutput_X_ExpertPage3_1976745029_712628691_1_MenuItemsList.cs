/*
 * Builds the item list for a third current-output page: four named parameters, one of them
 * prefixed SPV rather than CO, then a column break and a bottom-left image.
 */
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.BasicDataTypes;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	///<summary>
	///This Pagelist contains the MenuListItems for the menu "CurrentOutput_X_ExpertPage3_1976745029_712628691" Defined in the EDD file.
	///</summary>
	internal class Online_CurrentOutput_X_ExpertPage3_1976745029_712628691_1_MenuItemsList : IEDDMenuItemsListProvider
	{
		public MenuListItem[] GetList()
		{
			// A new array is created on every call; to add a parameter, insert it before the
			// column break entry.
			return new MenuListItem[]
			{
					new ParameterMenuListItem("CO_PowerOnMode_1")
				,		new ParameterMenuListItem("CO_PowerOnValue_1")
				,		new ParameterMenuListItem("CO_MeasuredValue_1")
				,		new ParameterMenuListItem("SPV_ClampingVoltage_1")
				,		new ColumnbreakMenuListItem(0)
				,		new ImageMenuListItem(0,MenuListItemAttribute.BottomLeft, new DataObjectReferenceValue("CurrentOutput_X_ExpertPage3_1976745029_712628691_1_Image"))
			};
		}
	}
}
