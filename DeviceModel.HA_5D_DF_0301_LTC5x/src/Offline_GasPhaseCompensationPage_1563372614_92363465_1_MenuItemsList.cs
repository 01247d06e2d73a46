/*
 * Builds a ten-entry page: eight parameter entries named by string, then a column break and an
 * image reference. Each GetList call returns a new array, so a caller that edits the result does
 * not affect later calls.
 */
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.EDDDataTypes;
using CoDIA.BasicDataTypes;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
  internal class Offline_GasPhaseCompensationPage_1563372614_92363465_1_MenuItemsList : IEDDMenuItemsListProvider
  {
    public MenuListItem[] GetList()
    {
      // Size 10 equals eight parameters plus the break and the image. A mismatch would leave a
      // trailing null or throw IndexOutOfRangeException on assignment.
      MenuListItem[] _Offline_GasPhaseCompensationPage_1563372614_92363465_1_MenuItemsList = new MenuListItem[10];
      // Indices 0 to 7 are all ParameterMenuListItem entries. The caller receives them in exactly
      // this order.
      _Offline_GasPhaseCompensationPage_1563372614_92363465_1_MenuItemsList[0] = new ParameterMenuListItem("SB_CalibrationDistanceMode_1");
      _Offline_GasPhaseCompensationPage_1563372614_92363465_1_MenuItemsList[1] = new ParameterMenuListItem("SB_GasPhaseCompensationFactor_1");
      _Offline_GasPhaseCompensationPage_1563372614_92363465_1_MenuItemsList[2] = new ParameterMenuListItem("SB_PresentCalibrationDistance_1");
      _Offline_GasPhaseCompensationPage_1563372614_92363465_1_MenuItemsList[3] = new ParameterMenuListItem("SB_CalibrationDistance_1");
      _Offline_GasPhaseCompensationPage_1563372614_92363465_1_MenuItemsList[4] = new ParameterMenuListItem("SB_CalibrationWindowSize_1");
      _Offline_GasPhaseCompensationPage_1563372614_92363465_1_MenuItemsList[5] = new ParameterMenuListItem("SB_CalibrationThreshold_1");
      _Offline_GasPhaseCompensationPage_1563372614_92363465_1_MenuItemsList[6] = new ParameterMenuListItem("SB_ConstGpcFactor_1");
      _Offline_GasPhaseCompensationPage_1563372614_92363465_1_MenuItemsList[7] = new ParameterMenuListItem("SB_PresentCalibrationFactor_1");
      // The break sits at index 8, after the eighth parameter, and the image comes last at index
      // 9. Its referenced name is the page name without Offline_, followed by _Image.
      _Offline_GasPhaseCompensationPage_1563372614_92363465_1_MenuItemsList[8] = new ColumnbreakMenuListItem(0);
      _Offline_GasPhaseCompensationPage_1563372614_92363465_1_MenuItemsList[9] = new ImageMenuListItem(0, MenuListItemAttribute.compressed, new DataObjectReferenceValue("GasPhaseCompensationPage_1563372614_92363465_1_Image"));
      return _Offline_GasPhaseCompensationPage_1563372614_92363465_1_MenuItemsList;
    }
  }
}
