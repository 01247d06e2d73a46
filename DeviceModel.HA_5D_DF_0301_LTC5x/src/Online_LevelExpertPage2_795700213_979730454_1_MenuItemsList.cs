/*
 * Builds a seven-entry menu list: five parameter references, then a column break and an image.
 * GetList allocates a new array on each call.
 */
using CoDIA.Extension.EDDDataTypes.ListItem;

using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;


namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x {
  class Online_LevelExpertPage2_795700213_979730454_1_MenuItemsList : IEDDMenuItemsListProvider {
    
    public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList() {
                    // Size 7 is five parameters plus two layout entries. It must be raised along
                    // with any added slot.
                    global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] items = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[7];

      items[0] = new ParameterMenuListItem("LE_LimiterMode_1");
      items[1] = new ParameterMenuListItem("LE_LimitHi_1");
      items[2] = new ParameterMenuListItem("LE_LimitLo_1");
      items[3] = new ParameterMenuListItem("LE_LevCorrOffs_1");
      items[4] = new ParameterMenuListItem("LE_OutputMode_1");
      // The break at index 5 follows the last parameter, leaving index 6 for the image.
      items[5] = new ColumnbreakMenuListItem(0);
      items[6] = new ImageMenuListItem(0,MenuListItemAttribute.None,new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("LevelExpertPage2_795700213_979730454_1_Image"));
          return items;
    }
  }
}
