/*
 * Fills a twelve-entry page: two leading parameters, four selector and decimal-places pairs, a
 * column break, and an image. The array is created anew per call.
 */
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.EDDDataTypes;
using CoDIA.BasicDataTypes;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
  internal class Offline_DisplayPage1_1461476723_203433788_1_MenuItemsList : IEDDMenuItemsListProvider
  {
    public MenuListItem[] GetList()
    {
      // Size 12 is 10 parameters plus the break and the image. Indices 10 and 11 must stay last.
      MenuListItem[] _Offline_DisplayPage1_1461476723_203433788_1_MenuItemsList = new MenuListItem[12];
      _Offline_DisplayPage1_1461476723_203433788_1_MenuItemsList[0] = new ParameterMenuListItem("DISP_Language_1");
      _Offline_DisplayPage1_1461476723_203433788_1_MenuItemsList[1] = new ParameterMenuListItem("DISP_MainMeasFormat_1");
      // Indices 2 to 9 alternate InputSelector and DecimalPlaces for the numbers 01 to 04. Each
      // odd index holds the DecimalPlaces entry with the same number as the selector just before
      // it, so index 8 is InputSelector04 and index 9 is DecimalPlaces04.
      _Offline_DisplayPage1_1461476723_203433788_1_MenuItemsList[2] = new ParameterMenuListItem("DISP_InputSelector01_1");
      _Offline_DisplayPage1_1461476723_203433788_1_MenuItemsList[3] = new ParameterMenuListItem("DISP_DecimalPlaces01_1");
      _Offline_DisplayPage1_1461476723_203433788_1_MenuItemsList[4] = new ParameterMenuListItem("DISP_InputSelector02_1");
      _Offline_DisplayPage1_1461476723_203433788_1_MenuItemsList[5] = new ParameterMenuListItem("DISP_DecimalPlaces02_1");
      _Offline_DisplayPage1_1461476723_203433788_1_MenuItemsList[6] = new ParameterMenuListItem("DISP_InputSelector03_1");
      _Offline_DisplayPage1_1461476723_203433788_1_MenuItemsList[7] = new ParameterMenuListItem("DISP_DecimalPlaces03_1");
      _Offline_DisplayPage1_1461476723_203433788_1_MenuItemsList[8] = new ParameterMenuListItem("DISP_InputSelector04_1");
      _Offline_DisplayPage1_1461476723_203433788_1_MenuItemsList[9] = new ParameterMenuListItem("DISP_DecimalPlaces04_1");
      // The column break follows the last parameter at index 9, which puts the image last at index
      // 11.
      _Offline_DisplayPage1_1461476723_203433788_1_MenuItemsList[10] = new ColumnbreakMenuListItem(0);
      _Offline_DisplayPage1_1461476723_203433788_1_MenuItemsList[11] = new ImageMenuListItem(0, MenuListItemAttribute.compressed, new DataObjectReferenceValue("DisplayPage1_1461476723_203433788_1_Image"));
      return _Offline_DisplayPage1_1461476723_203433788_1_MenuItemsList;
    }
  }
}
