/*
 * Builds a three-entry menu list made only of submenu links, referenced by name. GetList creates a
 * new array on each call, and the order of its slots is the order in which the entries are
 * returned.
 */
using CoDIA.Extension.EDDDataTypes.ListItem;

using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;


namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x {
  class Online_CurrentOutXExpert_712628691_1527585532_1_MenuItemsList : IEDDMenuItemsListProvider {
    
    public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList() {
                    // The size of 3 must match the number of slots filled below. An extra
                    // assignment throws IndexOutOfRangeException, and an unfilled slot stays null.
                    global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] items = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[3];

      items[0] = new MenuMenuListItem("Online_CurrentOutput_X_ExpertPage1_1929636164_712628691_1");
      items[1] = new MenuMenuListItem("Online_CurrentOutput_X_ExpertPage2_1953190596_712628691_1");
      items[2] = new MenuMenuListItem("Online_CurrentOutput_X_ExpertPage3_1976745029_712628691_1");
          return items;
    }
  }
}
