/*
 * Supplies the fixed contents of a device's menu pages as arrays of list items. There is one
 * provider class per page, and each implements IEDDMenuItemsListProvider through a single GetList
 * method. Entries refer to other menus, parameters and images only by string identifier, so the
 * pages link into a tree by name. For example, the online root names Root_DiagnosticPage, and the
 * provider labelled as that page's content sets out the diagnostic categories. No state is shared
 * between providers, and every call builds a new array, so a caller can modify the result without
 * affecting later calls.
 */
using CoDIA.BasicDataTypes;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Infrastructure.Localization;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_D3_0101_LCR20
{
    #region Menus
    #region Content_others
    // content of  IdentificationAreaMenu_1433259642
    internal class OnlineIdentificationAreaMenuItemsList : IEDDMenuItemsListProvider
    {
        /// <summary>
        /// Builds the online identification area: two image submenus followed by the online
        /// parameter block. Each MenuMenuListItem holds only a page name. That string must match
        /// the target page exactly, because the compiler cannot check it.
        /// </summary>
        public MenuListItem[] GetList()
        {
            // item count: 3
            MenuListItem[] returnList = new MenuListItem[3];
            // The array was allocated for exactly three entries, so the count and the assignments
            // must change together. An extra assignment throws IndexOutOfRangeException, and a
            // missing one returns a null slot.
            returnList[0] = new MenuMenuListItem("IdentificationAreaMenuImageLeft");
            returnList[1] = new MenuMenuListItem("IdentificationAreaMenuImageRight");
            returnList[2] = new MenuMenuListItem("OnlineIdentificationAreaParameters");
            return returnList;
        }
    }
    // content of  IdentificationAreaMenu_1433259642
    internal class OfflineIdentificationAreaMenuItemsList : IEDDMenuItemsListProvider
    {
        /// <summary>
        /// Same shape as the online list. The only difference is the third entry, which names the
        /// offline parameter block. A change to either image submenu therefore usually belongs in
        /// both lists.
        /// </summary>
        public MenuListItem[] GetList()
        {
            // item count: 3
            MenuListItem[] returnList = new MenuListItem[3];
            returnList[0] = new MenuMenuListItem("IdentificationAreaMenuImageLeft");
            returnList[1] = new MenuMenuListItem("IdentificationAreaMenuImageRight");
            returnList[2] = new MenuMenuListItem("OfflineIdentificationAreaParameters");
            return returnList;
        }
    }
    // content of  IdentificationAreaMenuImageLeft_1740031740
    internal class IdentificationAreaMenuImageLeftItemsList : IEDDMenuItemsListProvider
    {
        /// <summary>
        /// Holds a single image entry, referred to by its identifier alone.
        /// </summary>
        public MenuListItem[] GetList()
        {
            // item count: 1
            MenuListItem[] returnList = new MenuListItem[1];
            returnList[0] = new ImageMenuListItem("AreaMenuImageLeft_1031338456_931197878_1_Image");
            return returnList;
        }
    }
    // content of  IdentificationAreaMenuImageRight_1127415560
    internal class IdentificationAreaMenuImageRightItemsList : IEDDMenuItemsListProvider
    {
        /// <summary>
        /// Mirror of the left image provider for the right-hand image. Both use the single-name
        /// ImageMenuListItem constructor rather than the three-argument form on the setup pages
        /// further down.
        /// </summary>
        public MenuListItem[] GetList()
        {
            // item count: 1
            MenuListItem[] returnList = new MenuListItem[1];
            returnList[0] = new ImageMenuListItem("AreaMenuImageRight_1472403945_931197878_1_Image");
            return returnList;
        }
    }
    // content of  OfflineIdentificationAreaParameters
    internal class OfflineIdentificationAreaParameterItemsList : IEDDMenuItemsListProvider
    {
        /// <summary>
        /// Offline identification parameters, arranged as three groups separated by breaks: device
        /// name, tag and event category; output value and distance; then signal quality. Six
        /// parameters plus two column breaks give the eight slots allocated.
        /// </summary>
        public MenuListItem[] GetList()
        {
            // item count: 8
            MenuListItem[] returnList = new MenuListItem[8];
            returnList[0] = new ParameterMenuListItem("STD_ENPDeviceName_1");
            returnList[1] = new ParameterMenuListItem("HO_LongTag_1");
            returnList[2] = new ParameterMenuListItem("LCRS_CurrentEventCategory_1");
            // In this list and its online twin, each column break receives its own array index as
            // argument (3 here, 6 below), while the other pages pass 0. If entries are inserted
            // before a break, this argument no longer equals the break's position unless it is
            // updated as well.
            returnList[3] = new ColumnbreakMenuListItem(3);
            returnList[4] = new ParameterMenuListItem("LE_CstOut_Val_1");
            returnList[5] = new ParameterMenuListItem("LCRS_Distance_Value_1");
            returnList[6] = new ColumnbreakMenuListItem(6);
            returnList[7] = new ParameterMenuListItem("LCRS_SignalQuality_1");
            return returnList;
        }
    }
    // content of  OnlineIdentificationAreaParameters
    internal class OnlineIdentificationAreaParameterItemsList : IEDDMenuItemsListProvider
    {
        /// <summary>
        /// Online version of the parameter block. It adds CO_OutValue_1 to the second group, so it
        /// needs nine slots instead of eight, and every later entry moves up one index.
        /// </summary>
        public MenuListItem[] GetList()
        {
            // item count: 9
            MenuListItem[] returnList = new MenuListItem[9];
            returnList[0] = new ParameterMenuListItem("STD_ENPDeviceName_1");
            returnList[1] = new ParameterMenuListItem("HO_LongTag_1");
            returnList[2] = new ParameterMenuListItem("LCRS_CurrentEventCategory_1");
            returnList[3] = new ColumnbreakMenuListItem(3);
            // This is the entry the offline list does not have. Removing it would bring the list
            // back to eight slots and move the second break to index 6.
            returnList[4] = new ParameterMenuListItem("CO_OutValue_1");
            returnList[5] = new ParameterMenuListItem("LE_CstOut_Val_1");
            returnList[6] = new ParameterMenuListItem("LCRS_Distance_Value_1");
            // The second break is at index 7 here, not 6, because of the extra output value
            // parameter before it, and its argument follows that position.
            returnList[7] = new ColumnbreakMenuListItem(7);
            returnList[8] = new ParameterMenuListItem("LCRS_SignalQuality_1");
            return returnList;
        }
    }
    // content of  Root_DiagnosticPage
    internal class Root_DiagnosticPage_MenuItemsList : IEDDMenuItemsListProvider
    {
        /// <summary>
        /// Top of the diagnostic page, in list order: a localized heading, the Ok page, five
        /// per-category pages, and a graph header menu. One string item plus seven menu references
        /// fill the eight slots.
        /// </summary>
        public MenuListItem[] GetList()
        {
            // item count: 8
            MenuListItem[] returnList = new MenuListItem[8];
            // The heading is a LocalizedString rather than a plain string. It is built from the
            // resource set name, the key InstrumentHealthStatus, an identifier, two literal texts
            // and an empty object array as its last argument.
            returnList[0] = new StringMenuListItem(0, new LocalizedString("DeviceModelResources", "InstrumentHealthStatus", "81818471-5e72-6876-8b5d-3fa161939ba4", "Instrument health status", "Diagnosis List", new object[0]));
            returnList[1] = new MenuMenuListItem("Root_DiagnosticPageOk");
            returnList[2] = new MenuMenuListItem("Root_DiagnosticPageContent_Failure");
            returnList[3] = new MenuMenuListItem("Root_DiagnosticPageContent_Check");
            returnList[4] = new MenuMenuListItem("Root_DiagnosticPageContent_OutOfSpec");
            returnList[5] = new MenuMenuListItem("Root_DiagnosticPageContent_Maintenance");
            returnList[6] = new MenuMenuListItem("Root_DiagnosticPageContent_NoEffect");
            // The graph header is listed after all the category pages, so it is last in the page's
            // list.
            returnList[7] = new MenuMenuListItem("NE107_header_DiagnosticGraph");
            return returnList;
        }
    }
    // content of  Root_DiagnosticPageOk
    internal class Root_DiagnosticPageOk_MenuItemsList : IEDDMenuItemsListProvider
    {
        /// <summary>
        /// The Ok page holds only its status image followed by a column break, with no parameters.
        /// The category pages below have four slots.
        /// </summary>
        public MenuListItem[] GetList()
        {
            // item count: 2
            MenuListItem[] returnList = new MenuListItem[2];
            returnList[0] = new ImageMenuListItem("FMCS_Ok_DiagnosticImage");
            // The break passes 0 like the other diagnostic pages, even though it sits at index 1.
            returnList[1] = new ColumnbreakMenuListItem(0);
            return returnList;
        }
    }
    // content of  Root_DiagnosticPageContent_Failure
    internal class Root_DiagnosticPageContent_Failure_MenuItemsList : IEDDMenuItemsListProvider
    {
        /// <summary>
        /// Each category page follows one pattern: status image, a column break with argument 0,
        /// then the category's Local parameter and its _MI counterpart. Adding a category means
        /// copying this four-slot layout and naming the new page in Root_DiagnosticPage.
        /// </summary>
        public MenuListItem[] GetList()
        {
            // item count: 4
            MenuListItem[] returnList = new MenuListItem[4];
            returnList[0] = new ImageMenuListItem("FMCS_Failure_DiagnosticImage");
            // The parameters come after the break, so on these pages the image is the only item
            // before it.
            returnList[1] = new ColumnbreakMenuListItem(0);
            returnList[2] = new ParameterMenuListItem("Failure_ActualDiagnostics_Local");
            returnList[3] = new ParameterMenuListItem("Failure_ActualDiagnostics_Local_MI");
            return returnList;
        }
    }
    // content of  Root_DiagnosticPageContent_Check
    internal class Root_DiagnosticPageContent_Check_MenuItemsList : IEDDMenuItemsListProvider
    {
        /// <summary>
        /// Same four-slot layout as the failure page, using the Check image and the Check
        /// parameters.
        /// </summary>
        public MenuListItem[] GetList()
        {
            // item count: 4
            MenuListItem[] returnList = new MenuListItem[4];
            returnList[0] = new ImageMenuListItem("FMCS_Check_DiagnosticImage");
            returnList[1] = new ColumnbreakMenuListItem(0);
            returnList[2] = new ParameterMenuListItem("Check_ActualDiagnostics_Local");
            returnList[3] = new ParameterMenuListItem("Check_ActualDiagnostics_Local_MI");
            return returnList;
        }
    }
    // content of  Root_DiagnosticPageContent_OutOfSpec
    internal class Root_DiagnosticPageContent_OutOfSpec_MenuItemsList : IEDDMenuItemsListProvider
    {
        /// <summary>
        /// Same four-slot layout, using the Out_Of_Specification image and parameters; the page
        /// name shortens this to OutOfSpec.
        /// </summary>
        public MenuListItem[] GetList()
        {
            // item count: 4
            MenuListItem[] returnList = new MenuListItem[4];
            returnList[0] = new ImageMenuListItem("FMCS_Out_Of_Specification_DiagnosticImage");
            returnList[1] = new ColumnbreakMenuListItem(0);
            returnList[2] = new ParameterMenuListItem("Out_Of_Specification_ActualDiagnostics_Local");
            returnList[3] = new ParameterMenuListItem("Out_Of_Specification_ActualDiagnostics_Local_MI");
            return returnList;
        }
    }
    // content of  Root_DiagnosticPageContent_Maintenance
    internal class Root_DiagnosticPageContent_Maintenance_MenuItemsList : IEDDMenuItemsListProvider
    {
        /// <summary>
        /// Same four-slot layout, using the Maintenance image and parameters.
        /// </summary>
        public MenuListItem[] GetList()
        {
            // item count: 4
            MenuListItem[] returnList = new MenuListItem[4];
            returnList[0] = new ImageMenuListItem("FMCS_Maintenance_DiagnosticImage");
            returnList[1] = new ColumnbreakMenuListItem(0);
            returnList[2] = new ParameterMenuListItem("Maintenance_ActualDiagnostics_Local");
            returnList[3] = new ParameterMenuListItem("Maintenance_ActualDiagnostics_Local_MI");
            return returnList;
        }
    }
    // content of  Root_DiagnosticPageContent_NoEffect
    internal class Root_DiagnosticPageContent_NoEffect_MenuItemsList : IEDDMenuItemsListProvider
    {
        /// <summary>
        /// The NoEffect page uses the NotCategorized parameters, so the page name and the parameter
        /// prefix differ here. A rename has to search for both names.
        /// </summary>
        public MenuListItem[] GetList()
        {
            // item count: 4
            MenuListItem[] returnList = new MenuListItem[4];
            returnList[0] = new ImageMenuListItem("FMCS_NoEffect_DiagnosticImage");
            returnList[1] = new ColumnbreakMenuListItem(0);
            returnList[2] = new ParameterMenuListItem("NotCategorized_ActualDiagnostics_Local");
            returnList[3] = new ParameterMenuListItem("NotCategorized_ActualDiagnostics_Local_MI");
            return returnList;
        }
    }
    // content of  Root_PageWithImage_K1QT_1604202118_219086100_265449800
    internal class Root_PageWithImage_MenuItemsList : IEDDMenuItemsListProvider
    {
        /// <summary>
        /// Page with the user level parameter before the break and the root image after it.
        /// </summary>
        public MenuListItem[] GetList()
        {
            // item count: 3
            MenuListItem[] returnList = new MenuListItem[3];
            returnList[0] = new ParameterMenuListItem("STD_UserLevel_1");
            // This break is the only item between the parameter and the image. Removing it puts
            // both before any break and shrinks the array to two.
            returnList[1] = new ColumnbreakMenuListItem(0);
            returnList[2] = new ImageMenuListItem("Root_Image");
            return returnList;
        }
    }
    // content of  RootOfflineMenu
    internal class RootOfflineMenuItemsList : IEDDMenuItemsListProvider
    {
        /// <summary>
        /// The offline root has three pages: the device image page, offline setup and offline
        /// diagnostics. The diagnostic page entry appears only in the online root.
        /// </summary>
        public MenuListItem[] GetList()
        {
            // item count: 3
            MenuListItem[] returnList = new MenuListItem[3];
            returnList[0] = new MenuMenuListItem("RootPageWithDeviceImage");
            returnList[1] = new MenuMenuListItem("Offline_Setup_1852772994_0_1");
            returnList[2] = new MenuMenuListItem("Offline_Diagnostics_1010250155_0_1");
            return returnList;
        }
    }
    // content of  RootOnlineMenu
    internal class RootOnlineMenuItemsList : IEDDMenuItemsListProvider
    {
        /// <summary>
        /// The online root lists Root_DiagnosticPage first, so it needs four slots. The other three
        /// entries match the offline root but use Online_ names.
        /// </summary>
        public MenuListItem[] GetList()
        {
            // item count: 4
            MenuListItem[] returnList = new MenuListItem[4];
            returnList[0] = new MenuMenuListItem("Root_DiagnosticPage");
            returnList[1] = new MenuMenuListItem("RootPageWithDeviceImage");
            returnList[2] = new MenuMenuListItem("Online_Setup_1852772994_0_1");
            returnList[3] = new MenuMenuListItem("Online_Diagnostics_1010250155_0_1");
            return returnList;
        }
    }
    #endregion
    #region Content_Mapping_17603004_1852772994_1
    // content of  Online_Mapping_17603004_1852772994_1
    internal class Online_Mapping_17603004_1852772994_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        /// <summary>
        /// Mapping page: four parameters, then a break and six images. The images are grouped by
        /// the parameter named in their identifier: one for Map_EndX, one for Mapping_EndPointCtrl,
        /// four for DistanceSelectionControl and none for Distance_Value. That gives 4 + 1 + 6 = 11
        /// slots.
        /// </summary>
        public MenuListItem[] GetList()
        {
            // item count: 11
            MenuListItem[] returnList = new MenuListItem[11];
            returnList[0] = new ParameterMenuListItem("LCRS_DistanceSelectionControl_1");
            returnList[1] = new ParameterMenuListItem("LCRS_Mapping_EndPointCtrl_1");
            returnList[2] = new ParameterMenuListItem("LCRS_Map_EndX_1");
            returnList[3] = new ParameterMenuListItem("LCRS_Distance_Value_1");
            // The break separates the parameters, at indices 0 to 3, from the images, at indices 5
            // to 10.
            returnList[4] = new ColumnbreakMenuListItem(0);
            // Unlike the identification images, these use a three-argument constructor: 0,
            // MenuListItemAttribute.LocalOnlineObject, and a DataObjectReferenceValue wrapping the
            // image name. New images on these pages should use the same form as their neighbours.
            returnList[5] = new ImageMenuListItem(0, MenuListItemAttribute.LocalOnlineObject, new DataObjectReferenceValue("Mapping_17603004_1852772994_1_Map_EndX_Instance_1_Image"));
            returnList[6] = new ImageMenuListItem(0, MenuListItemAttribute.LocalOnlineObject, new DataObjectReferenceValue("Mapping_17603004_1852772994_1_Mapping_EndPointCtrl_Instance_1_Image"));
            // The four DistanceSelectionControl images differ only in their suffix:
            // DistanceUnkown, DistOK, FactoryMap and ManualMapping.
            returnList[7] = new ImageMenuListItem(0, MenuListItemAttribute.LocalOnlineObject, new DataObjectReferenceValue("Mapping_17603004_1852772994_1_DistanceSelectionControl_Instance_1_DistanceUnkown_Image"));
            returnList[8] = new ImageMenuListItem(0, MenuListItemAttribute.LocalOnlineObject, new DataObjectReferenceValue("Mapping_17603004_1852772994_1_DistanceSelectionControl_Instance_1_DistOK_Image"));
            returnList[9] = new ImageMenuListItem(0, MenuListItemAttribute.LocalOnlineObject, new DataObjectReferenceValue("Mapping_17603004_1852772994_1_DistanceSelectionControl_Instance_1_FactoryMap_Image"));
            returnList[10] = new ImageMenuListItem(0, MenuListItemAttribute.LocalOnlineObject, new DataObjectReferenceValue("Mapping_17603004_1852772994_1_DistanceSelectionControl_Instance_1_ManualMapping_Image"));
            return returnList;
        }
    }
    #endregion
    #region Content_SafetySettingsPage1_19337960_2119054417_1
    // content of  Online_SafetySettingsPage1_19337960_2119054417_1
    internal class Online_SafetySettingsPage1_19337960_2119054417_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        /// <summary>
        /// Safety settings page: two echo-lost parameters, a break, then three images. One image is
        /// for EchoLostDelay, and two, AdjAlarm and Warning, are for AdjustEventEchoLost, giving 2
        /// + 1 + 3 = 6 slots.
        /// </summary>
        public MenuListItem[] GetList()
        {
            // item count: 6
            MenuListItem[] returnList = new MenuListItem[6];
            returnList[0] = new ParameterMenuListItem("LCRS_EchoLostDelay_1");
            returnList[1] = new ParameterMenuListItem("LCRS_AdjustEventEchoLost_1");
            // The break has index 2 but passes 0, as on the other setup pages.
            returnList[2] = new ColumnbreakMenuListItem(0);
            returnList[3] = new ImageMenuListItem(0, MenuListItemAttribute.LocalOnlineObject, new DataObjectReferenceValue("SafetySettingsPage1_19337960_2119054417_1_EchoLostDelay_Instance_1_Image"));
            returnList[4] = new ImageMenuListItem(0, MenuListItemAttribute.LocalOnlineObject, new DataObjectReferenceValue("SafetySettingsPage1_19337960_2119054417_1_AdjustEventEchoLost_Instance_1_AdjAlarm_Image"));
            returnList[5] = new ImageMenuListItem(0, MenuListItemAttribute.LocalOnlineObject, new DataObjectReferenceValue("SafetySettingsPage1_19337960_2119054417_1_AdjustEventEchoLost_Instance_1_Warning_Image"));
            return returnList;
        }
    }
    #endregion
    #region Content_AdvancedSetupPage2_45259456_1939043483_1
    // content of  Online_AdvancedSetupPage2_45259456_1939043483_1
    internal class Online_AdvancedSetupPage2_45259456_1939043483_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        /// <summary>
        /// Advanced setup page 2: seven parameters fill indices 0 to 6, the break takes index 7,
        /// and fifteen images fill indices 8 to 22. The images per parameter are one each for
        /// EvaluationDistance, HighBlockDistance and LevCorrOffs, four for ChangingVelocity, three
        /// each for the two sensitivity parameters and two for OutputMode, which adds up to 15.
        /// </summary>
        public MenuListItem[] GetList()
        {
            // item count: 23
            MenuListItem[] returnList = new MenuListItem[23];
            returnList[0] = new ParameterMenuListItem("LCRS_EvaluationSensitivity_1");
            returnList[1] = new ParameterMenuListItem("LCRS_ChangingVelocity_1");
            returnList[2] = new ParameterMenuListItem("LCRS_FirstEchoSensitivityCtrl_1");
            returnList[3] = new ParameterMenuListItem("LE_OutputMode_1");
            returnList[4] = new ParameterMenuListItem("LCRS_HighBlockDistance_1");
            returnList[5] = new ParameterMenuListItem("LE_LevCorrOffs_1");
            returnList[6] = new ParameterMenuListItem("LCRS_EvaluationDistance_1");
            // The images all come after the break, and their order does not follow the parameter
            // order above. EvaluationDistance is the last parameter but its image comes first.
            returnList[7] = new ColumnbreakMenuListItem(0);
            returnList[8] = new ImageMenuListItem(0, MenuListItemAttribute.LocalOnlineObject, new DataObjectReferenceValue("AdvancedSetupPage2_45259456_1939043483_1_EvaluationDistance_Instance_1_Image"));
            returnList[9] = new ImageMenuListItem(0, MenuListItemAttribute.LocalOnlineObject, new DataObjectReferenceValue("AdvancedSetupPage2_45259456_1939043483_1_HighBlockDistance_Instance_1_Image"));
            returnList[10] = new ImageMenuListItem(0, MenuListItemAttribute.LocalOnlineObject, new DataObjectReferenceValue("AdvancedSetupPage2_45259456_1939043483_1_LevCorrOffs_Instance_1_Image"));
            // ChangingVelocity has four images, with the suffixes fastVelocity, NoFilter,
            // slowVelocity and standardVelocity.
            returnList[11] = new ImageMenuListItem(0, MenuListItemAttribute.LocalOnlineObject, new DataObjectReferenceValue("AdvancedSetupPage2_45259456_1939043483_1_ChangingVelocity_Instance_1_fastVelocity_Image"));
            returnList[12] = new ImageMenuListItem(0, MenuListItemAttribute.LocalOnlineObject, new DataObjectReferenceValue("AdvancedSetupPage2_45259456_1939043483_1_ChangingVelocity_Instance_1_NoFilter_Image"));
            returnList[13] = new ImageMenuListItem(0, MenuListItemAttribute.LocalOnlineObject, new DataObjectReferenceValue("AdvancedSetupPage2_45259456_1939043483_1_ChangingVelocity_Instance_1_slowVelocity_Image"));
            returnList[14] = new ImageMenuListItem(0, MenuListItemAttribute.LocalOnlineObject, new DataObjectReferenceValue("AdvancedSetupPage2_45259456_1939043483_1_ChangingVelocity_Instance_1_standardVelocity_Image"));
            // Both sensitivity parameters have the same three suffixes, LHHigh, LHLow and
            // LHMedium, and only the parameter name in the identifier tells them apart.
            returnList[15] = new ImageMenuListItem(0, MenuListItemAttribute.LocalOnlineObject, new DataObjectReferenceValue("AdvancedSetupPage2_45259456_1939043483_1_EvaluationSensitivity_Instance_1_LHHigh_Image"));
            returnList[16] = new ImageMenuListItem(0, MenuListItemAttribute.LocalOnlineObject, new DataObjectReferenceValue("AdvancedSetupPage2_45259456_1939043483_1_EvaluationSensitivity_Instance_1_LHLow_Image"));
            returnList[17] = new ImageMenuListItem(0, MenuListItemAttribute.LocalOnlineObject, new DataObjectReferenceValue("AdvancedSetupPage2_45259456_1939043483_1_EvaluationSensitivity_Instance_1_LHMedium_Image"));
            returnList[18] = new ImageMenuListItem(0, MenuListItemAttribute.LocalOnlineObject, new DataObjectReferenceValue("AdvancedSetupPage2_45259456_1939043483_1_FirstEchoSensitivityCtrl_Instance_1_LHHigh_Image"));
            returnList[19] = new ImageMenuListItem(0, MenuListItemAttribute.LocalOnlineObject, new DataObjectReferenceValue("AdvancedSetupPage2_45259456_1939043483_1_FirstEchoSensitivityCtrl_Instance_1_LHLow_Image"));
            returnList[20] = new ImageMenuListItem(0, MenuListItemAttribute.LocalOnlineObject, new DataObjectReferenceValue("AdvancedSetupPage2_45259456_1939043483_1_FirstEchoSensitivityCtrl_Instance_1_LHMedium_Image"));
            // OutputMode has two images, Level and Ullage.
            returnList[21] = new ImageMenuListItem(0, MenuListItemAttribute.LocalOnlineObject, new DataObjectReferenceValue("AdvancedSetupPage2_45259456_1939043483_1_OutputMode_Instance_1_Level_Image"));
            returnList[22] = new ImageMenuListItem(0, MenuListItemAttribute.LocalOnlineObject, new DataObjectReferenceValue("AdvancedSetupPage2_45259456_1939043483_1_OutputMode_Instance_1_Ullage_Image"));
            // Inserting a parameter here moves the break and every image up one index. The array
            // length of 23 must also grow by one to match.
            return returnList;
        }
    }
    #endregion
    #endregion
}
