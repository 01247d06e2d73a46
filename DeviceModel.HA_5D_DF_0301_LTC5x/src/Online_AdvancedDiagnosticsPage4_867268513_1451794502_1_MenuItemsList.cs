/*
 * Lists three named parameters, then a column break and a read-only image item for one menu page,
 * and builds a new array on each GetList call.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
	using global::CoDIA.Extension.EDDDataTypes.ListItem;
	using global::CoDIA.BasicDataTypes;

    #region GENERATED CODE
    internal class Online_AdvancedDiagnosticsPage4_867268513_1451794502_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        /// <summary>
        /// The "_1" suffix on each name ties this list to the first of two matching pages. The "_2"
        /// class differs only in those suffixes.
        /// </summary>
        public MenuListItem[] GetList()
        {
			return new MenuListItem[]{
			
			new ParameterMenuListItem("DIAG_EventCategory_1")
			,
			new ParameterMenuListItem("DIAG_ExtDiagAlarmEventClass_1")
			,
			new ParameterMenuListItem("DIAG_AlarmDelay_1")
			,
			new ColumnbreakMenuListItem(0)
			,
			new ImageMenuListItem(0, MenuListItemAttribute.READONLY, new DataObjectReferenceValue("AdvancedDiagnosticsPage4_867268513_1451794502_1_Image"))

			};
        }
    }
    #endregion
}
