/*
 * Returns three submenu entries in a new array. Index 1 is the identifier of the CurrentOutput2
 * provider in this document, with _MenuItemsList removed.
 */
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.EDDDataTypes;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
  internal class Offline_Output_1527585532_2144664700_1_MenuItemsList : IEDDMenuItemsListProvider
  {
    public MenuListItem[] GetList()
    {
      MenuListItem[] _Offline_Output_1527585532_2144664700_1_MenuItemsList = new MenuListItem[3];
      _Offline_Output_1527585532_2144664700_1_MenuItemsList[0] = new MenuMenuListItem("Offline_CurrentOutXExpert_712628691_1527585532_1");
      // This string must match the CurrentOutput2 provider's class name without _MenuItemsList.
      _Offline_Output_1527585532_2144664700_1_MenuItemsList[1] = new MenuMenuListItem("Offline_CurrentOutput2_1443181729_1527585532_1");
      _Offline_Output_1527585532_2144664700_1_MenuItemsList[2] = new MenuMenuListItem("Offline_PulseFreqStatOutExpert_1292735780_1527585532_1");
      return _Offline_Output_1527585532_2144664700_1_MenuItemsList;
    }
  }
}
