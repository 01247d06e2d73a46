/*
 * Returns a one-entry list whose single MenuMenuListItem names a page identifier. The list is
 * rebuilt on every call.
 */
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.EDDDataTypes;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
  internal class Offline_ConfigurationBackupDisplay_1557658667_1645818079_1_MenuItemsList : IEDDMenuItemsListProvider
  {
    public MenuListItem[] GetList()
    {
      // The size 1 leaves room for exactly one entry. A second entry needs a larger array.
      MenuListItem[] _Offline_ConfigurationBackupDisplay_1557658667_1645818079_1_MenuItemsList = new MenuListItem[1];
      _Offline_ConfigurationBackupDisplay_1557658667_1645818079_1_MenuItemsList[0] = new MenuMenuListItem("Offline_ConfigurationBackupDisplayPage_1769226919_1557658667_1");
      return _Offline_ConfigurationBackupDisplay_1557658667_1645818079_1_MenuItemsList;
    }
  }
}
