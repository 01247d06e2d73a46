/*
 * Gives a menu three submenu children in fixed order. Their identifiers match, without
 * _MenuItemsList, the DiagnosticsPage, DeviceInfo and Simulation providers. Through DeviceInfo,
 * DeviceInfoPage1 and the order-code record, these providers link into a tree of lists by name.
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
    class Offline_Diagnostics_1010250155_0_1_MenuItemsList:IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            // Menu-item 'Diagnostics'
               var item1450Childs = new MenuListItem[3];
               // Length 3 matches the three submenu assignments; m_index ends at 2.
               int m_index = 0;

               item1450Childs[m_index] = new MenuMenuListItem("Offline_DiagnosticsPage_988653483_1010250155_1");
               m_index++;

               item1450Childs[m_index] = new MenuMenuListItem("Offline_DeviceInfo_311333020_1010250155_1");
               m_index++;

               item1450Childs[m_index] = new MenuMenuListItem("Offline_Simulation_894512733_1010250155_1");
            return item1450Childs;
        }
    }
}
