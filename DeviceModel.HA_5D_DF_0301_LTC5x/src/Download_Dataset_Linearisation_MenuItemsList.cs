/*
 * Supplies the fixed list of items for the Linearisation download dataset as ParameterMenuListItem
 * entries named by string. GetList is the only member and the class keeps no fields, so every call
 * yields the same 73 entries in the same order, and calls may come in any order. The list holds
 * nine scalar parameters, then the 32 X points, then the 32 Y points of the linearisation table,
 * each point named as array[index].element. SU_DecimalPlacesLength_1 and SU_Length_1 also appear
 * in the MakeItRun and Mapping lists, and LE_EmptyScale_1 and LE_CstLinType_1 in the MakeItRun
 * list, so one parameter can belong to several datasets.
 */
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    /// <summary>
    /// Item list of the Linearisation download dataset menu (Download_Dataset_Linearisation): the parameters whose
    /// DatasetAffinityAttribute mask has bit 8, the bit of this dataset. The masks give Restore bit 1, Clone 2,
    /// Setup 4 (as the Restore, Clone and Setup lists show), and by the order of the six datasets in Download_Root
    /// and its dependency Linearisation 8, MakeItRun 16 and Mapping 32 (the linearisation table points carry 15, the
    /// line mapping arrays 35).
    /// </summary>
    internal class Download_Dataset_Linearisation_MenuItemsList : IEDDMenuItemsListProvider
    {
        /// <summary>
        /// Builds a new array on each call, so a caller that changes the returned array or its
        /// slots does not affect what the next call returns. Items are plain string references: the
        /// compiler does not catch a misspelled name here, and what happens with it depends on the
        /// code that resolves the names. The Mapping list reaches its line mapping arrays through
        /// MenuMenuListItem entries, whereas this list names each table point as its own
        /// ParameterMenuListItem, one entry per array element.
        /// </summary>
        public MenuListItem[] GetList()
        {
            // Count check: 9 scalars + 32 X points (indices 0 to 31) + 32 Y points (indices 0 to
            // 31) = 73 items. The X and Y runs cover the same index range, so point i of one run
            // shares its index with point i of the other, and growing the table means adding
            // entries to both runs. The points' mask of 15 is 1+2+4+8, which includes bit 8, so
            // they belong in this list as well as in Restore, Clone and Setup.
            return new MenuListItem[]
            {
                new ParameterMenuListItem("LE_MaximumScale_1"),
                new ParameterMenuListItem("LE_Diameter_1"),
                new ParameterMenuListItem("LE_EmptyScale_1"),
                new ParameterMenuListItem("LE_CstLinType_1"),
                new ParameterMenuListItem("LE_CT_ActTable_1"),
                new ParameterMenuListItem("LE_CustomUnitText_1"),
                new ParameterMenuListItem("SU_DecimalPlacesLength_1"),
                new ParameterMenuListItem("SU_Length_1"),
                new ParameterMenuListItem("SU_LevelWithConversion_1"),
                new ParameterMenuListItem("LE_CT_X_Point_1[0].LE_CT_X_Point_1"),
                new ParameterMenuListItem("LE_CT_X_Point_1[1].LE_CT_X_Point_1"),
                new ParameterMenuListItem("LE_CT_X_Point_1[2].LE_CT_X_Point_1"),
                new ParameterMenuListItem("LE_CT_X_Point_1[3].LE_CT_X_Point_1"),
                new ParameterMenuListItem("LE_CT_X_Point_1[4].LE_CT_X_Point_1"),
                new ParameterMenuListItem("LE_CT_X_Point_1[5].LE_CT_X_Point_1"),
                new ParameterMenuListItem("LE_CT_X_Point_1[6].LE_CT_X_Point_1"),
                new ParameterMenuListItem("LE_CT_X_Point_1[7].LE_CT_X_Point_1"),
                new ParameterMenuListItem("LE_CT_X_Point_1[8].LE_CT_X_Point_1"),
                new ParameterMenuListItem("LE_CT_X_Point_1[9].LE_CT_X_Point_1"),
                new ParameterMenuListItem("LE_CT_X_Point_1[10].LE_CT_X_Point_1"),
                new ParameterMenuListItem("LE_CT_X_Point_1[11].LE_CT_X_Point_1"),
                new ParameterMenuListItem("LE_CT_X_Point_1[12].LE_CT_X_Point_1"),
                new ParameterMenuListItem("LE_CT_X_Point_1[13].LE_CT_X_Point_1"),
                new ParameterMenuListItem("LE_CT_X_Point_1[14].LE_CT_X_Point_1"),
                new ParameterMenuListItem("LE_CT_X_Point_1[15].LE_CT_X_Point_1"),
                new ParameterMenuListItem("LE_CT_X_Point_1[16].LE_CT_X_Point_1"),
                new ParameterMenuListItem("LE_CT_X_Point_1[17].LE_CT_X_Point_1"),
                new ParameterMenuListItem("LE_CT_X_Point_1[18].LE_CT_X_Point_1"),
                new ParameterMenuListItem("LE_CT_X_Point_1[19].LE_CT_X_Point_1"),
                new ParameterMenuListItem("LE_CT_X_Point_1[20].LE_CT_X_Point_1"),
                new ParameterMenuListItem("LE_CT_X_Point_1[21].LE_CT_X_Point_1"),
                new ParameterMenuListItem("LE_CT_X_Point_1[22].LE_CT_X_Point_1"),
                new ParameterMenuListItem("LE_CT_X_Point_1[23].LE_CT_X_Point_1"),
                new ParameterMenuListItem("LE_CT_X_Point_1[24].LE_CT_X_Point_1"),
                new ParameterMenuListItem("LE_CT_X_Point_1[25].LE_CT_X_Point_1"),
                new ParameterMenuListItem("LE_CT_X_Point_1[26].LE_CT_X_Point_1"),
                new ParameterMenuListItem("LE_CT_X_Point_1[27].LE_CT_X_Point_1"),
                new ParameterMenuListItem("LE_CT_X_Point_1[28].LE_CT_X_Point_1"),
                new ParameterMenuListItem("LE_CT_X_Point_1[29].LE_CT_X_Point_1"),
                new ParameterMenuListItem("LE_CT_X_Point_1[30].LE_CT_X_Point_1"),
                new ParameterMenuListItem("LE_CT_X_Point_1[31].LE_CT_X_Point_1"),
                new ParameterMenuListItem("LE_CT_Y_Point_1[0].LE_CT_Y_Point_1"),
                new ParameterMenuListItem("LE_CT_Y_Point_1[1].LE_CT_Y_Point_1"),
                new ParameterMenuListItem("LE_CT_Y_Point_1[2].LE_CT_Y_Point_1"),
                new ParameterMenuListItem("LE_CT_Y_Point_1[3].LE_CT_Y_Point_1"),
                new ParameterMenuListItem("LE_CT_Y_Point_1[4].LE_CT_Y_Point_1"),
                new ParameterMenuListItem("LE_CT_Y_Point_1[5].LE_CT_Y_Point_1"),
                new ParameterMenuListItem("LE_CT_Y_Point_1[6].LE_CT_Y_Point_1"),
                new ParameterMenuListItem("LE_CT_Y_Point_1[7].LE_CT_Y_Point_1"),
                new ParameterMenuListItem("LE_CT_Y_Point_1[8].LE_CT_Y_Point_1"),
                new ParameterMenuListItem("LE_CT_Y_Point_1[9].LE_CT_Y_Point_1"),
                new ParameterMenuListItem("LE_CT_Y_Point_1[10].LE_CT_Y_Point_1"),
                new ParameterMenuListItem("LE_CT_Y_Point_1[11].LE_CT_Y_Point_1"),
                new ParameterMenuListItem("LE_CT_Y_Point_1[12].LE_CT_Y_Point_1"),
                new ParameterMenuListItem("LE_CT_Y_Point_1[13].LE_CT_Y_Point_1"),
                new ParameterMenuListItem("LE_CT_Y_Point_1[14].LE_CT_Y_Point_1"),
                new ParameterMenuListItem("LE_CT_Y_Point_1[15].LE_CT_Y_Point_1"),
                new ParameterMenuListItem("LE_CT_Y_Point_1[16].LE_CT_Y_Point_1"),
                new ParameterMenuListItem("LE_CT_Y_Point_1[17].LE_CT_Y_Point_1"),
                new ParameterMenuListItem("LE_CT_Y_Point_1[18].LE_CT_Y_Point_1"),
                new ParameterMenuListItem("LE_CT_Y_Point_1[19].LE_CT_Y_Point_1"),
                new ParameterMenuListItem("LE_CT_Y_Point_1[20].LE_CT_Y_Point_1"),
                new ParameterMenuListItem("LE_CT_Y_Point_1[21].LE_CT_Y_Point_1"),
                new ParameterMenuListItem("LE_CT_Y_Point_1[22].LE_CT_Y_Point_1"),
                new ParameterMenuListItem("LE_CT_Y_Point_1[23].LE_CT_Y_Point_1"),
                new ParameterMenuListItem("LE_CT_Y_Point_1[24].LE_CT_Y_Point_1"),
                new ParameterMenuListItem("LE_CT_Y_Point_1[25].LE_CT_Y_Point_1"),
                new ParameterMenuListItem("LE_CT_Y_Point_1[26].LE_CT_Y_Point_1"),
                new ParameterMenuListItem("LE_CT_Y_Point_1[27].LE_CT_Y_Point_1"),
                new ParameterMenuListItem("LE_CT_Y_Point_1[28].LE_CT_Y_Point_1"),
                new ParameterMenuListItem("LE_CT_Y_Point_1[29].LE_CT_Y_Point_1"),
                new ParameterMenuListItem("LE_CT_Y_Point_1[30].LE_CT_Y_Point_1"),
                new ParameterMenuListItem("LE_CT_Y_Point_1[31].LE_CT_Y_Point_1"),
            };
        }
    }
}
