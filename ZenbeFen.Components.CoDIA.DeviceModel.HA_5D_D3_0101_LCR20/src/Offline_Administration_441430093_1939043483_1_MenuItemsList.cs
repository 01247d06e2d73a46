/*
 * Returns the two child entries of a menu, both submenu references given by string identifier. The
 * first identifier matches the AdministrationPage provider's class name without its _MenuItemsList
 * suffix.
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
    class Offline_Administration_441430093_1939043483_1_MenuItemsList:IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            // Menu-item 'Administration'
               var item6Childs = new MenuListItem[2];
               int m_index = 0;

               item6Childs[m_index] = new MenuMenuListItem("Offline_AdministrationPage_878029999_441430093_1");
               m_index++;

               item6Childs[m_index] = new MenuMenuListItem("Offline_AdministrationPage2_1908209063_441430093_1");
            return item6Childs;
        }
    }
}
