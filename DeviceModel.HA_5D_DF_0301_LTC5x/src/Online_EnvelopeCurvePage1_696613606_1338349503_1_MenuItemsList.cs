/*
 * Builds an eight-entry menu list: six parameters, a column break and an image reference. GetList
 * returns them in slot order as a new array on each call.
 */
using CoDIA.Extension.EDDDataTypes.ListItem;

using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;


namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x {
  class Online_EnvelopeCurvePage1_696613606_1338349503_1_MenuItemsList : IEDDMenuItemsListProvider {
    
    public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList() {
                    // Size 8 is six parameters plus the break and the image. The size and the
                    // indices must change together.
                    global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] items = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[8];

      items[0] = new ParameterMenuListItem("SB_EcStatisticOn_1");
      items[1] = new ParameterMenuListItem("SB_EcStatisticDown_1");
      items[2] = new ParameterMenuListItem("SB_EcStatisticUp_1");
      items[3] = new ParameterMenuListItem("SB_AdditionalMeasurementRange_1");
      items[4] = new ParameterMenuListItem("SB_AdditionalNumberOfEnvelopePoints_1");
      // The same parameter name also appears in the SensorPropertiesPage4 list in this document,
      // so one parameter is listed on two pages.
      items[5] = new ParameterMenuListItem("SB_EnvelopeOffset_1");
      // The break ends the parameter entries. The image in the final slot comes after it.
      items[6] = new ColumnbreakMenuListItem(0);
      items[7] = new ImageMenuListItem(0,MenuListItemAttribute.None,new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("EnvelopeCurvePage1_696613606_1338349503_1_Image"));
          return items;
    }
  }
}
