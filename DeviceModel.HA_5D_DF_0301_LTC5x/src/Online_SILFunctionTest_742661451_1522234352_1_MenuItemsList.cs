/*
 * Builds a three-entry menu list: one parameter, a column break and an image. GetList allocates a
 * new array on each call.
 */
using CoDIA.Extension.EDDDataTypes.ListItem;

using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;


namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x {
  class Online_SILFunctionTest_742661451_1522234352_1_MenuItemsList : IEDDMenuItemsListProvider {
    
    public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList() {
                    // Size 3 holds the single parameter plus the break and the image.
                    global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] items = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[3];

      items[0] = new ParameterMenuListItem("SIL_ConfirmFunctionTest_1");
      items[1] = new ColumnbreakMenuListItem(0);
      // The image is referenced by a name built from this class's name prefix without "Online_",
      // plus "_Image".
      items[2] = new ImageMenuListItem(0,MenuListItemAttribute.None,new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("SILFunctionTest_742661451_1522234352_1_Image"));
          return items;
    }
  }
}
