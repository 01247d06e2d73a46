/*
 * Lists six child entries for one menu page: five parameter entries and, third in order, a submenu
 * reference. The submenu identifier matches, without the _MenuItemsList suffix, the name of the
 * provider that returns the three STD_ENPDeviceOrderCodeAPS parameter entries.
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
    class Offline_DeviceInfoPage1_101861886_311333020_1_MenuItemsList:IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            // Menu-item 'DeviceInfoPage1'
               var item44Childs = new MenuListItem[6];
               int m_index = 0;

               item44Childs[m_index] = new ParameterMenuListItem("STD_ENPDeviceName_1");
               m_index++;

               item44Childs[m_index] = new ParameterMenuListItem("STD_ENPDeviceFirmwareRevision_1");
               m_index++;

               // Both item kinds can share one array because each is stored as a MenuListItem.
               // This entry keeps position 2, between the firmware-revision and order-ident
               // parameters.
               item44Childs[m_index] = new MenuMenuListItem("Offline_Record_ENPDeviceOrderCodeAPS_1400365691_101861886_1");
               m_index++;

               item44Childs[m_index] = new ParameterMenuListItem("STD_ENPDeviceOrderIdent_1");
               m_index++;

               item44Childs[m_index] = new ParameterMenuListItem("STD_ENPDeviceSerialNumber_1");
               m_index++;

               item44Childs[m_index] = new ParameterMenuListItem("STD_ENPVersion_1");
            return item44Childs;
        }
    }
}
