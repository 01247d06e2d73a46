/*
 * Gives one menu a single child, a submenu reference by string identifier, returned in a new
 * one-slot array on each GetList call.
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
    class Offline_BluetoothConfiguration_664183269_1959013128_1_MenuItemsList:IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            // Menu-item 'BluetoothConfiguration'
               var item2429Childs = new MenuListItem[1];
               // m_index is never incremented here, because the only assignment is also the last.
               int m_index = 0;

               item2429Childs[m_index] = new MenuMenuListItem("Offline_BluetoothSettings_1346334394_664183269_1");
            return item2429Childs;
        }
    }
}
