/*
 * Builds the ten-entry child list of one page: three parameter entries, a column break, and six
 * image-only entries that reference data objects by name. Four of the images share a
 * DistanceSelectionControl_Instance_1 stem, a segment that matches none of the three parameter
 * identifiers before the break. GetList returns a new array on every call.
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
    class Offline_Mapping_17603004_1852772994_1_MenuItemsList:IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            // Menu-item 'Mapping'
               var item2Childs = new MenuListItem[10];
               int m_index = 0;

               item2Childs[m_index] = new ParameterMenuListItem("LCRS_Mapping_EndPointCtrl_1");
               m_index++;

               item2Childs[m_index] = new ParameterMenuListItem("LCRS_Map_EndX_1");
               m_index++;

               // LCRS_Distance_Value_1 is also listed by the FirstSetup provider, and each list
               // holds its own item object for it.
               item2Childs[m_index] = new ParameterMenuListItem("LCRS_Distance_Value_1");
               m_index++;

               // The break at index 3 divides the three parameters from the six images.
               item2Childs[m_index] = new ColumnbreakMenuListItem(MenuListItemAttribute.Normal);
               m_index++;

               // The two single references come first: Map_EndX at index 4, then
               // Mapping_EndPointCtrl at index 5.
               item2Childs[m_index] = new ImageMenuListItem(MenuListItemAttribute.Normal, MenuListItemAttribute.ImageOnly, new DataObjectReferenceValue("Mapping_17603004_1852772994_1_Map_EndX_Instance_1_Image"));
               m_index++;

               item2Childs[m_index] = new ImageMenuListItem(MenuListItemAttribute.Normal, MenuListItemAttribute.ImageOnly, new DataObjectReferenceValue("Mapping_17603004_1852772994_1_Mapping_EndPointCtrl_Instance_1_Image"));
               m_index++;

               // Indices 6 to 9 are the four DistanceSelectionControl variants. Each suffix is
               // passed exactly as written inside the reference name.
               item2Childs[m_index] = new ImageMenuListItem(MenuListItemAttribute.Normal, MenuListItemAttribute.ImageOnly, new DataObjectReferenceValue("Mapping_17603004_1852772994_1_DistanceSelectionControl_Instance_1_DistanceUnkown_Image"));
               m_index++;

               item2Childs[m_index] = new ImageMenuListItem(MenuListItemAttribute.Normal, MenuListItemAttribute.ImageOnly, new DataObjectReferenceValue("Mapping_17603004_1852772994_1_DistanceSelectionControl_Instance_1_DistOK_Image"));
               m_index++;

               item2Childs[m_index] = new ImageMenuListItem(MenuListItemAttribute.Normal, MenuListItemAttribute.ImageOnly, new DataObjectReferenceValue("Mapping_17603004_1852772994_1_DistanceSelectionControl_Instance_1_FactoryMap_Image"));
               m_index++;

               item2Childs[m_index] = new ImageMenuListItem(MenuListItemAttribute.Normal, MenuListItemAttribute.ImageOnly, new DataObjectReferenceValue("Mapping_17603004_1852772994_1_DistanceSelectionControl_Instance_1_ManualMapping_Image"));
            return item2Childs;
        }
    }
}
