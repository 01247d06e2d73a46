/*
 * Returns the twelve submenu entries of this menu, each a MenuMenuListItem keyed by an identifier
 * string, in a new array per call. Three of these identifiers, followed by _MenuItemsList, are the
 * class names of providers in this document: index 0 is the AdvancedSetupPage list, index 3 the
 * Linearization list and index 10 the ConfigurationBackupDisplay list. Renaming one of those
 * identifiers therefore breaks its match with that class name.
 */
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.EDDDataTypes;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
  internal class Offline_AdvancedSetup_1645818079_1121424190_1_MenuItemsList : IEDDMenuItemsListProvider
  {
    public MenuListItem[] GetList()
    {
      // Size 12 covers indices 0 to 11. Adding or removing a submenu means changing this number
      // and shifting the indices below together; a mismatch leaves a null slot or throws.
      MenuListItem[] _Offline_AdvancedSetup_1645818079_1121424190_1_MenuItemsList = new MenuListItem[12];
      _Offline_AdvancedSetup_1645818079_1121424190_1_MenuItemsList[0] = new MenuMenuListItem("Offline_AdvancedSetupPage_1519792463_1645818079_1");
      _Offline_AdvancedSetup_1645818079_1121424190_1_MenuItemsList[1] = new MenuMenuListItem("Offline_Level_1295850746_1645818079_1");
      _Offline_AdvancedSetup_1645818079_1121424190_1_MenuItemsList[2] = new MenuMenuListItem("Offline_Interface_1901692191_1645818079_1");
      _Offline_AdvancedSetup_1645818079_1121424190_1_MenuItemsList[3] = new MenuMenuListItem("Offline_Linearization_1631399132_1645818079_1");
      _Offline_AdvancedSetup_1645818079_1121424190_1_MenuItemsList[4] = new MenuMenuListItem("Offline_SafetySettings_1799232661_1645818079_1");
      _Offline_AdvancedSetup_1645818079_1121424190_1_MenuItemsList[5] = new MenuMenuListItem("Offline_ProbeLengthCorrection_194073554_1645818079_1");
      // Indices 6 and 7 differ only in their final _1 and _2. They are two separate entries of one
      // family, not a duplicate, so removing either one drops a distinct submenu.
      _Offline_AdvancedSetup_1645818079_1121424190_1_MenuItemsList[6] = new MenuMenuListItem("Offline_CurrentOutputX_510302513_1645818079_1");
      _Offline_AdvancedSetup_1645818079_1121424190_1_MenuItemsList[7] = new MenuMenuListItem("Offline_CurrentOutputX_510302513_1645818079_2");
      _Offline_AdvancedSetup_1645818079_1121424190_1_MenuItemsList[8] = new MenuMenuListItem("Offline_PulseFrequencyStatusOutput_694201141_1645818079_1");
      _Offline_AdvancedSetup_1645818079_1121424190_1_MenuItemsList[9] = new MenuMenuListItem("Offline_DisplaySetup_1202910706_1645818079_1");
      _Offline_AdvancedSetup_1645818079_1121424190_1_MenuItemsList[10] = new MenuMenuListItem("Offline_ConfigurationBackupDisplay_1557658667_1645818079_1");
      _Offline_AdvancedSetup_1645818079_1121424190_1_MenuItemsList[11] = new MenuMenuListItem("Offline_Administration_121608337_1645818079_1");
      return _Offline_AdvancedSetup_1645818079_1121424190_1_MenuItemsList;
    }
  }
}
