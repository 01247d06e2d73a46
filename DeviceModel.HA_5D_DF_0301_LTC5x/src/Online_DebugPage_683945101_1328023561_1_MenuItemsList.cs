/*
 * Builds a four-entry menu list: a submenu link, one parameter, a column break and an image. The
 * entries are returned in slot order in a new array on each call.
 */
using CoDIA.Extension.EDDDataTypes.ListItem;

using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;


namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x {
  class Online_DebugPage_683945101_1328023561_1_MenuItemsList : IEDDMenuItemsListProvider {
    
    public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList() {
                    global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] items = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[4];

      // This name matches the start of the class name of another list provider in this document,
      // whose GetList returns three debug parameter entries.
      items[0] = new MenuMenuListItem("Online_Record_DebugBatch_427441438_683945101_1");
      items[1] = new ParameterMenuListItem("SB_DebugShortName_1");
      // Placed right before the image, so the image is the last entry and comes after the break.
      items[2] = new ColumnbreakMenuListItem(0);
      items[3] = new ImageMenuListItem(0,MenuListItemAttribute.None,new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("DebugPage_683945101_1328023561_1_Image"));
          return items;
    }
  }
}
