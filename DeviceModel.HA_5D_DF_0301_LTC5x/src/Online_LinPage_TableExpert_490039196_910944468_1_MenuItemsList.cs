/*
 * Returns a menu list of six parameters ending in _1, then a column break and a centered image
 * entry.
 */
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    internal class Online_LinPage_TableExpert_490039196_910944468_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            // Five of the parameters carry the LE_CT_ prefix. LE_SemiautomaticXValue_1 sits
            // between the selected X and selected Y point entries, so a reorder must keep it there
            // to keep that sequence.
            return new MenuListItem[]
            {
            new ParameterMenuListItem("LE_CT_EditMode_1"),
            new ParameterMenuListItem("LE_CT_SelPoint_1"),
            new ParameterMenuListItem("LE_CT_SelectedXpoint_1"),
            new ParameterMenuListItem("LE_SemiautomaticXValue_1"),
            new ParameterMenuListItem("LE_CT_SelectedYpoint_1"),
            new ParameterMenuListItem("LE_CT_ActTable_1"),
            new ColumnbreakMenuListItem(columnbreakDisabledHorizontalLineBetweenColumns: 0),
            new ImageMenuListItem(imageSize: 0, attributes: MenuListItemAttribute.ALIGN_CENTER, imageDataObjectReferenceValue: new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("LinPage_TableExpert_490039196_910944468_1_Image"))
            };
        }
    }
}
