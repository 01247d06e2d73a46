/*
 * Returns a one-entry menu list with a single submenu reference named by a string, in a new array
 * on each call.
 */
using CoDIA.Extension.EDDDataTypes.ListItem;

using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;


namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x {
  class Online_PulseFrequencyStatusOutput_694201141_1645818079_1_MenuItemsList : IEDDMenuItemsListProvider {
    
    public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList() {
                    // Size 1 matches the one entry. A new entry needs both a larger size and a new
                    // index.
                    global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] items = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[1];

      items[0] = new MenuMenuListItem("Online_StatusOutputPage_1708980333_694201141_1");
          return items;
    }
  }
}
