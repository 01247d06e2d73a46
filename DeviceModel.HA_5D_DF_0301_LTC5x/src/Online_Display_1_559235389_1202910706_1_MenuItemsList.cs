/*
 * Returns a menu list of ten parameters ending in _1, followed by a column break and a centered
 * image entry.
 */
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    internal class Online_Display_1_559235389_1202910706_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            // After the two leading entries, the parameters come in pairs: an InputSelector
            // followed by a DecimalPlaces with the same two-digit number, 01 through 04. A new
            // pair belongs before the column break to stay in that run, and both of its strings
            // must carry the same number, since nothing in the code enforces the pairing.
            return new MenuListItem[]
            {
            new ParameterMenuListItem("DISP_Language_1"),
            new ParameterMenuListItem("DISP_MainMeasFormat_1"),
            new ParameterMenuListItem("DISP_InputSelector01_1"),
            new ParameterMenuListItem("DISP_DecimalPlaces01_1"),
            new ParameterMenuListItem("DISP_InputSelector02_1"),
            new ParameterMenuListItem("DISP_DecimalPlaces02_1"),
            new ParameterMenuListItem("DISP_InputSelector03_1"),
            new ParameterMenuListItem("DISP_DecimalPlaces03_1"),
            new ParameterMenuListItem("DISP_InputSelector04_1"),
            new ParameterMenuListItem("DISP_DecimalPlaces04_1"),
            new ColumnbreakMenuListItem(columnbreakDisabledHorizontalLineBetweenColumns: 0),
            new ImageMenuListItem(imageSize: 0, attributes: MenuListItemAttribute.ALIGN_CENTER, imageDataObjectReferenceValue: new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("Display_1_559235389_1202910706_1_Image"))
            };
        }
    }
}
