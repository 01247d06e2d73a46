/*
 * Gives one menu a single child, a submenu reference by string identifier, returned in a newly
 * allocated one-slot array on each call.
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
    class Offline_CurrentOutputX_830124269_1939043483_1_MenuItemsList:IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            // Menu-item 'CurrentOutputX'
               var item2430Childs = new MenuListItem[1];
               // With one slot, a second entry would need the array length raised to 2.
               int m_index = 0;

               item2430Childs[m_index] = new MenuMenuListItem("Offline_CurrentOutput_1061183405_830124269_1");
            return item2430Childs;
        }
    }
}
