/*
 * Builds the longest list here: fourteen ParameterMenuListItem entries, a ColumnbreakMenuListItem
 * and an inline ImageMenuListItem, all in a fresh sixteen-slot array per call. The parameters come
 * in three runs by prefix: seven SB_ identifiers, four LE_ identifiers, then three more SB_ ones.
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
    class Offline_InterfaceSetupPage_556967903_1121424190_1_MenuItemsList: IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            // Sixteen slots: 0-13 parameters, 14 the break, 15 the image; the break index equals
            // the parameter count, so inserting a parameter shifts both trailing entries up by
            // one.
            MenuListItem[] menuListItemCollection = new MenuListItem[16];
            menuListItemCollection[0] = new ParameterMenuListItem("SB_TankType_1");
            menuListItemCollection[1] = new ParameterMenuListItem("SB_TubeDiameter_1");
            menuListItemCollection[2] = new ParameterMenuListItem("SB_BinType_1");
            menuListItemCollection[3] = new ParameterMenuListItem("SB_TankFullnessProperty_1");
            menuListItemCollection[4] = new ParameterMenuListItem("SB_UpperRestrictedArea_1");
            menuListItemCollection[5] = new ParameterMenuListItem("SB_UpperMediumFixDC_1");
            menuListItemCollection[6] = new ParameterMenuListItem("SB_MediumGroup_1");
            // Indices 7-10 hold the LE_ identifiers, between the two SB_ runs.
            menuListItemCollection[7] = new ParameterMenuListItem("LE_Empty_1");
            menuListItemCollection[8] = new ParameterMenuListItem("LE_Full_1");
            menuListItemCollection[9] = new ParameterMenuListItem("LE_PrimLevOut_Val_1");
            menuListItemCollection[10] = new ParameterMenuListItem("LE_ScndLevOut_Val_1");
            // SB_FilteredDistance_1 and SB_FilteredInterfaceDistance_1 also head the
            // MappingExpertPage list; each list creates its own ParameterMenuListItem for them, so
            // one identifier can appear in several lists.
            menuListItemCollection[11] = new ParameterMenuListItem("SB_FilteredDistance_1");
            menuListItemCollection[12] = new ParameterMenuListItem("SB_FilteredInterfaceDistance_1");
            menuListItemCollection[13] = new ParameterMenuListItem("SB_MeasurementQuality_1");
            menuListItemCollection[14] = new ColumnbreakMenuListItem(0);
            menuListItemCollection[15] = new ImageMenuListItem(
                0,
                MenuListItemAttribute.Inline,
                new DataObjectReferenceValue("InterfaceSetupPage_556967903_1121424190_1_Image")
            );
            return menuListItemCollection;
        }
    }
}
