/*
 * Returns three MDI_ parameters, a column break and a read-only image for one info page.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
	using global::CoDIA.Extension.EDDDataTypes.ListItem;
	using global::CoDIA.BasicDataTypes;

    #region GENERATED CODE
    internal class Online_FeedThroughInfoPage_897546129_145989998_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        /// <summary>
        /// The parameter names end in "_5", while the class and image names end in "_1". The
        /// parameter suffix therefore does not follow from the class name and must be kept as it
        /// stands.
        /// </summary>
        public MenuListItem[] GetList()
        {
			return new MenuListItem[]{
			
			new ParameterMenuListItem("MDI_ModuleHardwareRevision_5")
			,
			new ParameterMenuListItem("MDI_ModuleName_5")
			,
			new ParameterMenuListItem("MDI_ModuleSerialNumber_5")
			,
			new ColumnbreakMenuListItem(0)
			,
			new ImageMenuListItem(0, MenuListItemAttribute.READONLY, new DataObjectReferenceValue("FeedThroughInfoPage_897546129_145989998_1_Image"))

			};
        }
    }
    #endregion
}
