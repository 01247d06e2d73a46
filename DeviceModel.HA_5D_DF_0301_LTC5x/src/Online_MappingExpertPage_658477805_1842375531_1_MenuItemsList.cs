/*
 * Builds an eight-entry menu list: six parameters in a fixed order, then a column break and an
 * image. The entries are returned as a new array on each call.
 */
using CoDIA.Extension.EDDDataTypes.ListItem;

using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;


namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x {
  class Online_MappingExpertPage_658477805_1842375531_1_MenuItemsList : IEDDMenuItemsListProvider {
    
    public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList() {
                    // Size 8 equals six parameters plus the break and the image. A mismatch would
                    // either throw on assignment or leave null slots.
                    global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] items = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[8];

      // The first two parameter names here also appear in the PageMeasuredValues list, so the same
      // values are listed on both pages.
      items[0] = new ParameterMenuListItem("SB_FilteredDistance_1");
      items[1] = new ParameterMenuListItem("SB_FilteredInterfaceDistance_1");
      items[2] = new ParameterMenuListItem("SB_DistanceSelectionCtrl_1");
      items[3] = new ParameterMenuListItem("SB_MapEndX_1");
      items[4] = new ParameterMenuListItem("SB_MappingEndPointCtrl_1");
      items[5] = new ParameterMenuListItem("SB_MappingRecordingCtrl_1");
      items[6] = new ColumnbreakMenuListItem(0);
      // The image in the final slot follows the break at index 6 and is referenced by name only.
      items[7] = new ImageMenuListItem(0,MenuListItemAttribute.None,new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("MappingExpertPage_658477805_1842375531_1_Image"));
          return items;
    }
  }
}
