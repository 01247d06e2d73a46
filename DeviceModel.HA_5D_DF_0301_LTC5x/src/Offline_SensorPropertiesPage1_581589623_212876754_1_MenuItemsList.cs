/*
 * Builds the first of four SensorPropertiesPage lists, which share the number group 212876754 in
 * their class names and the same layout: SB_ parameters, then a column break, then an inline
 * image. GetList returns a newly built array each time.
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
    class Offline_SensorPropertiesPage1_581589623_212876754_1_MenuItemsList: IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            // Five slots: 0-2 parameters, 3 the break, 4 the image; in every page list here that
            // has a break, it sits right after the last parameter, so its index equals the
            // parameter count, here 3.
            MenuListItem[] menuListItemCollection = new MenuListItem[5];
            menuListItemCollection[0] = new ParameterMenuListItem("SB_PresentProbeLengthDrag_1");
            menuListItemCollection[1] = new ParameterMenuListItem("SB_SensorModuleType_1");
            menuListItemCollection[2] = new ParameterMenuListItem("SB_AntennaProbeType_1");
            menuListItemCollection[3] = new ColumnbreakMenuListItem(0);
            menuListItemCollection[4] = new ImageMenuListItem(
                0,
                MenuListItemAttribute.Inline,
                new DataObjectReferenceValue(
                    "SensorPropertiesPage1_581589623_212876754_1_Image"
                )
            );
            return menuListItemCollection;
        }
    }
}
