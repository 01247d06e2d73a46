/*
 * Lists three submenu references in page order.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
	using global::CoDIA.Extension.EDDDataTypes.ListItem;
	using global::CoDIA.BasicDataTypes;

    #region GENERATED CODE
    internal class Online_LevelExpert_979730454_1828870972_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
			// Each name repeats 979730454, this class's first number, in the second numeric
			// position, in the same way as the other menu-reference lists.
			return new MenuListItem[]{
			
			new MenuMenuListItem("Online_LevelExpertPage1_361344533_979730454_1")
			,
			new MenuMenuListItem("Online_LevelExpertPage2_795700213_979730454_1")
			,
			new MenuMenuListItem("Online_LevelExpertPage3_1230055892_979730454_1")

			};
        }
    }
    #endregion
}
