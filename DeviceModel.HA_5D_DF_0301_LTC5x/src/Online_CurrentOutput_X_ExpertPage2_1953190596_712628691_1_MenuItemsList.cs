/*
 * Supplies a second current-output page as a fixed sequence of eight named parameter entries,
 * followed by a column break and a bottom-left image entry. GetList is the only member and keeps
 * nothing between calls.
 */
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.BasicDataTypes;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	///<summary>
	///This Pagelist contains the MenuListItems for the menu "CurrentOutput_X_ExpertPage2_1953190596_712628691" Defined in the EDD file.
	///</summary>
	internal class Online_CurrentOutput_X_ExpertPage2_1953190596_712628691_1_MenuItemsList : IEDDMenuItemsListProvider
	{
		public MenuListItem[] GetList()
		{
			// The column break with argument 0 comes after the last parameter and before the
			// image, so the image entry is listed apart from the parameters.
			return new MenuListItem[]
			{
					new ParameterMenuListItem("CO_ZoomMode_1")
				,		new ParameterMenuListItem("CO_Input04mA_1")
				,		new ParameterMenuListItem("CO_Input20mA_1")
				,		new ParameterMenuListItem("CO_MeasuringMode_1")
				,		new ParameterMenuListItem("CO_AdjustMode_1")
				,		new ParameterMenuListItem("CO_TrimValueHi_1")
				,		new ParameterMenuListItem("CO_TrimValueLo_1")
				,		new ParameterMenuListItem("CO_OutStatus_1")
				,		new ColumnbreakMenuListItem(0)
				,		new ImageMenuListItem(0,MenuListItemAttribute.BottomLeft, new DataObjectReferenceValue("CurrentOutput_X_ExpertPage2_1953190596_712628691_1_Image"))
			};
		}
	}
}
