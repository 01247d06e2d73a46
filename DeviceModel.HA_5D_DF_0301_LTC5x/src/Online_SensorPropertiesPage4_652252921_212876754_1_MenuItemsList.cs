/*
 * Builds a six-entry menu list: four parameters, a column break and an image. GetList returns a
 * new array on each call.
 */
using CoDIA.Extension.EDDDataTypes.ListItem;

using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;


namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x {
  class Online_SensorPropertiesPage4_652252921_212876754_1_MenuItemsList : IEDDMenuItemsListProvider {
    
    public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList() {
                    // Size 6 matches four parameters plus the break and the image.
                    global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] items = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[6];

      items[0] = new ParameterMenuListItem("SB_InactiveLength_1");
      items[1] = new ParameterMenuListItem("SB_ReferenceEchoAmplitude_1");
      items[2] = new ParameterMenuListItem("SB_ReferenceEchoPosition_1");
      // This parameter name also appears in the EnvelopeCurvePage1 list, so the same value is
      // listed on both pages.
      items[3] = new ParameterMenuListItem("SB_EnvelopeOffset_1");
      items[4] = new ColumnbreakMenuListItem(0);
      items[5] = new ImageMenuListItem(0,MenuListItemAttribute.None,new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("SensorPropertiesPage4_652252921_212876754_1_Image"));
          return items;
    }
  }
}
