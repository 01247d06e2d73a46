/*
 * Supplies fixed menu contents: each class implements IEDDMenuItemsListProvider through one
 * GetList method that allocates an array of exact length, fills every slot with a newly built item
 * and returns it. No state is kept between calls, and no class depends on another being called
 * first. Two shapes recur. Navigation lists hold only MenuMenuListItem entries, and several of
 * their string ids equal other class names in this file with the "_MenuItemsList" suffix removed,
 * which links those classes into a tree. For example, Offline_Diagnostics_862378087_0_1 lists
 * Offline_DeviceCheck_813642739_862378087_1, and that class in turn lists one page id. Page lists
 * hold ParameterMenuListItem entries naming parameters by string id, then a
 * ColumnbreakMenuListItem(0), then an ImageMenuListItem whose id is the class name with "Offline_"
 * and "_MenuItemsList" removed and "_Image" appended.
 */
#pragma warning disable 1591
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    
    /// <summary>
    /// Page list of six entries: four parameter ids, then the column-break entry and the image
    /// entry that close every page list here. Its image id,
    /// SafetySettingsPage_687835644_1799232661_1_Image, follows the rule from the class name: drop
    /// "Offline_" and "_MenuItemsList", then append "_Image". A rename on one side has to be made
    /// on the other to keep the two equal.
    /// </summary>
    internal class Offline_SafetySettingsPage_687835644_1799232661_1_MenuItemsList : global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDMenuItemsListProvider
    {
        /// <summary>
        /// Builds a new array and new item objects on every call, so a caller may keep or modify
        /// the returned array without affecting later calls. Nothing in this method returns null or
        /// an empty array.
        /// </summary>
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {
            global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] menuListItems;
            // The length must equal the number of slots filled below. A slot left unassigned stays
            // null in the returned array, and an index at or past the length throws
            // IndexOutOfRangeException when GetList runs. Adding or removing an item therefore
            // means changing this count as well.
            menuListItems = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[6];
            // Parameters are referred to by string id alone, and the order of the assignments is
            // the order of entries in the returned array.
            menuListItems[0] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_ErrorMode_1");
            menuListItems[1] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_OnErrVal_1");
            menuListItems[2] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_RampSpeed_1");
            menuListItems[3] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_HighBlockDistance_1");
            // The column-break entry sits between the last parameter and the image in every page
            // list. A parameter added after it would fall on the image's side of that break rather
            // than with the other parameters.
            menuListItems[4] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ColumnbreakMenuListItem(0);
            // The image is passed as a DataObjectReferenceValue wrapping a string id, together
            // with the GraphicsSize attribute and a leading 0. Every page list here uses this same
            // three-argument form, and only the id changes.
            menuListItems[5] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ImageMenuListItem(0, global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItemAttribute.GraphicsSize, new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("SafetySettingsPage_687835644_1799232661_1_Image"));
            return menuListItems;
        }
    }
    /// <summary>
    /// Navigation list with a single entry. It holds no parameters itself and only refers onward to
    /// Offline_StatusOutputPage_1708980333_694201141_1.
    /// </summary>
    internal class Offline_PulseFrequencyStatusOutput_694201141_1645818079_1_MenuItemsList : global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDMenuItemsListProvider
    {
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {
            global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] menuListItems;
            // A length of 1 matches the single index 0 assigned below.
            menuListItems = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[1];
            menuListItems[0] = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Offline_StatusOutputPage_1708980333_694201141_1");
            return menuListItems;
        }
    }
    /// <summary>
    /// Same single-entry navigation shape. The referenced page id carries this class's first
    /// numeric segment, 694848148, as its own second segment.
    /// </summary>
    internal class Offline_DiagnosticListExpert_694848148_2062307054_1_MenuItemsList : global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDMenuItemsListProvider
    {
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {
            global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] menuListItems;
            menuListItems = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[1];
            menuListItems[0] = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Offline_DiagnosticListExpertPage_98247210_694848148_1");
            return menuListItems;
        }
    }
    /// <summary>
    /// Page list of five parameter ids followed by the two layout entries. The three SB_EcStatistic
    /// ids occupy indices 0 to 2, ahead of the range and offset ids.
    /// </summary>
    internal class Offline_EnvelopeCurvePage1_696613606_1338349503_1_MenuItemsList : global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDMenuItemsListProvider
    {
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {
            global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] menuListItems;
            // The length counts all entries: five parameters plus the column break plus the image
            // gives 7, so indices 0 to 6 are each assigned once.
            menuListItems = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[7];
            menuListItems[0] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_EcStatisticOn_1");
            menuListItems[1] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_EcStatisticDown_1");
            menuListItems[2] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_EcStatisticUp_1");
            menuListItems[3] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_AdditionalMeasurementRange_1");
            menuListItems[4] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_EnvelopeOffset_1");
            menuListItems[5] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ColumnbreakMenuListItem(0);
            // The image id is EnvelopeCurvePage1_696613606_1338349503_1_Image, which is this class
            // name with the prefix and suffix rule applied.
            menuListItems[6] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ImageMenuListItem(0, global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItemAttribute.GraphicsSize, new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("EnvelopeCurvePage1_696613606_1338349503_1_Image"));
            return menuListItems;
        }
    }
    /// <summary>
    /// The entries match the AngledBottomExpert list below except for the image id. The two lists
    /// are built separately, so a change to their shared parameters has to be made in both.
    /// </summary>
    internal class Offline_LinPage_PyramidExpert_707105435_910944468_1_MenuItemsList : global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDMenuItemsListProvider
    {
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {
            global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] menuListItems;
            menuListItems = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[4];
            // LE_MaximumScale_1 also opens the AngledBottomExpert and Sphere lists. The same
            // parameter id can appear in several lists, and each list constructs its own item for
            // it.
            menuListItems[0] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_MaximumScale_1");
            menuListItems[1] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_IntMedHeight_1");
            menuListItems[2] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ColumnbreakMenuListItem(0);
            menuListItems[3] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ImageMenuListItem(0, global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItemAttribute.GraphicsSize, new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("LinPage_PyramidExpert_707105435_910944468_1_Image"));
            return menuListItems;
        }
    }
    /// <summary>
    /// Three navigation entries, returned in the order ExpertPage1, ExpertPage2, ExpertPage3, which
    /// follows from the indices they are assigned to.
    /// </summary>
    internal class Offline_CurrentOutXExpert_712628691_1527585532_1_MenuItemsList : global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDMenuItemsListProvider
    {
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {
            global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] menuListItems;
            menuListItems = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[3];
            // All three child ids end with _712628691_1, matching this class's first numeric
            // segment.
            menuListItems[0] = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Offline_CurrentOutput_X_ExpertPage1_1929636164_712628691_1");
            menuListItems[1] = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Offline_CurrentOutput_X_ExpertPage2_1953190596_712628691_1");
            menuListItems[2] = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Offline_CurrentOutput_X_ExpertPage3_1976745029_712628691_1");
            return menuListItems;
        }
    }
    /// <summary>
    /// One-entry navigation list pointing at Offline_EchoTrackingPage_78980550_719813385_1.
    /// </summary>
    internal class Offline_EchoTracking_719813385_1828870972_1_MenuItemsList : global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDMenuItemsListProvider
    {
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {
            global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] menuListItems;
            menuListItems = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[1];
            menuListItems[0] = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Offline_EchoTrackingPage_78980550_719813385_1");
            return menuListItems;
        }
    }
    /// <summary>
    /// Its id without the suffix, Offline_LinPage_AngledBottomExpert_775379898_910944468_1, is the
    /// entry at index 2 in the LinearizationExpert navigation list further down.
    /// </summary>
    internal class Offline_LinPage_AngledBottomExpert_775379898_910944468_1_MenuItemsList : global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDMenuItemsListProvider
    {
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {
            global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] menuListItems;
            menuListItems = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[4];
            // These two parameters are the same ids, in the same order, as in the pyramid list.
            // Only the image id at index 3 tells the two arrays apart.
            menuListItems[0] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_MaximumScale_1");
            menuListItems[1] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_IntMedHeight_1");
            menuListItems[2] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ColumnbreakMenuListItem(0);
            // The image id follows the naming rule from the class name, giving
            // LinPage_AngledBottomExpert_775379898_910944468_1_Image.
            menuListItems[3] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ImageMenuListItem(0, global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItemAttribute.GraphicsSize, new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("LinPage_AngledBottomExpert_775379898_910944468_1_Image"));
            return menuListItems;
        }
    }
    /// <summary>
    /// Page list with the largest parameter block of the diagnostic pages: six parameters followed
    /// by the two layout entries.
    /// </summary>
    internal class Offline_DiagnosticsExpertPage_775692139_2062307054_1_MenuItemsList : global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDMenuItemsListProvider
    {
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {
            global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] menuListItems;
            // A length of 8 covers six parameters, the column break and the image, filling indices
            // 0 to 7.
            menuListItems = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[8];
            // The first four slots alternate between condition and timestamp ids: current
            // condition, current timestamp, previous condition, previous timestamp. Two
            // operation-hours ids follow them.
            menuListItems[0] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SPV_CurrentSysConditionUnion_1");
            menuListItems[1] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SPV_CurrentTimestamp_1");
            menuListItems[2] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SPV_PreviousSysConditionUnion_1");
            menuListItems[3] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SPV_PreviousTimestamp_1");
            menuListItems[4] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SPV_OperationHoursSinceReset_1");
            menuListItems[5] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SPV_OperationHours_1");
            menuListItems[6] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ColumnbreakMenuListItem(0);
            menuListItems[7] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ImageMenuListItem(0, global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItemAttribute.GraphicsSize, new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("DiagnosticsExpertPage_775692139_2062307054_1_Image"));
            return menuListItems;
        }
    }
    /// <summary>
    /// Its id without the suffix, Offline_LevelExpertPage2_795700213_979730454_1, is the second
    /// entry of the LevelExpert navigation list further down.
    /// </summary>
    internal class Offline_LevelExpertPage2_795700213_979730454_1_MenuItemsList : global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDMenuItemsListProvider
    {
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {
            global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] menuListItems;
            // A length of 7 covers five parameters plus the two layout entries.
            menuListItems = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[7];
            // LE_LimiterMode_1 comes before the two limit values it precedes in the array,
            // LE_LimitHi_1 and then LE_LimitLo_1.
            menuListItems[0] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_LimiterMode_1");
            menuListItems[1] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_LimitHi_1");
            menuListItems[2] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_LimitLo_1");
            menuListItems[3] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_LevCorrOffs_1");
            menuListItems[4] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_OutputMode_1");
            menuListItems[5] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ColumnbreakMenuListItem(0);
            menuListItems[6] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ImageMenuListItem(0, global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItemAttribute.GraphicsSize, new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("LevelExpertPage2_795700213_979730454_1_Image"));
            return menuListItems;
        }
    }
    /// <summary>
    /// This class is reached from index 5 of the Offline_Diagnostics navigation list, and it holds
    /// one entry of its own.
    /// </summary>
    internal class Offline_DeviceCheck_813642739_862378087_1_MenuItemsList : global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDMenuItemsListProvider
    {
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {
            global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] menuListItems;
            menuListItems = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[1];
            // The child id ends with _813642739_1, carrying this class's first numeric segment.
            menuListItems[0] = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Offline_PageDeviceCheck_453238662_813642739_1");
            return menuListItems;
        }
    }
    /// <summary>
    /// The longest list in this file, with eleven parameter ids ahead of the two layout entries.
    /// </summary>
    internal class Offline_EOPPage_835171693_1328427122_1_MenuItemsList : global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDMenuItemsListProvider
    {
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {
            global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] menuListItems;
            // The length of 13 is eleven parameters, plus the column break, plus the image, so
            // indices 0 to 12 are each assigned exactly once.
            menuListItems = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[13];
            menuListItems[0] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_TbrEopOn_1");
            menuListItems[1] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_EopSearchMode_1");
            menuListItems[2] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_EopEvaluation_1");
            menuListItems[3] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_EopRangeUpperArea_1");
            menuListItems[4] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_EopReflectionFactorNear_1");
            menuListItems[5] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_EopReflectionAttenuation_1");
            menuListItems[6] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_EopReflectionFactorFar_1");
            menuListItems[7] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_EopShift_1");
            // The two SB_UpperMedium ids sit together in slots 8 and 9, between SB_EopShift_1 and
            // SB_ThinInterfaceMode_1.
            menuListItems[8] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_UpperMediumFixDCExpert_1");
            menuListItems[9] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_UpperMediumDCValueDrag_1");
            menuListItems[10] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_ThinInterfaceMode_1");
            menuListItems[11] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ColumnbreakMenuListItem(0);
            menuListItems[12] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ImageMenuListItem(0, global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItemAttribute.GraphicsSize, new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("EOPPage_835171693_1328427122_1_Image"));
            return menuListItems;
        }
    }
    /// <summary>
    /// Holds five diagnostic items as Union and Timestamp id pairs, where item k uses slots 2k-2
    /// and 2k-1. For example, item 3 fills indices 4 and 5 with SPV_DiagListItem3Union_1 and
    /// SPV_DiagItem3Timestamp_1.
    /// </summary>
    internal class Offline_PageDiagnosticList_840982329_1748125528_1_MenuItemsList : global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDMenuItemsListProvider
    {
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {
            global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] menuListItems;
            // A length of 12 is ten parameter ids plus the two layout entries. Adding a sixth pair
            // would need two more slots before the column break.
            menuListItems = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[12];
            menuListItems[0] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SPV_DiagListItem1Union_1");
            menuListItems[1] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SPV_DiagItem1Timestamp_1");
            menuListItems[2] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SPV_DiagListItem2Union_1");
            menuListItems[3] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SPV_DiagItem2Timestamp_1");
            menuListItems[4] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SPV_DiagListItem3Union_1");
            menuListItems[5] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SPV_DiagItem3Timestamp_1");
            menuListItems[6] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SPV_DiagListItem4Union_1");
            menuListItems[7] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SPV_DiagItem4Timestamp_1");
            menuListItems[8] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SPV_DiagListItem5Union_1");
            menuListItems[9] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SPV_DiagItem5Timestamp_1");
            menuListItems[10] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ColumnbreakMenuListItem(0);
            menuListItems[11] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ImageMenuListItem(0, global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItemAttribute.GraphicsSize, new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("PageDiagnosticList_840982329_1748125528_1_Image"));
            return menuListItems;
        }
    }
    /// <summary>
    /// Navigation list with six children. Its sixth child id is exactly the DeviceCheck class
    /// defined above with the "_MenuItemsList" suffix removed.
    /// </summary>
    internal class Offline_Diagnostics_862378087_0_1_MenuItemsList : global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDMenuItemsListProvider
    {
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {
            global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] menuListItems;
            menuListItems = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[6];
            // Every child id ends with _862378087_1, repeating this class's first numeric segment.
            // The array order is the order in which the six entries are returned.
            menuListItems[0] = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Offline_DiagnosticsPage_1506925551_862378087_1");
            menuListItems[1] = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Offline_DiagnosticList_1748125528_862378087_1");
            menuListItems[2] = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Offline_DeviceInfo_1961183064_862378087_1");
            menuListItems[3] = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Offline_Trend_21974520_862378087_1");
            menuListItems[4] = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Offline_Simulation_396879129_862378087_1");
            // Index 5 is the last slot of the six-element array. Adding another child means
            // raising the length from 6 first.
            menuListItems[5] = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Offline_DeviceCheck_813642739_862378087_1");
            return menuListItems;
        }
    }
    /// <summary>
    /// This class and the one after it differ only in their trailing number. Every parameter id and
    /// the image id here end in _1.
    /// </summary>
    internal class Offline_AdvancedDiagnosticsPage4_867268513_1451794502_1_MenuItemsList : global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDMenuItemsListProvider
    {
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {
            global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] menuListItems;
            menuListItems = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[5];
            // Three DIAG parameters fill indices 0 to 2, and the layout entries take indices 3 and
            // 4.
            menuListItems[0] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("DIAG_EventCategory_1");
            menuListItems[1] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("DIAG_ExtDiagAlarmEventClass_1");
            menuListItems[2] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("DIAG_AlarmDelay_1");
            menuListItems[3] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ColumnbreakMenuListItem(0);
            menuListItems[4] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ImageMenuListItem(0, global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItemAttribute.GraphicsSize, new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("AdvancedDiagnosticsPage4_867268513_1451794502_1_Image"));
            return menuListItems;
        }
    }
    /// <summary>
    /// Twin of the list above, in which every id, including the image id, ends in _2 instead of _1.
    /// The layouts are otherwise identical, so a structural change to one has to be repeated in the
    /// other.
    /// </summary>
    internal class Offline_AdvancedDiagnosticsPage4_867268513_1451794502_2_MenuItemsList : global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDMenuItemsListProvider
    {
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {
            global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] menuListItems;
            menuListItems = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[5];
            // The parameter order matches the _1 list exactly: event category, then alarm event
            // class, then alarm delay.
            menuListItems[0] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("DIAG_EventCategory_2");
            menuListItems[1] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("DIAG_ExtDiagAlarmEventClass_2");
            menuListItems[2] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("DIAG_AlarmDelay_2");
            menuListItems[3] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ColumnbreakMenuListItem(0);
            menuListItems[4] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ImageMenuListItem(0, global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItemAttribute.GraphicsSize, new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("AdvancedDiagnosticsPage4_867268513_1451794502_2_Image"));
            return menuListItems;
        }
    }
    /// <summary>
    /// Three navigation entries, returned in the order in which they are assigned. Each child id
    /// ends with _882679735_1.
    /// </summary>
    internal class Offline_MinMaxValues_882679735_2062307054_1_MenuItemsList : global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDMenuItemsListProvider
    {
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {
            global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] menuListItems;
            menuListItems = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[3];
            menuListItems[0] = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Offline_MinMaxValuesPage1_1342136393_882679735_1");
            menuListItems[1] = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Offline_MinMaxValuesPage2_1665532169_882679735_1");
            menuListItems[2] = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Offline_MinMaxValuesPage4_164840074_882679735_1");
            return menuListItems;
        }
    }
    /// <summary>
    /// Two navigation entries, for SensorDiagnosticPage1 and SensorDiagnosticPage2, in that order.
    /// </summary>
    internal class Offline_SensorDiagnostic_909520204_1828870972_1_MenuItemsList : global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDMenuItemsListProvider
    {
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {
            global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] menuListItems;
            menuListItems = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[2];
            menuListItems[0] = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Offline_SensorDiagnosticPage1_1541173751_909520204_1");
            menuListItems[1] = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Offline_SensorDiagnosticPage2_1564728184_909520204_1");
            return menuListItems;
        }
    }
    /// <summary>
    /// Seven navigation entries, all ending with _910944468_1. Index 2 and index 4 name the
    /// AngledBottomExpert and PyramidExpert lists defined in this file, with their suffix removed.
    /// </summary>
    internal class Offline_LinearizationExpert_910944468_1828870972_1_MenuItemsList : global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDMenuItemsListProvider
    {
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {
            global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] menuListItems;
            // A length of 7 matches indices 0 to 6 below. Reordering entries only changes their
            // positions in the array, not its size.
            menuListItems = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[7];
            menuListItems[0] = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Offline_LinPage_BaseExpert_387983712_910944468_1");
            menuListItems[1] = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Offline_LinPage_SphereExpert_222482594_910944468_1");
            menuListItems[2] = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Offline_LinPage_AngledBottomExpert_775379898_910944468_1");
            menuListItems[3] = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Offline_LinPage_CylindricalExpert_1858070716_910944468_1");
            menuListItems[4] = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Offline_LinPage_PyramidExpert_707105435_910944468_1");
            menuListItems[5] = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Offline_LinPage_TableExpert_490039196_910944468_1");
            // Index 6 is the final slot, so LinPage_LinearExpert is the last entry returned.
            menuListItems[6] = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Offline_LinPage_LinearExpert_1135495254_910944468_1");
            return menuListItems;
        }
    }
    /// <summary>
    /// Two navigation entries: InfoPage1 at index 0 and InfoPage2 at index 1.
    /// </summary>
    internal class Offline_Info_914140226_1828870972_1_MenuItemsList : global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDMenuItemsListProvider
    {
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {
            global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] menuListItems;
            menuListItems = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[2];
            menuListItems[0] = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Offline_InfoPage1_288520407_914140226_1");
            menuListItems[1] = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Offline_InfoPage2_1174852568_914140226_1");
            return menuListItems;
        }
    }
    /// <summary>
    /// Three navigation entries. The second one is exactly the LevelExpertPage2 list defined
    /// earlier with its suffix removed.
    /// </summary>
    internal class Offline_LevelExpert_979730454_1828870972_1_MenuItemsList : global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDMenuItemsListProvider
    {
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {
            global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] menuListItems;
            menuListItems = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[3];
            menuListItems[0] = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Offline_LevelExpertPage1_361344533_979730454_1");
            // This id equals the LevelExpertPage2 class name without "_MenuItemsList", which links
            // this list to that provider.
            menuListItems[1] = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Offline_LevelExpertPage2_795700213_979730454_1");
            menuListItems[2] = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Offline_LevelExpertPage3_1230055892_979730454_1");
            return menuListItems;
        }
    }
    /// <summary>
    /// Same layout as the pyramid and angled-bottom lists: two parameters, a column break and an
    /// image. The second parameter here is LE_Diameter_1 instead of LE_IntMedHeight_1.
    /// </summary>
    internal class Offline_LinearizationPage_Sphere_1006827634_1631399132_1_MenuItemsList : global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDMenuItemsListProvider
    {
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {
            global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] menuListItems;
            menuListItems = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[4];
            menuListItems[0] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_MaximumScale_1");
            // LE_Diameter_1 appears only in this list within this file, whereas LE_MaximumScale_1
            // at index 0 is shared with two other page lists.
            menuListItems[1] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_Diameter_1");
            menuListItems[2] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ColumnbreakMenuListItem(0);
            // The image id LinearizationPage_Sphere_1006827634_1631399132_1_Image follows the same
            // rule from the class name as every other page list here.
            menuListItems[3] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ImageMenuListItem(0, global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItemAttribute.GraphicsSize, new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("LinearizationPage_Sphere_1006827634_1631399132_1_Image"));
            return menuListItems;
        }
    }
}
#pragma warning restore 1591
