/*
 * Lists seven parameters ending in _1, then a column break and a centered image entry. It matches
 * the _2 provider entry for entry except for that ending and the image name.
 */
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    internal class Online_CurrentOutput_X_Page1_551403851_510302513_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            // In the array, the parameters come first, the break next and the image last. A new
            // array is made on each call, and the string names are not checked at compile time, so
            // edits here must be mirrored by hand in the _2 twin.
            return new MenuListItem[]
            {
            new ParameterMenuListItem("CO_InputSelector_1"),
            new ParameterMenuListItem("CO_OperatingMode_1"),
            new ParameterMenuListItem("CO_FixedValue_1"),
            new ParameterMenuListItem("CO_TauDamping_1"),
            new ParameterMenuListItem("CO_FailsafeMode_1"),
            new ParameterMenuListItem("CO_FailsafeValue_1"),
            new ParameterMenuListItem("CO_OutValue_1"),
            new ColumnbreakMenuListItem(columnbreakDisabledHorizontalLineBetweenColumns: 0),
            new ImageMenuListItem(imageSize: 0, attributes: MenuListItemAttribute.ALIGN_CENTER, imageDataObjectReferenceValue: new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("CurrentOutput_X_Page1_551403851_510302513_1_Image"))
            };
        }
    }
}
