/*
 * Supplies a ten-entry list made only of menu references, each a MenuMenuListItem naming a child
 * menu by string. The class name without its _MenuItemsList suffix is the string that the
 * Offline_Expert list in this document places at index 5.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    using global::CoDIA.Extension.EDDDataTypes.ListItem;
    using global::CoDIA.BasicDataTypes;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
    
    
    internal class Offline_DiagnosticsExpert_2062307054_2144664700_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        
        public MenuListItem[] GetList()
        {
            MenuListItem[] list = new MenuListItem[10];
            list[0] = new MenuMenuListItem(@"Offline_DiagnosticsExpertPage_775692139_2062307054_1");
            list[1] = new MenuMenuListItem(@"Offline_DiagnosticListExpert_694848148_2062307054_1");
            list[2] = new MenuMenuListItem(@"Offline_DeviceInfoExpert_233893268_2062307054_1");
            list[3] = new MenuMenuListItem(@"Offline_TrendExpert_598200628_2062307054_1");
            list[4] = new MenuMenuListItem(@"Offline_MinMaxValues_882679735_2062307054_1");
            list[5] = new MenuMenuListItem(@"Offline_SimulationExpert_1119281749_2062307054_1");
            list[6] = new MenuMenuListItem(@"Offline_DeviceCheckExpert_1325987887_2062307054_1");
            // Slots 7 and 8 name the same menu stem with the suffixes _1 and _2. They are separate
            // strings, so both entries are returned and neither replaces the other.
            list[7] = new MenuMenuListItem(@"Offline_AdvancedDiagnostics_1451794502_2062307054_1");
            list[8] = new MenuMenuListItem(@"Offline_AdvancedDiagnostics_1451794502_2062307054_2");
            list[9] = new MenuMenuListItem(@"Offline_EnvelopeDiagnostics_586516959_2062307054_1");
            return list;
        }
    }
}
