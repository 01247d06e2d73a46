/*
 * Builds a seven-item list whose five parameter entries all start with SB_ and contain
 * CouplingEcho, followed by a column break and an inline image; GetList creates the array and
 * every item afresh per call. The image reference is this class name without Offline_ and
 * _MenuItemsList, plus _Image.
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
    class Offline_SensorPropertiesPage3_628698488_212876754_1_MenuItemsList: IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            // Seven slots: 0-4 parameters, 5 the break, 6 the image.
            MenuListItem[] menuListItemCollection = new MenuListItem[7];
            menuListItemCollection[0] = new ParameterMenuListItem("SB_CouplingEchoPosition_1");
            menuListItemCollection[1] = new ParameterMenuListItem("SB_CouplingEchoWindowLeft_1");
            menuListItemCollection[2] = new ParameterMenuListItem("SB_CouplingEchoWindowRight_1");
            menuListItemCollection[3] = new ParameterMenuListItem("SB_MinCouplingEchoAmplitude_1");
            menuListItemCollection[4] = new ParameterMenuListItem("SB_CouplingEchoCorrection_1");
            menuListItemCollection[5] = new ColumnbreakMenuListItem(0);
            menuListItemCollection[6] = new ImageMenuListItem(
                0,
                MenuListItemAttribute.Inline,
                new DataObjectReferenceValue(
                    "SensorPropertiesPage3_628698488_212876754_1_Image"
                )
            );
            return menuListItemCollection;
        }
    }
}
