/*
 * Returns a one-entry list holding one MenuMenuListItem for a page identifier. A new array is
 * built per call.
 */
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.EDDDataTypes;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
  internal class Offline_HARTInfo_1532279793_1342548974_1_MenuItemsList : IEDDMenuItemsListProvider
  {
    public MenuListItem[] GetList()
    {
      MenuListItem[] _Offline_HARTInfo_1532279793_1342548974_1_MenuItemsList = new MenuListItem[1];
      _Offline_HARTInfo_1532279793_1342548974_1_MenuItemsList[0] = new MenuMenuListItem("Offline_HARTInfoPage_1173010148_1532279793_1");
      return _Offline_HARTInfo_1532279793_1342548974_1_MenuItemsList;
    }
  }
}
