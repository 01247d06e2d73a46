/*
 * Builds a menu page list of seven ParameterMenuListItem entries whose identifiers all end in _1,
 * followed by a ColumnbreakMenuListItem and an inline ImageMenuListItem. GetList allocates and
 * fills a new array on every call. The list with suffix _2 has the same layout index for index,
 * with every identifier's _1 changed to _2.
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
    class Offline_CurrentOutput_X_Page1_551403851_510302513_1_MenuItemsList: IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            // Nine slots: 0-6 parameters, 7 the break, 8 the image; adding a parameter means
            // raising this length and shifting the last two indices.
            MenuListItem[] menuListItemCollection = new MenuListItem[9];
            menuListItemCollection[0] = new ParameterMenuListItem("CO_InputSelector_1");
            menuListItemCollection[1] = new ParameterMenuListItem("CO_OperatingMode_1");
            menuListItemCollection[2] = new ParameterMenuListItem("CO_FixedValue_1");
            menuListItemCollection[3] = new ParameterMenuListItem("CO_TauDamping_1");
            menuListItemCollection[4] = new ParameterMenuListItem("CO_FailsafeMode_1");
            menuListItemCollection[5] = new ParameterMenuListItem("CO_FailsafeValue_1");
            menuListItemCollection[6] = new ParameterMenuListItem("CO_OutValue_1");
            menuListItemCollection[7] = new ColumnbreakMenuListItem(0);
            menuListItemCollection[8] = new ImageMenuListItem(
                0,
                MenuListItemAttribute.Inline,
                new DataObjectReferenceValue(
                    "CurrentOutput_X_Page1_551403851_510302513_1_Image"
                )
            );
            return menuListItemCollection;
        }
    }
}
