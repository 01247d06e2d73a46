/*
 * Builds a one-entry list whose only item is a MenuMenuListItem. Its name equals the class name
 * Offline_CurrentOutput_X_Page1_551403851_510302513_1_MenuItemsList without the _MenuItemsList
 * suffix. GetList returns a new single-slot array on each call.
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
    class Offline_CurrentOutputX_510302513_1645818079_1_MenuItemsList: IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            MenuListItem[] menuListItemCollection = new MenuListItem[1];
            menuListItemCollection[0] = new MenuMenuListItem(
                "Offline_CurrentOutput_X_Page1_551403851_510302513_1"
            );
            return menuListItemCollection;
        }
    }
}
