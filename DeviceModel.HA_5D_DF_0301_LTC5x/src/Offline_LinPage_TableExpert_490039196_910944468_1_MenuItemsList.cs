/*
 * Builds a six-item list of four LE_ parameter entries, a column break and an inline image,
 * returned as a new array per call. The order runs LE_CT_EditMode_1, LE_CT_SelPoint_1,
 * LE_SemiautomaticXValue_1, LE_CT_ActTable_1, so LE_SemiautomaticXValue_1 sits between the LE_CT_
 * entries rather than after them.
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
    class Offline_LinPage_TableExpert_490039196_910944468_1_MenuItemsList: IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            // Six slots: 0-3 parameters, 4 the break, 5 the image, the same shape as the
            // CurrentOutput2 page list.
            MenuListItem[] menuListItemCollection = new MenuListItem[6];
            menuListItemCollection[0] = new ParameterMenuListItem("LE_CT_EditMode_1");
            menuListItemCollection[1] = new ParameterMenuListItem("LE_CT_SelPoint_1");
            menuListItemCollection[2] = new ParameterMenuListItem("LE_SemiautomaticXValue_1");
            menuListItemCollection[3] = new ParameterMenuListItem("LE_CT_ActTable_1");
            menuListItemCollection[4] = new ColumnbreakMenuListItem(0);
            menuListItemCollection[5] = new ImageMenuListItem(
                0,
                MenuListItemAttribute.Inline,
                new DataObjectReferenceValue("LinPage_TableExpert_490039196_910944468_1_Image")
            );
            return menuListItemCollection;
        }
    }
}
