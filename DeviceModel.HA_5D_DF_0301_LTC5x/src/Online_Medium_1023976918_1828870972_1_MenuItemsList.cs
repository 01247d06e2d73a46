/*
 * Returns a one-element array that holds a single submenu reference.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
	using global::CoDIA.Extension.EDDDataTypes.ListItem;
	using global::CoDIA.BasicDataTypes;

    #region GENERATED CODE
    internal class Online_Medium_1023976918_1828870972_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
			// The name carries 1023976918, this class's first number, as its second number.
			return new MenuListItem[]{
			
			new MenuMenuListItem("Online_MediumPage_1398049823_1023976918_1")

			};
        }
    }
    #endregion
}
