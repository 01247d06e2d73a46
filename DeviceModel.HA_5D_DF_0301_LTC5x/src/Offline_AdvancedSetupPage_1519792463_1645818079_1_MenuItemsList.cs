/*
 * Builds a five-entry list in the layout shared by the page providers here: parameter entries
 * named by string, then one column break, then one image entry. GetList creates a new array and
 * new items on each call.
 */
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.EDDDataTypes;
using CoDIA.BasicDataTypes;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
  internal class Offline_AdvancedSetupPage_1519792463_1645818079_1_MenuItemsList : IEDDMenuItemsListProvider
  {
    public MenuListItem[] GetList()
    {
      MenuListItem[] _Offline_AdvancedSetupPage_1519792463_1645818079_1_MenuItemsList = new MenuListItem[5];
      _Offline_AdvancedSetupPage_1519792463_1645818079_1_MenuItemsList[0] = new ParameterMenuListItem("STD_LockingState_1");
      _Offline_AdvancedSetupPage_1519792463_1645818079_1_MenuItemsList[1] = new ParameterMenuListItem("STD_UserLevel_1");
      _Offline_AdvancedSetupPage_1519792463_1645818079_1_MenuItemsList[2] = new ParameterMenuListItem("STD_AccessCode_1");
      // The column break separates the parameters from the trailing image. A new parameter goes
      // before index 3, and the array size of 5 and the later indices must then grow by one.
      _Offline_AdvancedSetupPage_1519792463_1645818079_1_MenuItemsList[3] = new ColumnbreakMenuListItem(0);
      // The image is passed through a DataObjectReferenceValue. Its name is this page's name
      // without the Offline_ prefix, followed by _Image.
      _Offline_AdvancedSetupPage_1519792463_1645818079_1_MenuItemsList[4] = new ImageMenuListItem(0, MenuListItemAttribute.compressed, new DataObjectReferenceValue("AdvancedSetupPage_1519792463_1645818079_1_Image"));
      return _Offline_AdvancedSetupPage_1519792463_1645818079_1_MenuItemsList;
    }
  }
}
