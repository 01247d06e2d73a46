/*
 * Returns one SIL_ read-back parameter, a column break and a read-only image for this page.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
	using global::CoDIA.Extension.EDDDataTypes.ListItem;
	using global::CoDIA.BasicDataTypes;

    #region GENERATED CODE
    internal class Online_SILSpecialProcessConditionConfirm_890049684_1522234352_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
			// The image reference repeats the class's name without "Online_" and adds "_Image".
			// Since it is a plain string, a mismatch is not caught at compile time.
			return new MenuListItem[]{
			
			new ParameterMenuListItem("SIL_ReadBackSBSpecProcConditionEnum_1")
			,
			new ColumnbreakMenuListItem(0)
			,
			new ImageMenuListItem(0, MenuListItemAttribute.READONLY, new DataObjectReferenceValue("SILSpecialProcessConditionConfirm_890049684_1522234352_1_Image"))

			};
        }
    }
    #endregion
}
