/*
 * Returns two submenu references whose names carry this class's first number, 914140226, as their
 * second number.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
	using global::CoDIA.Extension.EDDDataTypes.ListItem;
	using global::CoDIA.BasicDataTypes;

    #region GENERATED CODE
    internal class Online_Info_914140226_1828870972_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        /// <summary>
        /// The order of the array is the order callers receive, so the Page1 entry comes before
        /// Page2.
        /// </summary>
        public MenuListItem[] GetList()
        {
			return new MenuListItem[]{
			
			new MenuMenuListItem("Online_InfoPage1_288520407_914140226_1")
			,
			new MenuMenuListItem("Online_InfoPage2_1174852568_914140226_1")

			};
        }
    }
    #endregion
}
