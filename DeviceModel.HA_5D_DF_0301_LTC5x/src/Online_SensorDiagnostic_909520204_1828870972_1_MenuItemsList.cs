/*
 * Returns two submenu references, one for each of two sensor diagnostic pages.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
	using global::CoDIA.Extension.EDDDataTypes.ListItem;
	using global::CoDIA.BasicDataTypes;

    #region GENERATED CODE
    internal class Online_SensorDiagnostic_909520204_1828870972_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
			// Both names carry 909520204, this class's first number, as their second number, and
			// are listed in page order.
			return new MenuListItem[]{
			
			new MenuMenuListItem("Online_SensorDiagnosticPage1_1541173751_909520204_1")
			,
			new MenuMenuListItem("Online_SensorDiagnosticPage2_1564728184_909520204_1")

			};
        }
    }
    #endregion
}
