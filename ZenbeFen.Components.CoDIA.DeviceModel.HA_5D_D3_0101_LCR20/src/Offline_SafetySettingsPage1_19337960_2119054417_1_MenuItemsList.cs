/*
 * Builds the six-entry child list of one settings page: two parameter entries, a column break, and
 * three image-only references. LCRS_AdjustEventEchoLost_1 has two image references, with AdjAlarm
 * and Warning suffixes, while LCRS_EchoLostDelay_1 has one. Each GetList call allocates and fills
 * a new array.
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
    class Offline_SafetySettingsPage1_19337960_2119054417_1_MenuItemsList:IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            // Menu-item 'SafetySetttingsPage1'
               var item1Childs = new MenuListItem[6];
               int m_index = 0;

               item1Childs[m_index] = new ParameterMenuListItem("LCRS_EchoLostDelay_1");
               m_index++;

               item1Childs[m_index] = new ParameterMenuListItem("LCRS_AdjustEventEchoLost_1");
               m_index++;

               // Index 2 splits the parameters from the images.
               item1Childs[m_index] = new ColumnbreakMenuListItem(MenuListItemAttribute.Normal);
               m_index++;

               // The single EchoLostDelay reference at index 3 comes before the two
               // AdjustEventEchoLost variants at indices 4 and 5.
               item1Childs[m_index] = new ImageMenuListItem(MenuListItemAttribute.Normal, MenuListItemAttribute.ImageOnly, new DataObjectReferenceValue("SafetySettingsPage1_19337960_2119054417_1_EchoLostDelay_Instance_1_Image"));
               m_index++;

               item1Childs[m_index] = new ImageMenuListItem(MenuListItemAttribute.Normal, MenuListItemAttribute.ImageOnly, new DataObjectReferenceValue("SafetySettingsPage1_19337960_2119054417_1_AdjustEventEchoLost_Instance_1_AdjAlarm_Image"));
               m_index++;

               item1Childs[m_index] = new ImageMenuListItem(MenuListItemAttribute.Normal, MenuListItemAttribute.ImageOnly, new DataObjectReferenceValue("SafetySettingsPage1_19337960_2119054417_1_AdjustEventEchoLost_Instance_1_Warning_Image"));
            return item1Childs;
        }
    }
}
