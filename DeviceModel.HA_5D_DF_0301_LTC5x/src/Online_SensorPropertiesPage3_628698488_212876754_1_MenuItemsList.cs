/*
 * Returns a menu list of five parameters ending in _1, then a column break and a centered image
 * entry.
 */
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    internal class Online_SensorPropertiesPage3_628698488_212876754_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            // Three CouplingEchoPosition and window entries come before the amplitude and
            // correction entries. The array is rebuilt on each call, and the names are strings the
            // compiler does not verify.
            return new MenuListItem[]
            {
            new ParameterMenuListItem("SB_CouplingEchoPosition_1"),
            new ParameterMenuListItem("SB_CouplingEchoWindowLeft_1"),
            new ParameterMenuListItem("SB_CouplingEchoWindowRight_1"),
            new ParameterMenuListItem("SB_MinCouplingEchoAmplitude_1"),
            new ParameterMenuListItem("SB_CouplingEchoCorrection_1"),
            new ColumnbreakMenuListItem(columnbreakDisabledHorizontalLineBetweenColumns: 0),
            new ImageMenuListItem(imageSize: 0, attributes: MenuListItemAttribute.ALIGN_CENTER, imageDataObjectReferenceValue: new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("SensorPropertiesPage3_628698488_212876754_1_Image"))
            };
        }
    }
}
