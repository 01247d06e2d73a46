/*
 * Builds a short page of two LE_ parameters, a maximum scale and a diameter, followed by a column
 * break and a read-only image.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
	using global::CoDIA.Extension.EDDDataTypes.ListItem;
	using global::CoDIA.BasicDataTypes;

    #region GENERATED CODE
    internal class Online_LinearizationPage_Sphere_1006827634_1631399132_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        /// <summary>
        /// The image name repeats this class's name without "Online_", plus "_Image". A new array
        /// is returned on each call.
        /// </summary>
        public MenuListItem[] GetList()
        {
			return new MenuListItem[]{
			
			new ParameterMenuListItem("LE_MaximumScale_1")
			,
			new ParameterMenuListItem("LE_Diameter_1")
			,
			new ColumnbreakMenuListItem(0)
			,
			new ImageMenuListItem(0, MenuListItemAttribute.READONLY, new DataObjectReferenceValue("LinearizationPage_Sphere_1006827634_1631399132_1_Image"))

			};
        }
    }
    #endregion
}
