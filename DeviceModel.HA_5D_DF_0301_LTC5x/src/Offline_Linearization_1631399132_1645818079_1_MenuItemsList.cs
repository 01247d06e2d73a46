/*
 * Returns seven MenuMenuListItem entries, one per linearization page identifier, in a new array on
 * each call. Only the Pyramid identifier at index 4 matches the class name of a provider in this
 * document, with _MenuItemsList appended.
 */
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.EDDDataTypes;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
  internal class Offline_Linearization_1631399132_1645818079_1_MenuItemsList : IEDDMenuItemsListProvider
  {
    public MenuListItem[] GetList()
    {
      // Size 7 covers indices 0 to 6. Every entry is a submenu, so this list has no column break
      // or image.
      MenuListItem[] _Offline_Linearization_1631399132_1645818079_1_MenuItemsList = new MenuListItem[7];
      _Offline_Linearization_1631399132_1645818079_1_MenuItemsList[0] = new MenuMenuListItem("Offline_LinearizationPage_Base_286543796_1631399132_1");
      _Offline_Linearization_1631399132_1645818079_1_MenuItemsList[1] = new MenuMenuListItem("Offline_LinearizationPage_Sphere_1006827634_1631399132_1");
      _Offline_Linearization_1631399132_1645818079_1_MenuItemsList[2] = new MenuMenuListItem("Offline_LinearizationPage_AngledBottom_1973988602_1631399132_1");
      _Offline_Linearization_1631399132_1645818079_1_MenuItemsList[3] = new MenuMenuListItem("Offline_LinearizationPage_Cylindrical_1156893190_1631399132_1");
      // This identifier must stay identical to the Pyramid provider's class name minus
      // _MenuItemsList for the two to match.
      _Offline_Linearization_1631399132_1645818079_1_MenuItemsList[4] = new MenuMenuListItem("Offline_LinearizationPage_Pyramid_1645650151_1631399132_1");
      _Offline_Linearization_1631399132_1645818079_1_MenuItemsList[5] = new MenuMenuListItem("Offline_LinearizationPage_Table_1018162598_1631399132_1");
      _Offline_Linearization_1631399132_1645818079_1_MenuItemsList[6] = new MenuMenuListItem("Offline_LinearizationPage_Linear_1440679358_1631399132_1");
      return _Offline_Linearization_1631399132_1645818079_1_MenuItemsList;
    }
  }
}
