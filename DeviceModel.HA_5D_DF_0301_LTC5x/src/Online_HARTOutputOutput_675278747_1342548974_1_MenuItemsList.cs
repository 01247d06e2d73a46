/*
 * Returns a one-entry menu list with a single submenu reference given by name, built as a new
 * array on each call.
 */
using CoDIA.Extension.EDDDataTypes.ListItem;

using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;


namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x {
  class Online_HARTOutputOutput_675278747_1342548974_1_MenuItemsList : IEDDMenuItemsListProvider {
    
    public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList() {
                    // The length of 1 matches the one assignment. A larger size would return
                    // trailing null entries.
                    global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] items = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[1];

      items[0] = new MenuMenuListItem("Online_HARTOutputOutputPage_383108920_675278747_1");
          return items;
    }
  }
}
