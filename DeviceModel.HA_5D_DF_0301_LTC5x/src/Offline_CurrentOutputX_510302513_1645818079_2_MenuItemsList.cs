/*
 * Returns a new one-slot array on each call holding a single MenuMenuListItem, built from a name
 * that matches Offline_CurrentOutput_X_Page1_551403851_510302513_2_MenuItemsList minus that
 * suffix. It differs from the CurrentOutputX list ending in _1 only in that last digit.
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
    class Offline_CurrentOutputX_510302513_1645818079_2_MenuItemsList: IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            MenuListItem[] menuListItemCollection = new MenuListItem[1];
            menuListItemCollection[0] = new MenuMenuListItem(
                "Offline_CurrentOutput_X_Page1_551403851_510302513_2"
            );
            return menuListItemCollection;
        }
    }
}
