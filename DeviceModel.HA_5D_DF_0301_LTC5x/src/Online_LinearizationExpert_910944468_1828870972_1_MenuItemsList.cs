/*
 * Returns seven submenu references, one for each LinPage_*Expert menu: Base, Sphere, AngledBottom,
 * Cylindrical, Pyramid, Table and Linear.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
	using global::CoDIA.Extension.EDDDataTypes.ListItem;
	using global::CoDIA.BasicDataTypes;

    #region GENERATED CODE
    internal class Online_LinearizationExpert_910944468_1828870972_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
			// All seven names carry 910944468, this class's first number, as their second number.
			// Only menu references appear here, with no column break or image, unlike the
			// parameter pages.
			return new MenuListItem[]{
			
			new MenuMenuListItem("Online_LinPage_BaseExpert_387983712_910944468_1")
			,
			new MenuMenuListItem("Online_LinPage_SphereExpert_222482594_910944468_1")
			,
			new MenuMenuListItem("Online_LinPage_AngledBottomExpert_775379898_910944468_1")
			,
			new MenuMenuListItem("Online_LinPage_CylindricalExpert_1858070716_910944468_1")
			,
			new MenuMenuListItem("Online_LinPage_PyramidExpert_707105435_910944468_1")
			,
			new MenuMenuListItem("Online_LinPage_TableExpert_490039196_910944468_1")
			,
			new MenuMenuListItem("Online_LinPage_LinearExpert_1135495254_910944468_1")

			};
        }
    }
    #endregion
}
