/*
 * Builds a page list that mixes item kinds: a MenuMenuListItem, one parameter entry, a column
 * break and an inline image. The MenuMenuListItem's name matches the class
 * Offline_Record_DebugBatch_427441438_683945101_1_MenuItemsList without its suffix, and that list
 * holds the three SB_Debug parameter entries.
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
    class Offline_DebugPage_683945101_1328023561_1_MenuItemsList: IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            // Four slots: 0 the menu reference, 1 the parameter, 2 the break, 3 the image.
            MenuListItem[] menuListItemCollection = new MenuListItem[4];
            menuListItemCollection[0] = new MenuMenuListItem(
                "Offline_Record_DebugBatch_427441438_683945101_1"
            );
            menuListItemCollection[1] = new ParameterMenuListItem("SB_DebugShortName_1");
            menuListItemCollection[2] = new ColumnbreakMenuListItem(0);
            menuListItemCollection[3] = new ImageMenuListItem(
                0,
                MenuListItemAttribute.Inline,
                new DataObjectReferenceValue("DebugPage_683945101_1328023561_1_Image")
            );
            return menuListItemCollection;
        }
    }
}
