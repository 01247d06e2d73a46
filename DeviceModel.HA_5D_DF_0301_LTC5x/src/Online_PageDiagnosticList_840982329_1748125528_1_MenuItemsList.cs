/*
 * Builds a page of ten SPV_ parameters in five pairs, then a column break and a read-only image.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
	using global::CoDIA.Extension.EDDDataTypes.ListItem;
	using global::CoDIA.BasicDataTypes;

    #region GENERATED CODE
    internal class Online_PageDiagnosticList_840982329_1748125528_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
			// Each diagnostic list item (the "Union" entry) is directly followed by its own
			// timestamp, for items 1 to 5. Reordering entries would separate an item from its
			// timestamp in the returned order.
			return new MenuListItem[]{
			
			new ParameterMenuListItem("SPV_DiagListItem1Union_1")
			,
			new ParameterMenuListItem("SPV_DiagItem1Timestamp_1")
			,
			new ParameterMenuListItem("SPV_DiagListItem2Union_1")
			,
			new ParameterMenuListItem("SPV_DiagItem2Timestamp_1")
			,
			new ParameterMenuListItem("SPV_DiagListItem3Union_1")
			,
			new ParameterMenuListItem("SPV_DiagItem3Timestamp_1")
			,
			new ParameterMenuListItem("SPV_DiagListItem4Union_1")
			,
			new ParameterMenuListItem("SPV_DiagItem4Timestamp_1")
			,
			new ParameterMenuListItem("SPV_DiagListItem5Union_1")
			,
			new ParameterMenuListItem("SPV_DiagItem5Timestamp_1")
			,
			new ColumnbreakMenuListItem(0)
			,
			new ImageMenuListItem(0, MenuListItemAttribute.READONLY, new DataObjectReferenceValue("PageDiagnosticList_840982329_1748125528_1_Image"))

			};
        }
    }
    #endregion
}
