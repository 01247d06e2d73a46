/*
 * Returns a single SIL_ parameter, a character test string, followed by a column break and a
 * read-only image.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
	using global::CoDIA.Extension.EDDDataTypes.ListItem;
	using global::CoDIA.BasicDataTypes;

    #region GENERATED CODE
    internal class Online_SILSequenceCharCheck_1057172021_1522234352_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
			// Even with one parameter, the column break is kept before the image, as on the other
			// parameter pages.
			return new MenuListItem[]{
			
			new ParameterMenuListItem("SIL_CharacterTestString_1")
			,
			new ColumnbreakMenuListItem(0)
			,
			new ImageMenuListItem(0, MenuListItemAttribute.READONLY, new DataObjectReferenceValue("SILSequenceCharCheck_1057172021_1522234352_1_Image"))

			};
        }
    }
    #endregion
}
