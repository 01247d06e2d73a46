/*
 * Builds a page of five parameters with the SB_ prefix: four distance readings and a hysteresis
 * value. They are followed by a column break and a read-only image.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
	using global::CoDIA.Extension.EDDDataTypes.ListItem;
	using global::CoDIA.BasicDataTypes;

    #region GENERATED CODE
    internal class Online_DistancePage1_1067527287_1379899206_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        /// <summary>
        /// Each call returns a new array. The image is named by a DataObjectReferenceValue string
        /// that repeats this class's name without the "Online_" prefix and ends in "_Image".
        /// </summary>
        public MenuListItem[] GetList()
        {
			return new MenuListItem[]{
			
			new ParameterMenuListItem("SB_FilteredDistance_1")
			,
			new ParameterMenuListItem("SB_FilteredInterfaceDistance_1")
			,
			new ParameterMenuListItem("SB_NotFilteredDistance_1")
			,
			new ParameterMenuListItem("SB_NotFilteredInterfaceDistance_1")
			,
			new ParameterMenuListItem("SB_DistanceHysteresis_1")
			,
			new ColumnbreakMenuListItem(0)
			,
			new ImageMenuListItem(0, MenuListItemAttribute.READONLY, new DataObjectReferenceValue("DistancePage1_1067527287_1379899206_1_Image"))

			};
        }
    }
    #endregion
}
