/*
 * Returns six parameters for the table page, then a column break and a read-only image.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
	using global::CoDIA.Extension.EDDDataTypes.ListItem;
	using global::CoDIA.BasicDataTypes;

    #region GENERATED CODE
    internal class Online_LinearizationPage_Table_1018162598_1631399132_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
			// The order puts the edit mode and the selected point first, then the selected X
			// point, then the semiautomatic X value, then the selected Y point, and the active
			// table last. The one entry without the CT_ part sits between the X and Y point
			// entries.
			return new MenuListItem[]{
			
			new ParameterMenuListItem("LE_CT_EditMode_1")
			,
			new ParameterMenuListItem("LE_CT_SelPoint_1")
			,
			new ParameterMenuListItem("LE_CT_SelectedXpoint_1")
			,
			new ParameterMenuListItem("LE_SemiautomaticXValue_1")
			,
			new ParameterMenuListItem("LE_CT_SelectedYpoint_1")
			,
			new ParameterMenuListItem("LE_CT_ActTable_1")
			,
			new ColumnbreakMenuListItem(0)
			,
			new ImageMenuListItem(0, MenuListItemAttribute.READONLY, new DataObjectReferenceValue("LinearizationPage_Table_1018162598_1631399132_1_Image"))

			};
        }
    }
    #endregion
}
