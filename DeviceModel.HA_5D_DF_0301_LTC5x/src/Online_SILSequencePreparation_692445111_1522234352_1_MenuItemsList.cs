/*
 * Builds a three-entry menu list: a single parameter, then a column break and an image, returned
 * in slot order as a new array on each call.
 */
using CoDIA.Extension.EDDDataTypes.ListItem;

using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;


namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x {
  class Online_SILSequencePreparation_692445111_1522234352_1_MenuItemsList : IEDDMenuItemsListProvider {
    
    public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList() {
                    // The three slots are the parameter, the break and the image. Adding a
                    // parameter means raising this size.
                    global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] items = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[3];

      items[0] = new ParameterMenuListItem("SIL_Prepare_1");
      items[1] = new ColumnbreakMenuListItem(0);
      // The image comes after the break in the final slot and is referenced by name rather than
      // embedded.
      items[2] = new ImageMenuListItem(0,MenuListItemAttribute.None,new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("SILSequencePreparation_692445111_1522234352_1_Image"));
          return items;
    }
  }
}
