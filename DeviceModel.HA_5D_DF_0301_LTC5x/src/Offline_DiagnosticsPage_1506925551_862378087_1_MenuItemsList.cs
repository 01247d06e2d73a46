/*
 * Builds an eight-entry page: six parameter entries named by string, a column break, and an image
 * reference. A new array is returned on each GetList call.
 */
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.EDDDataTypes;
using CoDIA.BasicDataTypes;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
  internal class Offline_DiagnosticsPage_1506925551_862378087_1_MenuItemsList : IEDDMenuItemsListProvider
  {
    public MenuListItem[] GetList()
    {
      // Size 8 counts six parameters plus the break and the image. Changing the number of
      // parameters means changing this size and moving the last two indices.
      MenuListItem[] _Offline_DiagnosticsPage_1506925551_862378087_1_MenuItemsList = new MenuListItem[8];
      // The first four parameters come in pairs by name: a condition entry followed by its
      // timestamp, first for Current, then for Previous. Keep each pair adjacent when editing.
      _Offline_DiagnosticsPage_1506925551_862378087_1_MenuItemsList[0] = new ParameterMenuListItem("SPV_CurrentSysConditionUnion_1");
      _Offline_DiagnosticsPage_1506925551_862378087_1_MenuItemsList[1] = new ParameterMenuListItem("SPV_CurrentTimestamp_1");
      _Offline_DiagnosticsPage_1506925551_862378087_1_MenuItemsList[2] = new ParameterMenuListItem("SPV_PreviousSysConditionUnion_1");
      _Offline_DiagnosticsPage_1506925551_862378087_1_MenuItemsList[3] = new ParameterMenuListItem("SPV_PreviousTimestamp_1");
      _Offline_DiagnosticsPage_1506925551_862378087_1_MenuItemsList[4] = new ParameterMenuListItem("SPV_OperationHoursSinceReset_1");
      _Offline_DiagnosticsPage_1506925551_862378087_1_MenuItemsList[5] = new ParameterMenuListItem("SPV_OperationHours_1");
      // The break must stay after the last parameter and before the image, matching the layout of
      // the other page providers.
      _Offline_DiagnosticsPage_1506925551_862378087_1_MenuItemsList[6] = new ColumnbreakMenuListItem(0);
      _Offline_DiagnosticsPage_1506925551_862378087_1_MenuItemsList[7] = new ImageMenuListItem(0, MenuListItemAttribute.compressed, new DataObjectReferenceValue("DiagnosticsPage_1506925551_862378087_1_Image"));
      return _Offline_DiagnosticsPage_1506925551_862378087_1_MenuItemsList;
    }
  }
}
