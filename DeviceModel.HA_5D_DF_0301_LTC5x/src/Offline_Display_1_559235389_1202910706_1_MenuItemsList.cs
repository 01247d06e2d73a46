/*
 * Builds a twelve-item menu list: two leading parameter entries, four
 * DISP_InputSelector/DISP_DecimalPlaces pairs numbered 01 to 04, then a column break and an inline
 * image. GetList returns a new array on each call.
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
    class Offline_Display_1_559235389_1202910706_1_MenuItemsList: IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            // Twelve slots: 0-1 the leading parameters, 2-9 the four pairs, 10 the break, 11 the
            // image.
            MenuListItem[] menuListItemCollection = new MenuListItem[12];
            menuListItemCollection[0] = new ParameterMenuListItem("DISP_Language_1");
            menuListItemCollection[1] = new ParameterMenuListItem("DISP_MainMeasFormat_1");
            // Each selector is followed directly by the DISP_DecimalPlaces entry with the same
            // two-digit number, e.g. index 2 DISP_InputSelector01_1 then index 3
            // DISP_DecimalPlaces01_1; a fifth pair would need two more slots and move the break to
            // index 12.
            menuListItemCollection[2] = new ParameterMenuListItem("DISP_InputSelector01_1");
            menuListItemCollection[3] = new ParameterMenuListItem("DISP_DecimalPlaces01_1");
            menuListItemCollection[4] = new ParameterMenuListItem("DISP_InputSelector02_1");
            menuListItemCollection[5] = new ParameterMenuListItem("DISP_DecimalPlaces02_1");
            menuListItemCollection[6] = new ParameterMenuListItem("DISP_InputSelector03_1");
            menuListItemCollection[7] = new ParameterMenuListItem("DISP_DecimalPlaces03_1");
            menuListItemCollection[8] = new ParameterMenuListItem("DISP_InputSelector04_1");
            menuListItemCollection[9] = new ParameterMenuListItem("DISP_DecimalPlaces04_1");
            menuListItemCollection[10] = new ColumnbreakMenuListItem(0);
            menuListItemCollection[11] = new ImageMenuListItem(
                0,
                MenuListItemAttribute.Inline,
                new DataObjectReferenceValue("Display_1_559235389_1202910706_1_Image")
            );
            return menuListItemCollection;
        }
    }
}
