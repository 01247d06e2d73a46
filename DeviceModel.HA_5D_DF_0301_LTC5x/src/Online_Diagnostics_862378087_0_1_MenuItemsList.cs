/*
 * Returns seven submenu references in a fixed order, with no parameters or images. Each entry
 * names another menu by a string.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
	using global::CoDIA.Extension.EDDDataTypes.ListItem;
	using global::CoDIA.BasicDataTypes;

    #region GENERATED CODE
    internal class Online_Diagnostics_862378087_0_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
			// Every referenced name has this class's first number, 862378087, as its second
			// number. The same link appears elsewhere: 1748125528 in
			// Online_DiagnosticList_1748125528_862378087_1 returns as the second number of the
			// PageDiagnosticList class's name.
			return new MenuListItem[]{
			
			new MenuMenuListItem("Online_DiagnosticsPage_1506925551_862378087_1")
			,
			new MenuMenuListItem("Online_DiagnosticList_1748125528_862378087_1")
			,
			new MenuMenuListItem("Online_DeviceInfo_1961183064_862378087_1")
			,
			new MenuMenuListItem("Online_MeasuredValues_1854475706_862378087_1")
			,
			new MenuMenuListItem("Online_Trend_21974520_862378087_1")
			,
			new MenuMenuListItem("Online_Simulation_396879129_862378087_1")
			,
			new MenuMenuListItem("Online_DeviceCheck_813642739_862378087_1")

			};
        }
    }
    #endregion
}
