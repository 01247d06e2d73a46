/*
 * Returns two MenuMenuListItem entries, Page1 then Page2, in a fresh array. The Output provider in
 * this document refers to this list by its identifier.
 */
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.EDDDataTypes;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
  internal class Offline_CurrentOutput2_1443181729_1527585532_1_MenuItemsList : IEDDMenuItemsListProvider
  {
    public MenuListItem[] GetList()
    {
      // The identifiers of both entries end with this provider's own 1443181729 part.
      MenuListItem[] _Offline_CurrentOutput2_1443181729_1527585532_1_MenuItemsList = new MenuListItem[2];
      _Offline_CurrentOutput2_1443181729_1527585532_1_MenuItemsList[0] = new MenuMenuListItem("Offline_CurrentOutput2_Page1_1192023389_1443181729_1");
      _Offline_CurrentOutput2_1443181729_1527585532_1_MenuItemsList[1] = new MenuMenuListItem("Offline_CurrentOutput2_Page2_519084924_1443181729_1");
      return _Offline_CurrentOutput2_1443181729_1527585532_1_MenuItemsList;
    }
  }
}
