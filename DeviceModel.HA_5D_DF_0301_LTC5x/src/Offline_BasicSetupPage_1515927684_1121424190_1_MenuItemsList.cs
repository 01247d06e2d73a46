/*
 * Builds the five-entry page list: three parameters named by string, a column break, and one image
 * entry. It follows the same parameters-break-image layout as the other page providers in this
 * document.
 */
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.EDDDataTypes;
using CoDIA.BasicDataTypes;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
  internal class Offline_BasicSetupPage_1515927684_1121424190_1_MenuItemsList : IEDDMenuItemsListProvider
  {
    public MenuListItem[] GetList()
    {
      // Slots 0 to 2 hold parameters, slot 3 the break and slot 4 the image. A new parameter must
      // go before the break, and the size must be raised with it.
      MenuListItem[] _Offline_BasicSetupPage_1515927684_1121424190_1_MenuItemsList = new MenuListItem[5];
      _Offline_BasicSetupPage_1515927684_1121424190_1_MenuItemsList[0] = new ParameterMenuListItem("HO_LongTag_1");
      _Offline_BasicSetupPage_1515927684_1121424190_1_MenuItemsList[1] = new ParameterMenuListItem("SB_MeasurementMode_1");
      _Offline_BasicSetupPage_1515927684_1121424190_1_MenuItemsList[2] = new ParameterMenuListItem("SU_Length_1");
      _Offline_BasicSetupPage_1515927684_1121424190_1_MenuItemsList[3] = new ColumnbreakMenuListItem(0);
      // The referenced image name is this page's name without the Offline_ prefix, followed by
      // _Image.
      _Offline_BasicSetupPage_1515927684_1121424190_1_MenuItemsList[4] = new ImageMenuListItem(0, MenuListItemAttribute.compressed, new DataObjectReferenceValue("BasicSetupPage_1515927684_1121424190_1_Image"));
      return _Offline_BasicSetupPage_1515927684_1121424190_1_MenuItemsList;
    }
  }
}
