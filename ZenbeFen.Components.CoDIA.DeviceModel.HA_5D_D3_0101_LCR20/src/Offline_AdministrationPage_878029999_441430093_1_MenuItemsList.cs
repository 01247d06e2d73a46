/*
 * Supplies, through IEDDMenuItemsListProvider, the fixed child list of one menu page: two
 * parameter entries in the order written. Each GetList call builds a new array and keeps no state.
 * The Administration provider names this list as its first submenu entry.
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
    class Offline_AdministrationPage_878029999_441430093_1_MenuItemsList:IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            // Menu-item 'AdministrationPage'
               var item1448Childs = new MenuListItem[2];
               // m_index ends at 1, the last slot, because the second assignment is not followed
               // by an increment.
               int m_index = 0;

               item1448Childs[m_index] = new ParameterMenuListItem("LCRS_EnterPrivateCode_1");
               m_index++;

               item1448Childs[m_index] = new ParameterMenuListItem("LCRS_ConfirmPrivateCode_1");
            return item1448Childs;
        }
    }
}
