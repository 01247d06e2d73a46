/*
 * Builds a seven-entry page: five parameter entries named by string, a column break, and an image
 * reference. A fresh array is returned on each call.
 */
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.EDDDataTypes;
using CoDIA.BasicDataTypes;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
  internal class Offline_SensorDiagnosticPage1_1541173751_909520204_1_MenuItemsList : IEDDMenuItemsListProvider
  {
    public MenuListItem[] GetList()
    {
      // Size 7 covers five parameters plus the break and the image. Changing the number of
      // parameters shifts the indices of the last two entries.
      MenuListItem[] _Offline_SensorDiagnosticPage1_1541173751_909520204_1_MenuItemsList = new MenuListItem[7];
      _Offline_SensorDiagnosticPage1_1541173751_909520204_1_MenuItemsList[0] = new ParameterMenuListItem("SB_BrokenProbeDetectionOn_1");
      _Offline_SensorDiagnosticPage1_1541173751_909520204_1_MenuItemsList[1] = new ParameterMenuListItem("SB_BpHighBlockDistance_1");
      _Offline_SensorDiagnosticPage1_1541173751_909520204_1_MenuItemsList[2] = new ParameterMenuListItem("SB_BpLowBlockDistance_1");
      _Offline_SensorDiagnosticPage1_1541173751_909520204_1_MenuItemsList[3] = new ParameterMenuListItem("SB_BpReflectionFactor_1");
      _Offline_SensorDiagnosticPage1_1541173751_909520204_1_MenuItemsList[4] = new ParameterMenuListItem("SB_HFCableDetectionOn_1");
      // The column break follows the fifth parameter, so the image ends up at index 6.
      _Offline_SensorDiagnosticPage1_1541173751_909520204_1_MenuItemsList[5] = new ColumnbreakMenuListItem(0);
      _Offline_SensorDiagnosticPage1_1541173751_909520204_1_MenuItemsList[6] = new ImageMenuListItem(0, MenuListItemAttribute.compressed, new DataObjectReferenceValue("SensorDiagnosticPage1_1541173751_909520204_1_Image"));
      return _Offline_SensorDiagnosticPage1_1541173751_909520204_1_MenuItemsList;
    }
  }
}
