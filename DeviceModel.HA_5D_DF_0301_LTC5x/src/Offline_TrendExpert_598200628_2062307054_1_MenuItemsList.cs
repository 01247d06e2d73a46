/*
 * Returns a fresh one-slot array whose single MenuMenuListItem carries the name
 * Offline_TrendExpertPage_1680853374_598200628_1; its 598200628 and trailing _1 repeat this
 * class's own number groups, as in the other single-entry lists. The class's number 2062307054 is
 * shared with the EnvelopeDiagnostics list.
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
    class Offline_TrendExpert_598200628_2062307054_1_MenuItemsList: IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            MenuListItem[] menuListItemCollection = new MenuListItem[1];
            menuListItemCollection[0] = new MenuMenuListItem(
                "Offline_TrendExpertPage_1680853374_598200628_1"
            );
            return menuListItemCollection;
        }
    }
}
