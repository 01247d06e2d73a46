/*
 * Builds the 23-entry child list of one menu page for IEDDMenuItemsListProvider. The list has
 * seven parameter entries, then one column-break entry, then fifteen image-only entries, each
 * pointing at a data object by reference name. Several parameter names recur across image
 * references with different suffixes, so images outnumber parameters. GetList keeps no state: each
 * call allocates a new array and fills it with a running index from 0 to 22.
 */
using CoDIA.Extension.DataTypes;
using CoDIA.Extension.Frameworks.DataObjects.DataObjects;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.Interfaces;
using CoDIA.Infrastructure;
using CoDIA.Services;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.BasicDataTypes;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_D3_0101_LCR20
{
    class Offline_AdvancedSetupPage2_45259456_1939043483_1_MenuItemsList:IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            // Menu-item 'AdvancedSetup'
               var item5Childs = new MenuListItem[23];
               // m_index is incremented after every assignment except the last, so it ends at 22,
               // the last valid slot.
               int m_index = 0;

               // Parameter entries are referenced only by string identifier. The order here is the
               // order the caller receives, and it differs from the order of the images below.
               item5Childs[m_index] = new ParameterMenuListItem("LCRS_EvaluationSensitivity_1");
               m_index++;

               item5Childs[m_index] = new ParameterMenuListItem("LCRS_ChangingVelocity_1");
               m_index++;

               item5Childs[m_index] = new ParameterMenuListItem("LCRS_FirstEchoSensitivityCtrl_1");
               m_index++;

               item5Childs[m_index] = new ParameterMenuListItem("LE_OutputMode_1");
               m_index++;

               item5Childs[m_index] = new ParameterMenuListItem("LCRS_HighBlockDistance_1");
               m_index++;

               item5Childs[m_index] = new ParameterMenuListItem("LE_LevCorrOffs_1");
               m_index++;

               item5Childs[m_index] = new ParameterMenuListItem("LCRS_EvaluationDistance_1");
               m_index++;

               // The column break sits at index 7, after all seven parameters and before every
               // image entry. Moving it changes which entries fall on each side of it.
               item5Childs[m_index] = new ColumnbreakMenuListItem(MenuListItemAttribute.Normal);
               m_index++;

               // Each image entry passes the Normal and ImageOnly attributes plus a
               // DataObjectReferenceValue. Its name joins the page identifier, a parameter
               // segment, Instance_1 and, for some, a variant suffix. The three single references
               // come first, at indices 8 to 10.
               item5Childs[m_index] = new ImageMenuListItem(MenuListItemAttribute.Normal, MenuListItemAttribute.ImageOnly, new DataObjectReferenceValue("AdvancedSetupPage2_45259456_1939043483_1_EvaluationDistance_Instance_1_Image"));
               m_index++;

               item5Childs[m_index] = new ImageMenuListItem(MenuListItemAttribute.Normal, MenuListItemAttribute.ImageOnly, new DataObjectReferenceValue("AdvancedSetupPage2_45259456_1939043483_1_HighBlockDistance_Instance_1_Image"));
               m_index++;

               item5Childs[m_index] = new ImageMenuListItem(MenuListItemAttribute.Normal, MenuListItemAttribute.ImageOnly, new DataObjectReferenceValue("AdvancedSetupPage2_45259456_1939043483_1_LevCorrOffs_Instance_1_Image"));
               m_index++;

               // Indices 11 to 14 share the ChangingVelocity_Instance_1 stem, with the suffixes
               // fastVelocity, NoFilter, slowVelocity and standardVelocity.
               item5Childs[m_index] = new ImageMenuListItem(MenuListItemAttribute.Normal, MenuListItemAttribute.ImageOnly, new DataObjectReferenceValue("AdvancedSetupPage2_45259456_1939043483_1_ChangingVelocity_Instance_1_fastVelocity_Image"));
               m_index++;

               item5Childs[m_index] = new ImageMenuListItem(MenuListItemAttribute.Normal, MenuListItemAttribute.ImageOnly, new DataObjectReferenceValue("AdvancedSetupPage2_45259456_1939043483_1_ChangingVelocity_Instance_1_NoFilter_Image"));
               m_index++;

               item5Childs[m_index] = new ImageMenuListItem(MenuListItemAttribute.Normal, MenuListItemAttribute.ImageOnly, new DataObjectReferenceValue("AdvancedSetupPage2_45259456_1939043483_1_ChangingVelocity_Instance_1_slowVelocity_Image"));
               m_index++;

               item5Childs[m_index] = new ImageMenuListItem(MenuListItemAttribute.Normal, MenuListItemAttribute.ImageOnly, new DataObjectReferenceValue("AdvancedSetupPage2_45259456_1939043483_1_ChangingVelocity_Instance_1_standardVelocity_Image"));
               m_index++;

               // The EvaluationSensitivity and FirstEchoSensitivityCtrl groups each hold three
               // references with the suffixes LHHigh, LHLow and LHMedium, at indices 15 to 17 and
               // 18 to 20.
               item5Childs[m_index] = new ImageMenuListItem(MenuListItemAttribute.Normal, MenuListItemAttribute.ImageOnly, new DataObjectReferenceValue("AdvancedSetupPage2_45259456_1939043483_1_EvaluationSensitivity_Instance_1_LHHigh_Image"));
               m_index++;

               item5Childs[m_index] = new ImageMenuListItem(MenuListItemAttribute.Normal, MenuListItemAttribute.ImageOnly, new DataObjectReferenceValue("AdvancedSetupPage2_45259456_1939043483_1_EvaluationSensitivity_Instance_1_LHLow_Image"));
               m_index++;

               item5Childs[m_index] = new ImageMenuListItem(MenuListItemAttribute.Normal, MenuListItemAttribute.ImageOnly, new DataObjectReferenceValue("AdvancedSetupPage2_45259456_1939043483_1_EvaluationSensitivity_Instance_1_LHMedium_Image"));
               m_index++;

               item5Childs[m_index] = new ImageMenuListItem(MenuListItemAttribute.Normal, MenuListItemAttribute.ImageOnly, new DataObjectReferenceValue("AdvancedSetupPage2_45259456_1939043483_1_FirstEchoSensitivityCtrl_Instance_1_LHHigh_Image"));
               m_index++;

               item5Childs[m_index] = new ImageMenuListItem(MenuListItemAttribute.Normal, MenuListItemAttribute.ImageOnly, new DataObjectReferenceValue("AdvancedSetupPage2_45259456_1939043483_1_FirstEchoSensitivityCtrl_Instance_1_LHLow_Image"));
               m_index++;

               item5Childs[m_index] = new ImageMenuListItem(MenuListItemAttribute.Normal, MenuListItemAttribute.ImageOnly, new DataObjectReferenceValue("AdvancedSetupPage2_45259456_1939043483_1_FirstEchoSensitivityCtrl_Instance_1_LHMedium_Image"));
               m_index++;

               // The OutputMode pair, with Level and Ullage suffixes, fills indices 21 and 22.
               item5Childs[m_index] = new ImageMenuListItem(MenuListItemAttribute.Normal, MenuListItemAttribute.ImageOnly, new DataObjectReferenceValue("AdvancedSetupPage2_45259456_1939043483_1_OutputMode_Instance_1_Level_Image"));
               m_index++;

               // Index 22 is the last slot. No increment follows, and the array returns with every
               // slot filled.
               item5Childs[m_index] = new ImageMenuListItem(MenuListItemAttribute.Normal, MenuListItemAttribute.ImageOnly, new DataObjectReferenceValue("AdvancedSetupPage2_45259456_1939043483_1_OutputMode_Instance_1_Ullage_Image"));
            return item5Childs;
        }
    }
}
