/*
 * Builds a nine-item list of seven SB_ parameter entries, a column break and an inline image, in a
 * fresh array on each call. It is the largest of the four SensorPropertiesPage lists, with
 * identifiers in this order: SB_MicroFactor_1, then three SB_Signal entries, then three
 * SB_ZeroDistance entries.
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
    class Offline_SensorPropertiesPage2_605144056_212876754_1_MenuItemsList: IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            // Nine slots: 0-6 parameters, 7 the break, 8 the image; e.g. adding an eighth
            // parameter would mean length 10, the break at 8 and the image at 9.
            MenuListItem[] menuListItemCollection = new MenuListItem[9];
            menuListItemCollection[0] = new ParameterMenuListItem("SB_MicroFactor_1");
            menuListItemCollection[1] = new ParameterMenuListItem("SB_SignalNear_1");
            menuListItemCollection[2] = new ParameterMenuListItem(
                "SB_SignalAttenuationConst_1"
            );
            menuListItemCollection[3] = new ParameterMenuListItem("SB_SignalFar_1");
            menuListItemCollection[4] = new ParameterMenuListItem("SB_ZeroDistanceAntenna_1");
            menuListItemCollection[5] = new ParameterMenuListItem("SB_ZeroDistanceCable_1");
            menuListItemCollection[6] = new ParameterMenuListItem(
                "SB_ZeroDistanceElectronicModule_1"
            );
            menuListItemCollection[7] = new ColumnbreakMenuListItem(0);
            menuListItemCollection[8] = new ImageMenuListItem(
                0,
                MenuListItemAttribute.Inline,
                new DataObjectReferenceValue(
                    "SensorPropertiesPage2_605144056_212876754_1_Image"
                )
            );
            return menuListItemCollection;
        }
    }
}
