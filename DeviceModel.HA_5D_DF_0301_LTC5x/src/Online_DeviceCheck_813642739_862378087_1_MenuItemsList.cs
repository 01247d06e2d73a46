/*
 * Returns a one-entry menu list whose only item is a link to a submenu named by a string. A new
 * array is built on each call.
 */
using CoDIA.Extension.EDDDataTypes.ListItem;

using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;


namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x {
  class Online_DeviceCheck_813642739_862378087_1_MenuItemsList : IEDDMenuItemsListProvider {
    
    public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList() {
                    // Size 1 holds exactly the single link below. Adding a second entry also
                    // requires raising this size.
                    global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] items = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[1];

      items[0] = new MenuMenuListItem("Online_PageDeviceCheck_453238662_813642739_1");
          return items;
    }
  }
}
