/*
 * Builds the item list for one menu page from four parameter entries, a column break item and an
 * inline image, in that order. GetList creates a new array on each call and fills it slot by slot,
 * so callers get a fresh result they can change.
 */
using CoDIA.BasicDataTypes;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.BasicDataTypes;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using ZenbeFen.Components.CoDIA.DeviceModel;
using CoDIA.Extension.Frameworks.DataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    class Offline_CurrentOutput2_Page2_519084924_1443181729_1_MenuItemsList: IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            // Length 6 equals the slots filled below (0-3 parameters, 4 the break, 5 the image); a
            // larger size would return null slots.
            MenuListItem[] menuListItemCollection = new MenuListItem[6];
            menuListItemCollection[0] = new ParameterMenuListItem("CO_ZoomMode_2");
            menuListItemCollection[1] = new ParameterMenuListItem("CO_Input04mA_2");
            menuListItemCollection[2] = new ParameterMenuListItem("CO_Input20mA_2");
            menuListItemCollection[3] = new ParameterMenuListItem("CO_MeasuringMode_2");
            menuListItemCollection[4] = new ColumnbreakMenuListItem(0);
            menuListItemCollection[5] = new ImageMenuListItem(
                0,
                MenuListItemAttribute.Inline,
                new DataObjectReferenceValue("CurrentOutput2_Page2_519084924_1443181729_1_Image")
            );
            return menuListItemCollection;
        }
    }
}
