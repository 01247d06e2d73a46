/*
 * Builds an eight-entry menu list: six parameters in a fixed order, then a column break and an
 * image reference. GetList returns them as a new array on each call.
 */
using CoDIA.Extension.EDDDataTypes.ListItem;

using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;


namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x {
  class Online_DiagnosticsExpertPage_775692139_2062307054_1_MenuItemsList : IEDDMenuItemsListProvider {
    
    public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList() {
                    // Size 8 covers the six parameters plus the break and the image. Adding a
                    // parameter means raising this size and shifting the break and image indices.
                    global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] items = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[8];

      items[0] = new ParameterMenuListItem("SPV_CurrentSysConditionUnion_1");
      items[1] = new ParameterMenuListItem("SPV_CurrentTimestamp_1");
      items[2] = new ParameterMenuListItem("SPV_PreviousSysConditionUnion_1");
      items[3] = new ParameterMenuListItem("SPV_PreviousTimestamp_1");
      items[4] = new ParameterMenuListItem("SPV_OperationHoursSinceReset_1");
      items[5] = new ParameterMenuListItem("SPV_OperationHours_1");
      // The break separates the parameter entries from the image that follows it as the last slot.
      items[6] = new ColumnbreakMenuListItem(0);
      // The image is referenced by name, not embedded. The name is this class's name prefix
      // without "Online_", plus "_Image".
      items[7] = new ImageMenuListItem(0,MenuListItemAttribute.None,new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("DiagnosticsExpertPage_775692139_2062307054_1_Image"));
          return items;
    }
  }
}
