/*
 * Returns the six child entries of one page: two parameter entries, a column break and three
 * image-only references. LE_CstLinType has two image references, with CustomTable and None
 * suffixes, while LE_CstOut_Val has one.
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
    class Offline_LinearizationPage_563175377_1939043483_1_MenuItemsList:IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            // Menu-item 'LinearizationPage'
               var item2408Childs = new MenuListItem[6];
               int m_index = 0;

               item2408Childs[m_index] = new ParameterMenuListItem("LE_CstLinType_1");
               m_index++;

               item2408Childs[m_index] = new ParameterMenuListItem("LE_CstOut_Val_1");
               m_index++;

               // At index 2, the break follows both parameters.
               item2408Childs[m_index] = new ColumnbreakMenuListItem(MenuListItemAttribute.Normal);
               m_index++;

               // The single CstOut_Val reference at index 3 comes before the two CstLinType
               // variants at indices 4 and 5.
               item2408Childs[m_index] = new ImageMenuListItem(MenuListItemAttribute.Normal, MenuListItemAttribute.ImageOnly, new DataObjectReferenceValue("LinearizationPage_563175377_1939043483_1_CstOut_Val_Instance_1_Image"));
               m_index++;

               item2408Childs[m_index] = new ImageMenuListItem(MenuListItemAttribute.Normal, MenuListItemAttribute.ImageOnly, new DataObjectReferenceValue("LinearizationPage_563175377_1939043483_1_CstLinType_Instance_1_CustomTable_Image"));
               m_index++;

               item2408Childs[m_index] = new ImageMenuListItem(MenuListItemAttribute.Normal, MenuListItemAttribute.ImageOnly, new DataObjectReferenceValue("LinearizationPage_563175377_1939043483_1_CstLinType_Instance_1_None_Image"));
            return item2408Childs;
        }
    }
}
