/*
 * Returns a fixed menu layout of eight parameter entries, each name ending in _2, then a column
 * break and one centered image entry as the last element.
 */
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    /// <summary>
    /// Implements IEDDMenuItemsListProvider with no fields or state, so everything it provides is
    /// the array GetList returns.
    /// </summary>
    internal class Online_CurrentOutput2_Page2_519084924_1443181729_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            // Builds a new array on every call, so a caller that changes it does not affect later
            // calls. The names are plain strings the compiler never checks, so a misspelling still
            // builds.
            return new MenuListItem[]
            {
            new ParameterMenuListItem("CO_ZoomMode_2"),
            new ParameterMenuListItem("CO_Input04mA_2"),
            new ParameterMenuListItem("CO_Input20mA_2"),
            new ParameterMenuListItem("CO_MeasuringMode_2"),
            new ParameterMenuListItem("CO_AdjustMode_2"),
            new ParameterMenuListItem("CO_TrimValueHi_2"),
            new ParameterMenuListItem("CO_TrimValueLo_2"),
            new ParameterMenuListItem("CO_OutStatus_2"),
            new ColumnbreakMenuListItem(columnbreakDisabledHorizontalLineBetweenColumns: 0),
            new ImageMenuListItem(imageSize: 0, attributes: MenuListItemAttribute.ALIGN_CENTER, imageDataObjectReferenceValue: new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("CurrentOutput2_Page2_519084924_1443181729_1_Image"))
            };
        }
    }
}
