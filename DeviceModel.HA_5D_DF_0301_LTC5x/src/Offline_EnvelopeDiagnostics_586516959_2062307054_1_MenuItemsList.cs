/*
 * Returns a new one-element array whose single MenuMenuListItem is built from the name
 * Offline_EnvelopeDiagnosticsPage_1980864926_586516959_1, so the list holds no parameters, column
 * break or image of its own. Like the other Offline_ lists, it implements
 * IEDDMenuItemsListProvider through GetList alone.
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
    class Offline_EnvelopeDiagnostics_586516959_2062307054_1_MenuItemsList: IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            MenuListItem[] menuListItemCollection = new MenuListItem[1];
            menuListItemCollection[0] = new MenuMenuListItem(
                "Offline_EnvelopeDiagnosticsPage_1980864926_586516959_1"
            );
            return menuListItemCollection;
        }
    }
}
