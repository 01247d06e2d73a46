/*
 * Builds an eleven-entry page: nine parameter entries, a column break, and an image reference.
 * GetList produces a new array every time it is called.
 */
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.EDDDataTypes;
using CoDIA.BasicDataTypes;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
  internal class Offline_Display_2_1665710045_1202910706_1_MenuItemsList : IEDDMenuItemsListProvider
  {
    public MenuListItem[] GetList()
    {
      // Size 11 is the nine parameters plus the break and the image. Adding a parameter shifts the
      // break to index 10 and the image to index 11.
      MenuListItem[] _Offline_Display_2_1665710045_1202910706_1_MenuItemsList = new MenuListItem[11];
      _Offline_Display_2_1665710045_1202910706_1_MenuItemsList[0] = new ParameterMenuListItem("DISP_AlternatingTime_1");
      _Offline_Display_2_1665710045_1202910706_1_MenuItemsList[1] = new ParameterMenuListItem("DISP_DampingTime_1");
      _Offline_Display_2_1665710045_1202910706_1_MenuItemsList[2] = new ParameterMenuListItem("DISP_MainMeasDesignation_1");
      _Offline_Display_2_1665710045_1202910706_1_MenuItemsList[3] = new ParameterMenuListItem("DISP_FreeText_1");
      _Offline_Display_2_1665710045_1202910706_1_MenuItemsList[4] = new ParameterMenuListItem("DISP_SeparationCharacter_1");
      _Offline_Display_2_1665710045_1202910706_1_MenuItemsList[5] = new ParameterMenuListItem("DISP_VisuFormat_1");
      // This entry is the only one on the page whose name starts with SU_ rather than DISP_. It
      // still sits among the display parameters in plain array order.
      _Offline_Display_2_1665710045_1202910706_1_MenuItemsList[6] = new ParameterMenuListItem("SU_DecimalPlacesLength_1");
      _Offline_Display_2_1665710045_1202910706_1_MenuItemsList[7] = new ParameterMenuListItem("DISP_BackLight_1");
      _Offline_Display_2_1665710045_1202910706_1_MenuItemsList[8] = new ParameterMenuListItem("DISP_Contrast_1");
      // The break and the image use the same form as on every other page here: a column break
      // built with 0, then an image built with 0 and MenuListItemAttribute.compressed.
      _Offline_Display_2_1665710045_1202910706_1_MenuItemsList[9] = new ColumnbreakMenuListItem(0);
      _Offline_Display_2_1665710045_1202910706_1_MenuItemsList[10] = new ImageMenuListItem(0, MenuListItemAttribute.compressed, new DataObjectReferenceValue("Display_2_1665710045_1202910706_1_Image"));
      return _Offline_Display_2_1665710045_1202910706_1_MenuItemsList;
    }
  }
}
