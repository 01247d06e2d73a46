/*
 * Builds a three-entry menu list of parameter references only, with no break or image. Another
 * list in this document reaches it through a submenu link with a matching name.
 */
using CoDIA.Extension.EDDDataTypes.ListItem;

using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;


namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x {
  class Online_Record_DebugBatch_427441438_683945101_1_MenuItemsList : IEDDMenuItemsListProvider {
    
    public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList() {
                    // Size 3 matches the three parameters. Their slot order is their returned
                    // order.
                    global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] items = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[3];

      items[0] = new ParameterMenuListItem("SB_DebugIndexCtrl_1");
      items[1] = new ParameterMenuListItem("SB_DebugSubIndexCtrl_1");
      items[2] = new ParameterMenuListItem("SB_DebugValue_1");
          return items;
    }
  }
}
