/*
 * Builds the smallest page layout in this document: two parameter entries, a column break, and an
 * image reference, four entries in all. The Linearization provider lists this page's identifier at
 * its index 4.
 */
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.EDDDataTypes;
using CoDIA.BasicDataTypes;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
  internal class Offline_LinearizationPage_Pyramid_1645650151_1631399132_1_MenuItemsList : IEDDMenuItemsListProvider
  {
    public MenuListItem[] GetList()
    {
      // Size 4 covers two parameters plus the break and the image. A third parameter would need
      // size 5.
      MenuListItem[] _Offline_LinearizationPage_Pyramid_1645650151_1631399132_1_MenuItemsList = new MenuListItem[4];
      _Offline_LinearizationPage_Pyramid_1645650151_1631399132_1_MenuItemsList[0] = new ParameterMenuListItem("LE_MaximumScale_1");
      _Offline_LinearizationPage_Pyramid_1645650151_1631399132_1_MenuItemsList[1] = new ParameterMenuListItem("LE_IntMedHeight_1");
      _Offline_LinearizationPage_Pyramid_1645650151_1631399132_1_MenuItemsList[2] = new ColumnbreakMenuListItem(0);
      // The image name follows the shared rule: the page name without Offline_, followed by
      // _Image.
      _Offline_LinearizationPage_Pyramid_1645650151_1631399132_1_MenuItemsList[3] = new ImageMenuListItem(0, MenuListItemAttribute.compressed, new DataObjectReferenceValue("LinearizationPage_Pyramid_1645650151_1631399132_1_Image"));
      return _Offline_LinearizationPage_Pyramid_1645650151_1631399132_1_MenuItemsList;
    }
  }
}
