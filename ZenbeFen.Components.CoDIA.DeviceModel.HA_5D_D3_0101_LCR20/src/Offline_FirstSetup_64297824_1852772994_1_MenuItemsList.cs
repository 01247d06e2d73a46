/*
 * Builds the 16-entry child list of one setup page: seven parameter entries, a column break, then
 * eight image-only entries that reference data objects by name. Two image references share the
 * DistanceUnit_Instance_1 stem with Foot and Meter suffixes, so images outnumber parameters by
 * one. Each GetList call fills a new array with a running index, and no state is kept between
 * calls.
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
    class Offline_FirstSetup_64297824_1852772994_1_MenuItemsList:IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            // Menu-item 'First Setup'
               var item3Childs = new MenuListItem[16];
               int m_index = 0;

               item3Childs[m_index] = new ParameterMenuListItem("HO_LongTag_1");
               m_index++;

               item3Childs[m_index] = new ParameterMenuListItem("LE_DistanceUnit_1");
               m_index++;

               item3Childs[m_index] = new ParameterMenuListItem("LE_Empty_1");
               m_index++;

               item3Childs[m_index] = new ParameterMenuListItem("LE_Full_1");
               m_index++;

               // LCRS_Distance_Value_1 also appears in the Mapping provider's list. Each provider
               // creates its own ParameterMenuListItem for it, so editing one list leaves the
               // other unchanged.
               item3Childs[m_index] = new ParameterMenuListItem("LCRS_Distance_Value_1");
               m_index++;

               item3Childs[m_index] = new ParameterMenuListItem("LCRS_PrimLevOut_Value_1");
               m_index++;

               // LCRS_SignalQuality_1 is also listed on DiagnosticsPage, at index 3 there and
               // index 6 here.
               item3Childs[m_index] = new ParameterMenuListItem("LCRS_SignalQuality_1");
               m_index++;

               // Index 7 separates the parameter entries from the images.
               item3Childs[m_index] = new ColumnbreakMenuListItem(MenuListItemAttribute.Normal);
               m_index++;

               // Single images follow the break, ordered by parameter segment: Distance_Value,
               // Empty, Full, LongTag, PrimLevOut_Value, SignalQuality. This differs from the
               // parameter order above.
               item3Childs[m_index] = new ImageMenuListItem(MenuListItemAttribute.Normal, MenuListItemAttribute.ImageOnly, new DataObjectReferenceValue("FirstSetup_64297824_1852772994_1_Distance_Value_Instance_1_Image"));
               m_index++;

               item3Childs[m_index] = new ImageMenuListItem(MenuListItemAttribute.Normal, MenuListItemAttribute.ImageOnly, new DataObjectReferenceValue("FirstSetup_64297824_1852772994_1_Empty_Instance_1_Image"));
               m_index++;

               item3Childs[m_index] = new ImageMenuListItem(MenuListItemAttribute.Normal, MenuListItemAttribute.ImageOnly, new DataObjectReferenceValue("FirstSetup_64297824_1852772994_1_Full_Instance_1_Image"));
               m_index++;

               item3Childs[m_index] = new ImageMenuListItem(MenuListItemAttribute.Normal, MenuListItemAttribute.ImageOnly, new DataObjectReferenceValue("FirstSetup_64297824_1852772994_1_LongTag_Instance_1_Image"));
               m_index++;

               item3Childs[m_index] = new ImageMenuListItem(MenuListItemAttribute.Normal, MenuListItemAttribute.ImageOnly, new DataObjectReferenceValue("FirstSetup_64297824_1852772994_1_PrimLevOut_Value_Instance_1_Image"));
               m_index++;

               item3Childs[m_index] = new ImageMenuListItem(MenuListItemAttribute.Normal, MenuListItemAttribute.ImageOnly, new DataObjectReferenceValue("FirstSetup_64297824_1852772994_1_SignalQuality_Instance_1_Image"));
               m_index++;

               // Indices 14 and 15 give DistanceUnit one reference per suffix, Foot then Meter.
               item3Childs[m_index] = new ImageMenuListItem(MenuListItemAttribute.Normal, MenuListItemAttribute.ImageOnly, new DataObjectReferenceValue("FirstSetup_64297824_1852772994_1_DistanceUnit_Instance_1_Foot_Image"));
               m_index++;

               // Index 15 is the last slot, so m_index is not advanced before the return.
               item3Childs[m_index] = new ImageMenuListItem(MenuListItemAttribute.Normal, MenuListItemAttribute.ImageOnly, new DataObjectReferenceValue("FirstSetup_64297824_1852772994_1_DistanceUnit_Instance_1_Meter_Image"));
            return item3Childs;
        }
    }
}
