/*
 * Returns a single-entry list holding one MenuMenuListItem for a page identifier. It allocates a
 * new one-slot array on each call.
 */
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.EDDDataTypes;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
  internal class Offline_EchoThreshold_1672388146_1828870972_1_MenuItemsList : IEDDMenuItemsListProvider
  {
    public MenuListItem[] GetList()
    {
      MenuListItem[] _Offline_EchoThreshold_1672388146_1828870972_1_MenuItemsList = new MenuListItem[1];
      _Offline_EchoThreshold_1672388146_1828870972_1_MenuItemsList[0] = new MenuMenuListItem("Offline_EchoThresholdPage_101571373_1672388146_1");
      return _Offline_EchoThreshold_1672388146_1828870972_1_MenuItemsList;
    }
  }
}
