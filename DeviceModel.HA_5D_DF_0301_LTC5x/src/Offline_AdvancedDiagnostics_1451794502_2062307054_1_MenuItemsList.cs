/*
 * Supplies a fixed four-entry menu list in which every entry is a MenuMenuListItem built from an
 * identifier string. GetList allocates and fills a new array on each call, so callers share no
 * state between calls.
 */
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.EDDDataTypes;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
  internal class Offline_AdvancedDiagnostics_1451794502_2062307054_1_MenuItemsList : IEDDMenuItemsListProvider
  {
    public MenuListItem[] GetList()
    {
      // The length 4 must equal the number of slots assigned below. A slot left unassigned would
      // stay null, and an index of 4 or more would throw IndexOutOfRangeException.
      MenuListItem[] _Offline_AdvancedDiagnostics_1451794502_2062307054_1_MenuItemsList = new MenuListItem[4];
      _Offline_AdvancedDiagnostics_1451794502_2062307054_1_MenuItemsList[0] = new MenuMenuListItem("Offline_AdvancedDiagnosticsPage1_1414717251_1451794502_1");
      _Offline_AdvancedDiagnostics_1451794502_2062307054_1_MenuItemsList[1] = new MenuMenuListItem("Offline_AdvancedDiagnosticsPage2_1232234338_1451794502_1");
      _Offline_AdvancedDiagnostics_1451794502_2062307054_1_MenuItemsList[2] = new MenuMenuListItem("Offline_AdvancedDiagnosticsPage3_1049751426_1451794502_1");
      _Offline_AdvancedDiagnostics_1451794502_2062307054_1_MenuItemsList[3] = new MenuMenuListItem("Offline_AdvancedDiagnosticsPage4_867268513_1451794502_1");
      return _Offline_AdvancedDiagnostics_1451794502_2062307054_1_MenuItemsList;
    }
  }
}
