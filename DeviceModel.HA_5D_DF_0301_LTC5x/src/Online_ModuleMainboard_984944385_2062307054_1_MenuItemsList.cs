/*
 * Returns a one-element array that references a single submenu.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
	using global::CoDIA.Extension.EDDDataTypes.ListItem;
	using global::CoDIA.BasicDataTypes;

    #region GENERATED CODE
    internal class Online_ModuleMainboard_984944385_2062307054_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
			// The referenced name carries 984944385, this class's first number, as its second
			// number.
			return new MenuListItem[]{
			
			new MenuMenuListItem("Online_MainBoardInfoPage_149054433_984944385_1")

			};
        }
    }
    #endregion
}
