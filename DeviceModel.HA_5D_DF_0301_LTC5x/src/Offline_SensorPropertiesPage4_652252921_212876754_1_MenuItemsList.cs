/*
 * Builds a six-item list of four SB_ parameter entries, a column break and an inline image, the
 * last of the four SensorPropertiesPage lists. GetList builds a new array on each call, and the
 * order given here, from SB_InactiveLength_1 to SB_EnvelopeOffset_1, is the order of the returned
 * array.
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
    class Offline_SensorPropertiesPage4_652252921_212876754_1_MenuItemsList: IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            // Six slots: 0-3 parameters, 4 the break, 5 the image, matching the
            // LinPage_TableExpert list in shape though not in identifiers.
            MenuListItem[] menuListItemCollection = new MenuListItem[6];
            menuListItemCollection[0] = new ParameterMenuListItem("SB_InactiveLength_1");
            menuListItemCollection[1] = new ParameterMenuListItem(
                "SB_ReferenceEchoAmplitude_1"
            );
            menuListItemCollection[2] = new ParameterMenuListItem("SB_ReferenceEchoPosition_1");
            menuListItemCollection[3] = new ParameterMenuListItem("SB_EnvelopeOffset_1");
            menuListItemCollection[4] = new ColumnbreakMenuListItem(0);
            menuListItemCollection[5] = new ImageMenuListItem(
                0,
                MenuListItemAttribute.Inline,
                new DataObjectReferenceValue(
                    "SensorPropertiesPage4_652252921_212876754_1_Image"
                )
            );
            return menuListItemCollection;
        }
    }
}
