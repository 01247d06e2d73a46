/*
 * Gives the Record_ENPDeviceOrderCodeAPS menu its three parameter children, in suffix order 1, 2,
 * 3. Every GetList call returns them in a new array.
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
    class Offline_Record_ENPDeviceOrderCodeAPS_1400365691_101861886_1_MenuItemsList:IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            // Menu-item 'Record_ENPDeviceOrderCodeAPS'
               var item1445Childs = new MenuListItem[3];
               int m_index = 0;

               item1445Childs[m_index] = new ParameterMenuListItem("STD_ENPDeviceOrderCodeAPS1_1");
               m_index++;

               item1445Childs[m_index] = new ParameterMenuListItem("STD_ENPDeviceOrderCodeAPS2_1");
               m_index++;

               item1445Childs[m_index] = new ParameterMenuListItem("STD_ENPDeviceOrderCodeAPS3_1");
            return item1445Childs;
        }
    }
}
