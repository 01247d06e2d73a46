/*
 * Returns the same eight-parameter page as the "_1" class, but every parameter name and the image
 * name carry the "_2" suffix.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
	using global::CoDIA.Extension.EDDDataTypes.ListItem;
	using global::CoDIA.BasicDataTypes;

    #region GENERATED CODE
    internal class Online_AdvancedDiagnosticsPage3_1049751426_1451794502_2_MenuItemsList : IEDDMenuItemsListProvider
    {
        /// <summary>
        /// The column break (0) comes after the last parameter and before the read-only image. A
        /// parameter added after the break would appear after it in the returned order, not among
        /// the other parameters.
        /// </summary>
        public MenuListItem[] GetList()
        {
			return new MenuListItem[]{
			
			new ParameterMenuListItem("DIAG_CheckMode_2")
			,
			new ParameterMenuListItem("DIAG_Unit_2")
			,
			new ParameterMenuListItem("DIAG_MaxThresholdValue_2")
			,
			new ParameterMenuListItem("DIAG_MinThresholdValue_2")
			,
			new ParameterMenuListItem("DIAG_Hysteresis_2")
			,
			new ParameterMenuListItem("DIAG_MaxValue_2")
			,
			new ParameterMenuListItem("DIAG_MinValue_2")
			,
			new ParameterMenuListItem("DIAG_ResetDragValue_2")
			,
			new ColumnbreakMenuListItem(0)
			,
			new ImageMenuListItem(0, MenuListItemAttribute.READONLY, new DataObjectReferenceValue("AdvancedDiagnosticsPage3_1049751426_1451794502_2_Image"))

			};
        }
    }
    #endregion
}
