/*
 * Returns a two-entry list made only of MenuMenuListItem entries, each naming another menu, with
 * no parameters, column break or image.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    using global::CoDIA.Extension.EDDDataTypes.ListItem;
    using global::CoDIA.BasicDataTypes;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
    
    
    internal class Offline_DeviceInfo_1961183064_862378087_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        
        public MenuListItem[] GetList()
        {
            // The size of 2 leaves no room for a third reference without resizing, and the
            // returned order is the slot order.
            MenuListItem[] list = new MenuListItem[2];
            list[0] = new MenuMenuListItem(@"Offline_DeviceInfoPage1_1692626498_1961183064_1");
            list[1] = new MenuMenuListItem(@"Offline_HARTDeviceInfoPage2_63136101_1961183064_1");
            return list;
        }
    }
}
