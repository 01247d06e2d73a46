/*
 * Gives the fixed entry list for a display settings page: ten parameters named by string, nine
 * prefixed DISP and one SU, then a column break and an image anchored bottom-left.
 */
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.BasicDataTypes;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	///<summary>
	///This Pagelist contains the MenuListItems for the menu "DisplayPage2_1946654580_203433788" Defined in the EDD file.
	///</summary>
	internal class Online_DisplayPage2_1946654580_203433788_1_MenuItemsList : IEDDMenuItemsListProvider
	{
		public MenuListItem[] GetList()
		{
			// Array order is entry order, so moving a line reorders the page. Every call returns a
			// newly built array, and nothing is cached.
			return new MenuListItem[]
			{
					new ParameterMenuListItem("DISP_AlternatingTime_1")
				,		new ParameterMenuListItem("DISP_DampingTime_1")
				,		new ParameterMenuListItem("DISP_MainMeasDesignation_1")
				,		new ParameterMenuListItem("DISP_FreeText_1")
				,		new ParameterMenuListItem("DISP_SeparationCharacter_1")
				,		new ParameterMenuListItem("DISP_VisuFormat_1")
				,		new ParameterMenuListItem("SU_DecimalPlacesLength_1")
				,		new ParameterMenuListItem("DISP_Contrast_1")
				,		new ParameterMenuListItem("DISP_BackLight_1")
				,		new ParameterMenuListItem("DISP_UserLevel_1")
				,		new ColumnbreakMenuListItem(0)
				,		new ImageMenuListItem(0,MenuListItemAttribute.BottomLeft, new DataObjectReferenceValue("DisplayPage2_1946654580_203433788_1_Image"))
			};
		}
	}
}
