/*
 * Supplies the "_2" form of the three-parameter page: the same order of items, with every
 * parameter and image name ending in "_2".
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
	using global::CoDIA.Extension.EDDDataTypes.ListItem;
	using global::CoDIA.BasicDataTypes;

    #region GENERATED CODE
    internal class Online_AdvancedDiagnosticsPage4_867268513_1451794502_2_MenuItemsList : IEDDMenuItemsListProvider
    {
        /// <summary>
        /// The names are plain strings, so the compiler does not catch a misspelled parameter or
        /// image name. Change the "_1" class in step when this layout changes.
        /// </summary>
        public MenuListItem[] GetList()
        {
			return new MenuListItem[]{
			
			new ParameterMenuListItem("DIAG_EventCategory_2")
			,
			new ParameterMenuListItem("DIAG_ExtDiagAlarmEventClass_2")
			,
			new ParameterMenuListItem("DIAG_AlarmDelay_2")
			,
			new ColumnbreakMenuListItem(0)
			,
			new ImageMenuListItem(0, MenuListItemAttribute.READONLY, new DataObjectReferenceValue("AdvancedDiagnosticsPage4_867268513_1451794502_2_Image"))

			};
        }
    }
    #endregion
}
