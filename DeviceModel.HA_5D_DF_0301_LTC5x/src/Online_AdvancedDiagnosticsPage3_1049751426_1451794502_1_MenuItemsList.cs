/*
 * Builds the item list for one menu page: eight named parameters, then a column break, then a
 * read-only image that is referenced by the name of a data object. GetList creates a new array on
 * every call, so a caller that changes one result does not affect the next.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
	using global::CoDIA.Extension.EDDDataTypes.ListItem;
	using global::CoDIA.BasicDataTypes;

    #region GENERATED CODE
    internal class Online_AdvancedDiagnosticsPage3_1049751426_1451794502_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        /// <summary>
        /// Every parameter name and the image name end in "_1", matching this class's suffix. The
        /// "_2" class next to it returns the same layout with "_2" names.
        /// </summary>
        public MenuListItem[] GetList()
        {
			return new MenuListItem[]{
			
			new ParameterMenuListItem("DIAG_CheckMode_1")
			,
			new ParameterMenuListItem("DIAG_Unit_1")
			,
			new ParameterMenuListItem("DIAG_MaxThresholdValue_1")
			,
			new ParameterMenuListItem("DIAG_MinThresholdValue_1")
			,
			new ParameterMenuListItem("DIAG_Hysteresis_1")
			,
			new ParameterMenuListItem("DIAG_MaxValue_1")
			,
			new ParameterMenuListItem("DIAG_MinValue_1")
			,
			new ParameterMenuListItem("DIAG_ResetDragValue_1")
			,
			new ColumnbreakMenuListItem(0)
			,
			new ImageMenuListItem(0, MenuListItemAttribute.READONLY, new DataObjectReferenceValue("AdvancedDiagnosticsPage3_1049751426_1451794502_1_Image"))

			};
        }
    }
    #endregion
}
