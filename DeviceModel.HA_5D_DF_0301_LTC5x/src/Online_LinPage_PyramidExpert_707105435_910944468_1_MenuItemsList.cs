/*
 * Builds a four-entry menu list: two parameters, a column break and an image. GetList creates a
 * new array on each call.
 */
using CoDIA.Extension.EDDDataTypes.ListItem;

using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;


namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x {
  class Online_LinPage_PyramidExpert_707105435_910944468_1_MenuItemsList : IEDDMenuItemsListProvider {
    
    public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList() {
                    global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] items = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[4];

      // These are the same two parameters, in the same order, as in the AngledBottomExpert list.
      // The pages differ only in the referenced image.
      items[0] = new ParameterMenuListItem("LE_MaximumScale_1");
      items[1] = new ParameterMenuListItem("LE_IntMedHeight_1");
      items[2] = new ColumnbreakMenuListItem(0);
      // The image is the last of the four slots. It is named after this class's prefix without
      // "Online_", plus "_Image".
      items[3] = new ImageMenuListItem(0,MenuListItemAttribute.None,new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("LinPage_PyramidExpert_707105435_910944468_1_Image"));
          return items;
    }
  }
}
