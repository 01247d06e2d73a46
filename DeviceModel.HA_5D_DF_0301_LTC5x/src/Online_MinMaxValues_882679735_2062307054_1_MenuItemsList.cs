/*
 * Lists three submenu references for min/max value pages.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
	using global::CoDIA.Extension.EDDDataTypes.ListItem;
	using global::CoDIA.BasicDataTypes;

    #region GENERATED CODE
    internal class Online_MinMaxValues_882679735_2062307054_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
			// Each name has 882679735, this class's first number, in the second numeric position.
			// Callers get the entries in the order written.
			return new MenuListItem[]{
			
			new MenuMenuListItem("Online_MinMaxValuesPage1_1342136393_882679735_1")
			,
			new MenuMenuListItem("Online_MinMaxValuesPage2_1665532169_882679735_1")
			,
			new MenuMenuListItem("Online_MinMaxValuesPage4_164840074_882679735_1")

			};
        }
    }
    #endregion
}
