/*
 * Builds an eleven-entry menu list: nine parameter references, then a column break and an image.
 * GetList returns a new array in this slot order on each call.
 */
using CoDIA.Extension.EDDDataTypes.ListItem;

using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;


namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x {
  class Online_PageMeasuredValues_710792316_1854475706_1_MenuItemsList : IEDDMenuItemsListProvider {
    
    public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList() {
                    // Size 11 covers nine parameters plus two layout entries. Indices 0 to 10 must
                    // all be assigned, or the missing ones return null.
                    global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] items = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[11];

      // Distance entries and the values listed with them alternate here, so reordering changes how
      // they pair up when shown in sequence.
      items[0] = new ParameterMenuListItem("SB_FilteredDistance_1");
      items[1] = new ParameterMenuListItem("LE_PrimCstOut_Val_1");
      items[2] = new ParameterMenuListItem("SB_FilteredInterfaceDistance_1");
      items[3] = new ParameterMenuListItem("LE_ScndCstOut_Val_1");
      items[4] = new ParameterMenuListItem("LE_UpPhCstOut_Val_1");
      // The next two parameter names differ only in their trailing number, so both are listed as
      // separate entries.
      items[5] = new ParameterMenuListItem("CO_OutValue_1");
      items[6] = new ParameterMenuListItem("CO_OutValue_2");
      items[7] = new ParameterMenuListItem("CO_MeasuredValue_1");
      items[8] = new ParameterMenuListItem("SPV_ClampingVoltage_1");
      items[9] = new ColumnbreakMenuListItem(0);
      // The last slot, after the break at index 9, references the image by name.
      items[10] = new ImageMenuListItem(0,MenuListItemAttribute.None,new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("PageMeasuredValues_710792316_1854475706_1_Image"));
          return items;
    }
  }
}
