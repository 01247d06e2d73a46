/*
 * Returns a three-entry menu list: one parameter, STD_SetWriteProtection_1, then a column break
 * and a centered image entry.
 */
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    internal class Online_SILSequencePage_606486446_1522234352_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            // Even with a single parameter, the break and the image follow it, giving the same
            // parameters, break, image order used by the other multi-entry lists here.
            return new MenuListItem[]
            {
            new ParameterMenuListItem("STD_SetWriteProtection_1"),
            new ColumnbreakMenuListItem(columnbreakDisabledHorizontalLineBetweenColumns: 0),
            new ImageMenuListItem(imageSize: 0, attributes: MenuListItemAttribute.ALIGN_CENTER, imageDataObjectReferenceValue: new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("SILSequencePage_606486446_1522234352_1_Image"))
            };
        }
    }
}
