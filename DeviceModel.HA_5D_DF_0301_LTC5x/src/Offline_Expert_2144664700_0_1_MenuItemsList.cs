/*
 * Returns a six-entry list of MenuMenuListItem entries that each name a submenu, with no
 * parameters or layout entries.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    using global::CoDIA.Extension.EDDDataTypes.ListItem;
    using global::CoDIA.BasicDataTypes;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
    
    
    internal class Offline_Expert_2144664700_0_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        
        public MenuListItem[] GetList()
        {
            MenuListItem[] list = new MenuListItem[6];
            list[0] = new MenuMenuListItem(@"Offline_ExpertPage_112223848_2144664700_1");
            list[1] = new MenuMenuListItem(@"Offline_System_1354255253_2144664700_1");
            list[2] = new MenuMenuListItem(@"Offline_Sensors_1828870972_2144664700_1");
            list[3] = new MenuMenuListItem(@"Offline_Output_1527585532_2144664700_1");
            list[4] = new MenuMenuListItem(@"Offline_Communication_1342548974_2144664700_1");
            // This string equals the name of the
            // Offline_DiagnosticsExpert_2062307054_2144664700_1_MenuItemsList class shown here
            // without its _MenuItemsList suffix, so the two names must change together to keep
            // matching.
            list[5] = new MenuMenuListItem(@"Offline_DiagnosticsExpert_2062307054_2144664700_1");
            return list;
        }
    }
}
