/*
 * Lists seven parameters ending in _2, then a column break and a centered image entry. It matches
 * the _1 provider entry for entry except for that ending and the image name.
 */
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    internal class Online_CurrentOutput_X_Page1_551403851_510302513_2_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            // In the array, the parameters come first, the break next and the image last. A new
            // array is made on each call, and the string names are not checked at compile time, so
            // edits here must be mirrored by hand in the _1 twin.
            return new MenuListItem[]
            {
            new ParameterMenuListItem("CO_InputSelector_2"),
            new ParameterMenuListItem("CO_OperatingMode_2"),
            new ParameterMenuListItem("CO_FixedValue_2"),
            new ParameterMenuListItem("CO_TauDamping_2"),
            new ParameterMenuListItem("CO_FailsafeMode_2"),
            new ParameterMenuListItem("CO_FailsafeValue_2"),
            new ParameterMenuListItem("CO_OutValue_2"),
            new ColumnbreakMenuListItem(columnbreakDisabledHorizontalLineBetweenColumns: 0),
            new ImageMenuListItem(imageSize: 0, attributes: MenuListItemAttribute.ALIGN_CENTER, imageDataObjectReferenceValue: new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("CurrentOutput_X_Page1_551403851_510302513_2_Image"))
            };
        }
    }
}
