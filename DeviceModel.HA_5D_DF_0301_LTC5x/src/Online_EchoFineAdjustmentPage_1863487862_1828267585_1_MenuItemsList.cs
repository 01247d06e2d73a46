/*
 * Returns five named parameters, all prefixed SB_RefineMaxima, followed by a column break and a
 * bottom-left image entry that points to a data object by name.
 */
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.BasicDataTypes;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	///<summary>
	///This Pagelist contains the MenuListItems for the menu "EchoFineAdjustmentPage_1863487862_1828267585" Defined in the EDD file.
	///</summary>
	internal class Online_EchoFineAdjustmentPage_1863487862_1828267585_1_MenuItemsList : IEDDMenuItemsListProvider
	{
		public MenuListItem[] GetList()
		{
			// GetList keeps no state and rebuilds the array on each call. The image reference is a
			// name string that the compiler does not check.
			return new MenuListItem[]
			{
					new ParameterMenuListItem("SB_RefineMaximaMode_1")
				,		new ParameterMenuListItem("SB_RefineMaximaParabolicFitWindow_1")
				,		new ParameterMenuListItem("SB_RefineMaximaEchoBreakDistance_1")
				,		new ParameterMenuListItem("SB_RefineMaximaMaxEchoWidth_1")
				,		new ParameterMenuListItem("SB_RefineMaximaRatio_1")
				,		new ColumnbreakMenuListItem(0)
				,		new ImageMenuListItem(0,MenuListItemAttribute.BottomLeft, new DataObjectReferenceValue("EchoFineAdjustmentPage_1863487862_1828267585_1_Image"))
			};
		}
	}
}
