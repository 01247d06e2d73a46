/*
 * Builds a five-entry page: three parameter entries, a column break, and an image reference. The
 * layout is the same as the other page providers in this document.
 */
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.EDDDataTypes;
using CoDIA.BasicDataTypes;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
  internal class Offline_SensorDiagnosticPage2_1564728184_909520204_1_MenuItemsList : IEDDMenuItemsListProvider
  {
    public MenuListItem[] GetList()
    {
      // Size 5 is three parameters plus the break and the image. Indices 3 and 4 must stay last.
      MenuListItem[] _Offline_SensorDiagnosticPage2_1564728184_909520204_1_MenuItemsList = new MenuListItem[5];
      _Offline_SensorDiagnosticPage2_1564728184_909520204_1_MenuItemsList[0] = new ParameterMenuListItem("SB_AnalogPathTestStart_1");
      _Offline_SensorDiagnosticPage2_1564728184_909520204_1_MenuItemsList[1] = new ParameterMenuListItem("SB_AnalogPathTestResult_1");
      _Offline_SensorDiagnosticPage2_1564728184_909520204_1_MenuItemsList[2] = new ParameterMenuListItem("SB_SignalNoise_1");
      _Offline_SensorDiagnosticPage2_1564728184_909520204_1_MenuItemsList[3] = new ColumnbreakMenuListItem(0);
      // The referenced name is this page's name without Offline_, followed by _Image, the same
      // rule every page here follows.
      _Offline_SensorDiagnosticPage2_1564728184_909520204_1_MenuItemsList[4] = new ImageMenuListItem(0, MenuListItemAttribute.compressed, new DataObjectReferenceValue("SensorDiagnosticPage2_1564728184_909520204_1_Image"));
      return _Offline_SensorDiagnosticPage2_1564728184_909520204_1_MenuItemsList;
    }
  }
}
