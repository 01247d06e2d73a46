/*
 * Builds a thirteen-entry menu list: eleven parameter references in a fixed order, then a column
 * break and an image. A new array is built on each call.
 */
using CoDIA.Extension.EDDDataTypes.ListItem;

using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;


namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x {
  class Online_EOPPage_835171693_1328427122_1_MenuItemsList : IEDDMenuItemsListProvider {
    
    public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList() {
                    // Size 13 counts eleven parameters plus the break and the image. Because
                    // indices are hand-numbered, inserting an entry means renumbering every slot
                    // after it and raising this size.
                    global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] items = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[13];

      // Slots 0 to 10 hold parameters only. Their order here is the order in which they are
      // returned.
      items[0] = new ParameterMenuListItem("SB_TbrEopOn_1");
      items[1] = new ParameterMenuListItem("SB_EopSearchMode_1");
      items[2] = new ParameterMenuListItem("SB_EopEvaluation_1");
      items[3] = new ParameterMenuListItem("SB_EopRangeUpperArea_1");
      items[4] = new ParameterMenuListItem("SB_EopReflectionFactorNear_1");
      items[5] = new ParameterMenuListItem("SB_EopReflectionAttenuation_1");
      items[6] = new ParameterMenuListItem("SB_EopReflectionFactorFar_1");
      items[7] = new ParameterMenuListItem("SB_EopShift_1");
      items[8] = new ParameterMenuListItem("SB_UpperMediumFixDCExpert_1");
      items[9] = new ParameterMenuListItem("SB_UpperMediumDCValueDrag_1");
      items[10] = new ParameterMenuListItem("SB_ThinInterfaceMode_1");
      // Index 11 is the break, which comes after the last parameter at index 10 and before the
      // final image slot.
      items[11] = new ColumnbreakMenuListItem(0);
      // Index 12 is the last slot of the 13. It references the image by a name built from this
      // class's name prefix without "Online_", plus "_Image".
      items[12] = new ImageMenuListItem(0,MenuListItemAttribute.None,new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("EOPPage_835171693_1328427122_1_Image"));
          return items;
    }
  }
}
