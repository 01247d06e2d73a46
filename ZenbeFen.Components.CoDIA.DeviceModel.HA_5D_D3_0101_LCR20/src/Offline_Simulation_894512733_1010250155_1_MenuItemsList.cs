/*
 * Gives one menu a single child, a submenu reference. The Diagnostics provider lists this class's
 * identifier, without _MenuItemsList, as its third entry.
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
    class Offline_Simulation_894512733_1010250155_1_MenuItemsList:IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            // Menu-item 'Simulation'
               var item1446Childs = new MenuListItem[1];
               // m_index is never advanced, since slot 0 is the only one.
               int m_index = 0;

               item1446Childs[m_index] = new MenuMenuListItem("Offline_SimulationPage1_1011765726_894512733_1");
            return item1446Childs;
        }
    }
}
