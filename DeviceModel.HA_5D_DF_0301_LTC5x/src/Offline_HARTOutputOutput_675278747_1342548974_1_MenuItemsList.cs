/*
 * Builds a list with a single MenuMenuListItem naming
 * Offline_HARTOutputOutputPage_383108920_675278747_1, whose last two parts repeat this class's
 * 675278747 and trailing _1. GetList allocates the one-slot array anew per call; adding items
 * means enlarging it first, or the assignment throws IndexOutOfRangeException.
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
    class Offline_HARTOutputOutput_675278747_1342548974_1_MenuItemsList: IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            MenuListItem[] menuListItemCollection = new MenuListItem[1];
            menuListItemCollection[0] = new MenuMenuListItem(
                "Offline_HARTOutputOutputPage_383108920_675278747_1"
            );
            return menuListItemCollection;
        }
    }
}
