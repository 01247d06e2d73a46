/*
 * Builds an eight-item menu list: six SB_ parameter entries, then a ColumnbreakMenuListItem and an
 * inline ImageMenuListItem referring to MappingExpertPage_658477805_1842375531_1_Image. Each call
 * to GetList allocates and fills a new array, so no state is shared between calls.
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
    class Offline_MappingExpertPage_658477805_1842375531_1_MenuItemsList: IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            // Eight slots: 0-5 parameters, 6 the break, 7 the image.
            MenuListItem[] menuListItemCollection = new MenuListItem[8];
            // The first two identifiers repeat those at indices 11 and 12 of the
            // InterfaceSetupPage list; the other four, from SB_DistanceSelectionCtrl_1 to
            // SB_MappingRecordingCtrl_1, appear in no other list among these.
            menuListItemCollection[0] = new ParameterMenuListItem("SB_FilteredDistance_1");
            menuListItemCollection[1] = new ParameterMenuListItem("SB_FilteredInterfaceDistance_1");
            menuListItemCollection[2] = new ParameterMenuListItem("SB_DistanceSelectionCtrl_1");
            menuListItemCollection[3] = new ParameterMenuListItem("SB_MapEndX_1");
            menuListItemCollection[4] = new ParameterMenuListItem("SB_MappingEndPointCtrl_1");
            menuListItemCollection[5] = new ParameterMenuListItem("SB_MappingRecordingCtrl_1");
            menuListItemCollection[6] = new ColumnbreakMenuListItem(0);
            menuListItemCollection[7] = new ImageMenuListItem(
                0,
                MenuListItemAttribute.Inline,
                new DataObjectReferenceValue("MappingExpertPage_658477805_1842375531_1_Image")
            );
            return menuListItemCollection;
        }
    }
}
