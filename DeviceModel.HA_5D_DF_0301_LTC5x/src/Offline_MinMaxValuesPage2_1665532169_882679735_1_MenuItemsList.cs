/*
 * Builds a nine-entry page: seven parameter entries, a column break, and an image reference.
 * GetList returns a new array with new items each time.
 */
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.EDDDataTypes;
using CoDIA.BasicDataTypes;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
  internal class Offline_MinMaxValuesPage2_1665532169_882679735_1_MenuItemsList : IEDDMenuItemsListProvider
  {
    public MenuListItem[] GetList()
    {
      // Size 9 equals seven parameters plus the break and the image.
      MenuListItem[] _Offline_MinMaxValuesPage2_1665532169_882679735_1_MenuItemsList = new MenuListItem[9];
      // Indices 0 to 3 form two pairs: a _Val entry followed by the _TSString entry with the same
      // stem, first for ScndMaxLev and then for ScndMinLev. Keep each pair adjacent.
      _Offline_MinMaxValuesPage2_1665532169_882679735_1_MenuItemsList[0] = new ParameterMenuListItem("LE_ScndMaxLev_Val_1");
      _Offline_MinMaxValuesPage2_1665532169_882679735_1_MenuItemsList[1] = new ParameterMenuListItem("LE_ScndMaxLev_TSString_1");
      _Offline_MinMaxValuesPage2_1665532169_882679735_1_MenuItemsList[2] = new ParameterMenuListItem("LE_ScndMinLev_Val_1");
      _Offline_MinMaxValuesPage2_1665532169_882679735_1_MenuItemsList[3] = new ParameterMenuListItem("LE_ScndMinLev_TSString_1");
      _Offline_MinMaxValuesPage2_1665532169_882679735_1_MenuItemsList[4] = new ParameterMenuListItem("LE_ScndMaxES_Val_1");
      _Offline_MinMaxValuesPage2_1665532169_882679735_1_MenuItemsList[5] = new ParameterMenuListItem("LE_ScndMaxFS_Val_1");
      // The seventh parameter at index 6 is the last one before the column break. A parameter
      // added after it would shift the break and the image by one index.
      _Offline_MinMaxValuesPage2_1665532169_882679735_1_MenuItemsList[6] = new ParameterMenuListItem("LE_ResetDragInd_1");
      _Offline_MinMaxValuesPage2_1665532169_882679735_1_MenuItemsList[7] = new ColumnbreakMenuListItem(0);
      _Offline_MinMaxValuesPage2_1665532169_882679735_1_MenuItemsList[8] = new ImageMenuListItem(0, MenuListItemAttribute.compressed, new DataObjectReferenceValue("MinMaxValuesPage2_1665532169_882679735_1_Image"));
      return _Offline_MinMaxValuesPage2_1665532169_882679735_1_MenuItemsList;
    }
  }
}
