/*
 * Lists the offline echo fine adjustment page: five parameter entries sharing the SB_RefineMaxima
 * prefix, a column break and an inline image.
 */
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.EDDDataTypes;
using CoDIA.BasicDataTypes;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	class Offline_EchoFineAdjustmentPage_1863487862_1828267585_1_MenuItemsList : IEDDMenuItemsListProvider
	{
		#region IEDDMenuItemsListProvider Member
		public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
		{
			// This class name minus _MenuItemsList is the exact string that the
			// Offline_EchoFineAdjustment_1828267585_1828870972_1 provider passes to its
			// MenuMenuListItem. Renaming this class or that string breaks the match, and the
			// compiler will not report it.
			global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] menuList = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[]
			{
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_RefineMaximaMode_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_RefineMaximaParabolicFitWindow_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_RefineMaximaEchoBreakDistance_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_RefineMaximaMaxEchoWidth_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_RefineMaximaRatio_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ColumnbreakMenuListItem(0),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ImageMenuListItem(0, global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItemAttribute.Inline, new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("EchoFineAdjustmentPage_1863487862_1828267585_1_Image"))
			};
			return menuList; 
		}
		#endregion
	}
}
