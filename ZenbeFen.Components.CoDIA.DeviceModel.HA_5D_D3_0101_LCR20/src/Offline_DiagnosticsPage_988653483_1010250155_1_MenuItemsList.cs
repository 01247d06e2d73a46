/*
 * Builds a six-entry child list for one menu page: four parameter entries, a column break, then
 * one image-only entry that references a data object by name. Each GetList call returns a newly
 * filled array, and nothing is cached.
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
    class Offline_DiagnosticsPage_988653483_1010250155_1_MenuItemsList:IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            // Menu-item 'DiagnosticsPage'
               var item2084Childs = new MenuListItem[6];
               int m_index = 0;

               item2084Childs[m_index] = new ParameterMenuListItem("LCRS_ActualDiagnostics_1");
               m_index++;

               item2084Childs[m_index] = new ParameterMenuListItem("LCRS_PreviousDiagnostics_1");
               m_index++;

               item2084Childs[m_index] = new ParameterMenuListItem("LCRS_DeletePreviousDiagnostic_1");
               m_index++;

               item2084Childs[m_index] = new ParameterMenuListItem("LCRS_SignalQuality_1");
               m_index++;

               // At index 4, the break comes after all parameters and before the image.
               item2084Childs[m_index] = new ColumnbreakMenuListItem(MenuListItemAttribute.Normal);
               m_index++;

               // Unlike the image names in the other providers, this reference has no parameter
               // segment: it is the page identifier followed by _Image.
               item2084Childs[m_index] = new ImageMenuListItem(MenuListItemAttribute.Normal, MenuListItemAttribute.ImageOnly, new DataObjectReferenceValue("DiagnosticsPage_988653483_1010250155_1_Image"));
            return item2084Childs;
        }
    }
}
