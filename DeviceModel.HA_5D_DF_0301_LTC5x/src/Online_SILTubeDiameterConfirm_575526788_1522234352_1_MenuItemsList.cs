/*
 * Returns a three-entry menu list: one parameter, SIL_ReadBackSBTubeDiameter_1, then a column
 * break and a centered image entry.
 */
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    internal class Online_SILTubeDiameterConfirm_575526788_1522234352_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            // The array is rebuilt on each call. The parameter name is a plain string, so the
            // compiler does not check it against any definition.
            return new MenuListItem[]
            {
            new ParameterMenuListItem("SIL_ReadBackSBTubeDiameter_1"),
            new ColumnbreakMenuListItem(columnbreakDisabledHorizontalLineBetweenColumns: 0),
            new ImageMenuListItem(imageSize: 0, attributes: MenuListItemAttribute.ALIGN_CENTER, imageDataObjectReferenceValue: new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("SILTubeDiameterConfirm_575526788_1522234352_1_Image"))
            };
        }
    }
}
