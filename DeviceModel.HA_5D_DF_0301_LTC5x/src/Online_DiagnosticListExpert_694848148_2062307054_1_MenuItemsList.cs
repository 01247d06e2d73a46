/*
 * Returns a one-entry menu list holding a single submenu reference given by name. GetList
 * allocates a new array on every call.
 */
using CoDIA.Extension.EDDDataTypes.ListItem;

using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;


namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x {
  class Online_DiagnosticListExpert_694848148_2062307054_1_MenuItemsList : IEDDMenuItemsListProvider {
    
    public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList() {
                    // The length must equal the number of filled slots. Here that is one, so any
                    // slot left unfilled would come back null.
                    global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] items = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[1];

      items[0] = new MenuMenuListItem("Online_DiagnosticListExpertPage_98247210_694848148_1");
          return items;
    }
  }
}
