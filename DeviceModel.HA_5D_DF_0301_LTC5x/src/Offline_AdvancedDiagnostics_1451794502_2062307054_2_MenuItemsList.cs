/*
 * Returns the same four-page list as the _1 variant of this provider. The only difference is that
 * every identifier ends in _2 instead of _1.
 */
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.EDDDataTypes;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
  internal class Offline_AdvancedDiagnostics_1451794502_2062307054_2_MenuItemsList : IEDDMenuItemsListProvider
  {
    public MenuListItem[] GetList()
    {
      // The caller receives the entries in assignment order, with Page1 at index 0 through Page4
      // at index 3, so reordering the lines below reorders the list.
      MenuListItem[] _Offline_AdvancedDiagnostics_1451794502_2062307054_2_MenuItemsList = new MenuListItem[4];
      _Offline_AdvancedDiagnostics_1451794502_2062307054_2_MenuItemsList[0] = new MenuMenuListItem("Offline_AdvancedDiagnosticsPage1_1414717251_1451794502_2");
      _Offline_AdvancedDiagnostics_1451794502_2062307054_2_MenuItemsList[1] = new MenuMenuListItem("Offline_AdvancedDiagnosticsPage2_1232234338_1451794502_2");
      _Offline_AdvancedDiagnostics_1451794502_2062307054_2_MenuItemsList[2] = new MenuMenuListItem("Offline_AdvancedDiagnosticsPage3_1049751426_1451794502_2");
      _Offline_AdvancedDiagnostics_1451794502_2062307054_2_MenuItemsList[3] = new MenuMenuListItem("Offline_AdvancedDiagnosticsPage4_867268513_1451794502_2");
      return _Offline_AdvancedDiagnostics_1451794502_2062307054_2_MenuItemsList;
    }
  }
}
