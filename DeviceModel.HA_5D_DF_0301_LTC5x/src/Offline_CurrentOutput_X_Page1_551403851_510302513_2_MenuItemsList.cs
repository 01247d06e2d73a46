/*
 * Fills a nine-slot array with seven ParameterMenuListItem entries for identifiers ending in _2,
 * then a ColumnbreakMenuListItem and an inline ImageMenuListItem, and returns it; each call builds
 * everything anew. Entries keep the same order as the _1 list, CO_InputSelector_2 first and
 * CO_OutValue_2 last. The image reference follows the class name: the text after Offline_ and
 * before _MenuItemsList, plus _Image.
 */
using CoDIA.BasicDataTypes;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.BasicDataTypes;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using ZenbeFen.Components.CoDIA.DeviceModel;
using CoDIA.Extension.Frameworks.DataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    class Offline_CurrentOutput_X_Page1_551403851_510302513_2_MenuItemsList: IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            // Every index from 0 to 8 is assigned below, so no null slot is returned.
            MenuListItem[] menuListItemCollection = new MenuListItem[9];
            menuListItemCollection[0] = new ParameterMenuListItem("CO_InputSelector_2");
            menuListItemCollection[1] = new ParameterMenuListItem("CO_OperatingMode_2");
            menuListItemCollection[2] = new ParameterMenuListItem("CO_FixedValue_2");
            menuListItemCollection[3] = new ParameterMenuListItem("CO_TauDamping_2");
            menuListItemCollection[4] = new ParameterMenuListItem("CO_FailsafeMode_2");
            menuListItemCollection[5] = new ParameterMenuListItem("CO_FailsafeValue_2");
            menuListItemCollection[6] = new ParameterMenuListItem("CO_OutValue_2");
            menuListItemCollection[7] = new ColumnbreakMenuListItem(0);
            menuListItemCollection[8] = new ImageMenuListItem(
                0,
                MenuListItemAttribute.Inline,
                new DataObjectReferenceValue(
                    "CurrentOutput_X_Page1_551403851_510302513_2_Image"
                )
            );
            return menuListItemCollection;
        }
    }
}
