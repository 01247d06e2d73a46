/*
 * Builds a six-entry menu list: four parameter references, then a column break and an image.
 * GetList creates a new array on each call.
 */
using CoDIA.Extension.EDDDataTypes.ListItem;

using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;


namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x {
  class Online_SafetySettingsPage_687835644_1799232661_1_MenuItemsList : IEDDMenuItemsListProvider {
    
    public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList() {
                    // Size 6 is four parameters plus the break and the image. Extending the list
                    // means raising this size and moving the last two indices.
                    global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] items = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[6];

      items[0] = new ParameterMenuListItem("LE_ErrorMode_1");
      items[1] = new ParameterMenuListItem("LE_OnErrVal_1");
      items[2] = new ParameterMenuListItem("LE_RampSpeed_1");
      items[3] = new ParameterMenuListItem("SB_HighBlockDistance_1");
      items[4] = new ColumnbreakMenuListItem(0);
      // The image in the final slot is named from this class's prefix without "Online_", plus
      // "_Image".
      items[5] = new ImageMenuListItem(0,MenuListItemAttribute.None,new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("SafetySettingsPage_687835644_1799232661_1_Image"));
          return items;
    }
  }
}
