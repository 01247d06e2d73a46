/*
 * Gives a menu one child, a submenu reference whose identifier matches, without _MenuItemsList,
 * the name of the six-entry DeviceInfoPage1 provider.
 */
using CoDIA.Extension.DataTypes;
using CoDIA.Extension.Frameworks.DataObjects.DataObjects;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.Interfaces;
using CoDIA.Infrastructure;
using CoDIA.Services;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.BasicDataTypes;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_D3_0101_LCR20
{
    class Offline_DeviceInfo_311333020_1010250155_1_MenuItemsList:IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            // Menu-item 'DeviceInfo'
               var item1449Childs = new MenuListItem[1];
               // The single slot is filled at index 0 and m_index is never advanced.
               int m_index = 0;

               item1449Childs[m_index] = new MenuMenuListItem("Offline_DeviceInfoPage1_101861886_311333020_1");
            return item1449Childs;
        }
    }
}
