/*
 * Returns a one-entry menu list holding a single submenu link named by a string, in a new array on
 * each call.
 */
using CoDIA.Extension.EDDDataTypes.ListItem;

using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;


namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x {
  class Online_EchoTracking_719813385_1828870972_1_MenuItemsList : IEDDMenuItemsListProvider {
    
    public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList() {
                    // Exactly one slot is allocated, matching the single assignment below.
                    global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] items = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[1];

      items[0] = new MenuMenuListItem("Online_EchoTrackingPage_78980550_719813385_1");
          return items;
    }
  }
}
