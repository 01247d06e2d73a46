/*
 * Builds the fixed, ordered entry lists that make up offline menu pages for one device model, each
 * in its own IEDDMenuItemsListProvider whose GetList returns a newly allocated array. Two shapes
 * recur. Content pages list ParameterMenuListItem entries by string reference, then one
 * ColumnbreakMenuListItem and one ImageMenuListItem. Container pages list only MenuMenuListItem
 * entries that name other "Offline_" lists. The classes share no state and need no call order, so
 * they connect only through these reference strings; for example, the SimulationExpert container
 * names the SimulationExpertPage3 list defined further down.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    /// <summary>
    /// Content page with four parameter entries, then the column break and the image. Its image
    /// reference is the class name with the "Offline_" prefix and "_MenuItemsList" suffix removed
    /// and "_Image" appended, a rule every image reference in this file follows.
    /// </summary>
    internal class Offline_LinearizationPage_Table_1018162598_1631399132_1_MenuItemsList : global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDMenuItemsListProvider
    {

        /// <summary>
        /// Allocates a new array on every call and fills every slot before returning it, so a
        /// caller never receives a partly filled list and never shares an array with an earlier
        /// call.
        /// </summary>
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {


            // The length must equal the number of assignments below. Adding an entry without
            // raising it throws IndexOutOfRangeException at runtime, and raising it without a
            // matching assignment leaves a null slot at the end. On every content page here, n
            // parameters give the break at index n, the image at n+1 and a length of n+2; here 4
            // parameters give 4, 5 and 6.
            global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] menuListItems =
                new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[6];


            // Entries keep their array order, so these four parameter references come ahead of the
            // break in exactly this sequence. Each is a plain string, so a misspelled or renamed
            // reference still compiles and is not caught here.
            menuListItems[0] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "LE_CT_EditMode_1");


            menuListItems[1] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "LE_CT_SelPoint_1");


            menuListItems[2] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "LE_SemiautomaticXValue_1");


            menuListItems[3] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "LE_CT_ActTable_1");


            // Placed after the last parameter and before the image, so every parameter sits before
            // the break and the image after it in the returned array. Moving it changes which
            // entries fall on each side.
            menuListItems[4] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ColumnbreakMenuListItem(0);


            // Uses the Scale_to_fit attribute and the same first argument of 0 as the column
            // break; across all content pages only the referenced image name changes.
            menuListItems[5] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ImageMenuListItem(0, global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItemAttribute.Scale_to_fit, new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("LinearizationPage_Table_1018162598_1631399132_1_Image"));


            // Returns the local array directly; nothing is cached, so a second call yields a
            // distinct array with new item objects.
            return menuListItems;
        }

    }
}
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    /// <summary>
    /// Container list with a single MenuMenuListItem that points at another offline list rather
    /// than a parameter. The referenced name carries this class's first number, 1023976918, in its
    /// second numeric position, a pairing that holds for every menu-to-menu reference in this file.
    /// </summary>
    internal class Offline_Medium_1023976918_1828870972_1_MenuItemsList : global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDMenuItemsListProvider
    {

        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {


            // Length 1 matches the single assignment below, leaving no unassigned slot.
            global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] menuListItems =
                new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[1];


            // The string must match the name used for the child list exactly; nothing in this
            // method checks that such a list exists.
            menuListItems[0] = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem(
                "Offline_MediumPage_1398049823_1023976918_1");


            return menuListItems;
        }

    }
}
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    /// <summary>
    /// Largest list in the file: eleven parameter entries at indices 0 to 10, the column break at
    /// 11 and the image at 12, which gives the length of 13.
    /// </summary>
    internal class Offline_StatusOutPageExpert_1028647134_1292735780_1_MenuItemsList : global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDMenuItemsListProvider
    {

        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {


            global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] menuListItems =
                new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[13];


            // All eleven parameters share the "PFS_" prefix and "_1" suffix, and they enter the
            // list in the order written below.
            menuListItems[0] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "PFS_StateMode_1");


            menuListItems[1] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "PFS_MessageSelector_1");


            menuListItems[2] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "PFS_LimitCheckSelector_1");


            menuListItems[3] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "PFS_StateSwitchOnValue_1");


            menuListItems[4] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "PFS_StateSwitchOffValue_1");


            menuListItems[5] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "PFS_StateValueSelector_1");


            menuListItems[6] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "PFS_StateSwitchOnDelay_1");


            menuListItems[7] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "PFS_StateSwitchOffDelay_1");


            menuListItems[8] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "PFS_StateFailsafeMode_1");


            menuListItems[9] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "PFS_StateOutValue_1");


            menuListItems[10] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "PFS_OutSignalInvert_1");


            // Index 11 equals the eleven parameters above, following the n, n+1, n+2 rule: break
            // 11, image 12, length 13.
            menuListItems[11] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ColumnbreakMenuListItem(0);


            // The image name follows the shared rule: StatusOutPageExpert_1028647134_1292735780_1
            // plus "_Image".
            menuListItems[12] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ImageMenuListItem(0, global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItemAttribute.Scale_to_fit, new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("StatusOutPageExpert_1028647134_1292735780_1_Image"));


            return menuListItems;
        }

    }
}
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    /// <summary>
    /// First of two diagnostics lists that differ only by suffix. This one references the "_1"
    /// parameters and image, and the next class references the "_2" ones. The eight entries and
    /// their order are otherwise identical, so a change meant for both lists has to be made in
    /// each.
    /// </summary>
    internal class Offline_AdvancedDiagnosticsPage3_1049751426_1451794502_1_MenuItemsList : global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDMenuItemsListProvider
    {

        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {


            global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] menuListItems =
                new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[10];


            // Eight "DIAG_" parameters fill indices 0 to 7, ending with the reset entry just
            // before the break at 8.
            menuListItems[0] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "DIAG_CheckMode_1");


            menuListItems[1] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "DIAG_Unit_1");


            menuListItems[2] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "DIAG_MaxThresholdValue_1");


            menuListItems[3] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "DIAG_MinThresholdValue_1");


            menuListItems[4] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "DIAG_Hysteresis_1");


            menuListItems[5] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "DIAG_MaxValue_1");


            menuListItems[6] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "DIAG_MinValue_1");


            menuListItems[7] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "DIAG_ResetDragValue_1");


            menuListItems[8] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ColumnbreakMenuListItem(0);


            // Image at 9 after the break at 8 gives the length of 10.
            menuListItems[9] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ImageMenuListItem(0, global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItemAttribute.Scale_to_fit, new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("AdvancedDiagnosticsPage3_1049751426_1451794502_1_Image"));


            return menuListItems;
        }

    }
    /// <summary>
    /// Twin of the list above, with every reference switched from "_1" to "_2"; the class name also
    /// ends in "_2" and so matches its image reference.
    /// </summary>
    internal class Offline_AdvancedDiagnosticsPage3_1049751426_1451794502_2_MenuItemsList : global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDMenuItemsListProvider
    {

        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {


            global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] menuListItems =
                new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[10];


            // Same order as the "_1" list, so index i holds the same base name in both lists.
            menuListItems[0] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "DIAG_CheckMode_2");


            menuListItems[1] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "DIAG_Unit_2");


            menuListItems[2] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "DIAG_MaxThresholdValue_2");


            menuListItems[3] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "DIAG_MinThresholdValue_2");


            menuListItems[4] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "DIAG_Hysteresis_2");


            menuListItems[5] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "DIAG_MaxValue_2");


            menuListItems[6] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "DIAG_MinValue_2");


            menuListItems[7] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "DIAG_ResetDragValue_2");


            menuListItems[8] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ColumnbreakMenuListItem(0);


            // Image name ends in "_2_Image" because, under the shared rule, it copies the class
            // name, which ends in "_2".
            menuListItems[9] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ImageMenuListItem(0, global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItemAttribute.Scale_to_fit, new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("AdvancedDiagnosticsPage3_1049751426_1451794502_2_Image"));


            return menuListItems;
        }

    }
}
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    /// <summary>
    /// Content page of five "SB_" parameters; shares its second number, 1379899206, with the
    /// DistancePage2 list at the end of the file.
    /// </summary>
    internal class Offline_DistancePage1_1067527287_1379899206_1_MenuItemsList : global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDMenuItemsListProvider
    {

        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {


            global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] menuListItems =
                new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[7];


            // Filtered and unfiltered distance references, with their interface variants, take
            // indices 0 to 3, and the hysteresis entry takes index 4.
            menuListItems[0] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "SB_FilteredDistance_1");


            menuListItems[1] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "SB_FilteredInterfaceDistance_1");


            menuListItems[2] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "SB_NotFilteredDistance_1");


            menuListItems[3] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "SB_NotFilteredInterfaceDistance_1");


            menuListItems[4] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "SB_DistanceHysteresis_1");


            menuListItems[5] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ColumnbreakMenuListItem(0);


            // Image at index 6 because five parameters plus the break occupy indices 0 to 5, for a
            // length of 7.
            menuListItems[6] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ImageMenuListItem(0, global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItemAttribute.Scale_to_fit, new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("DistancePage1_1067527287_1379899206_1_Image"));


            return menuListItems;
        }

    }
}
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    /// <summary>
    /// Container of four MenuMenuListItem entries for SimulationExpertPage1 to Page4. Its third
    /// entry is the name of the SimulationExpertPage3 list defined below, without that class's
    /// "_MenuItemsList" suffix.
    /// </summary>
    internal class Offline_SimulationExpert_1119281749_2062307054_1_MenuItemsList : global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDMenuItemsListProvider
    {

        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {


            global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] menuListItems =
                new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[4];


            // Every child name carries 1119281749, this class's first number, in its second
            // numeric position.
            menuListItems[0] = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem(
                "Offline_SimulationExpertPage1_214148137_1119281749_1");


            menuListItems[1] = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem(
                "Offline_SimulationExpertPage2_1755821161_1119281749_1");


            menuListItems[2] = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem(
                "Offline_SimulationExpertPage3_1150010538_1119281749_1");


            // Last index 3 matches length 4; container lists here hold no column break or image.
            menuListItems[3] = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem(
                "Offline_SimulationExpertPage4_544199914_1119281749_1");


            return menuListItems;
        }

    }
}
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    /// <summary>
    /// Nine parameters drawn from two prefixes, "LE_" at indices 0 to 2 and "SB_" at 3 to 8, so one
    /// content page is not limited to a single parameter group.
    /// </summary>
    internal class Offline_SafetySettingsExpertPage1_1121262263_473950043_1_MenuItemsList : global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDMenuItemsListProvider
    {

        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {


            global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] menuListItems =
                new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[11];


            // The "LE_" group comes first and keeps this order: mode, then value, then ramp speed.
            menuListItems[0] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "LE_ErrorMode_1");


            menuListItems[1] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "LE_OnErrVal_1");


            menuListItems[2] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "LE_RampSpeed_1");


            // The "SB_" group starts at index 3 and runs through index 8.
            menuListItems[3] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "SB_EchoHoldOn_1");


            menuListItems[4] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "SB_EchoHoldDelay_1");


            menuListItems[5] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "SB_EchoDelayOffsetDown_1");


            menuListItems[6] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "SB_EchoDelayOffsetUp_1");


            menuListItems[7] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "SB_DrainingVelocity_1");


            menuListItems[8] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "SB_FillingVelocity_1");


            // Break at 9 and image at 10 follow the rule for nine parameters, for a length of 11.
            menuListItems[9] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ColumnbreakMenuListItem(0);


            menuListItems[10] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ImageMenuListItem(0, global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItemAttribute.Scale_to_fit, new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("SafetySettingsExpertPage1_1121262263_473950043_1_Image"));


            return menuListItems;
        }

    }
}
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    /// <summary>
    /// Container of five MenuMenuListItem entries, each naming a child whose second number is this
    /// class's 1121424190.
    /// </summary>
    internal class Offline_Setup_1121424190_0_1_MenuItemsList : global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDMenuItemsListProvider
    {

        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {


            global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] menuListItems =
                new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[5];


            // Children are listed in the order basic, level, interface, mapping, then advanced.
            menuListItems[0] = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem(
                "Offline_BasicSetupPage_1515927684_1121424190_1");


            menuListItems[1] = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem(
                "Offline_LevelSetupPage_435288569_1121424190_1");


            menuListItems[2] = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem(
                "Offline_InterfaceSetupPage_556967903_1121424190_1");


            menuListItems[3] = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem(
                "Offline_MappingSetupPage_54674660_1121424190_1");


            // This child's first number, 1645818079, reappears as the second number of the
            // DisplaySetup list below, so lists nest three levels deep through names alone.
            menuListItems[4] = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem(
                "Offline_AdvancedSetup_1645818079_1121424190_1");


            return menuListItems;
        }

    }
}
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    /// <summary>
    /// Smallest content page: one parameter, the break at 1 and the image at 2, for a length of 3.
    /// The same "LE_MaximumScale_1" reference also opens the cylindrical linearization list, so one
    /// parameter may appear on more than one page.
    /// </summary>
    internal class Offline_LinPage_LinearExpert_1135495254_910944468_1_MenuItemsList : global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDMenuItemsListProvider
    {

        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {


            global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] menuListItems =
                new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[3];


            menuListItems[0] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "LE_MaximumScale_1");


            menuListItems[1] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ColumnbreakMenuListItem(0);


            menuListItems[2] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ImageMenuListItem(0, global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItemAttribute.Scale_to_fit, new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("LinPage_LinearExpert_1135495254_910944468_1_Image"));


            return menuListItems;
        }

    }
}
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    /// <summary>
    /// Single-entry container like the Medium list; its child's second number, 1146052299, is this
    /// class's first.
    /// </summary>
    internal class Offline_HARTConfig_1146052299_1342548974_1_MenuItemsList : global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDMenuItemsListProvider
    {

        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {


            global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] menuListItems =
                new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[1];


            // Only entry, at index 0, matching the length of 1.
            menuListItems[0] = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem(
                "Offline_HARTConfigPage_1286746392_1146052299_1");


            return menuListItems;
        }

    }
}
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    /// <summary>
    /// The list named by the SimulationExpert container's third entry. It holds two "PFS_"
    /// parameters, with the break at 2 and the image at 3.
    /// </summary>
    internal class Offline_SimulationExpertPage3_1150010538_1119281749_1_MenuItemsList : global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDMenuItemsListProvider
    {

        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {


            global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] menuListItems =
                new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[4];


            // The mode reference precedes the value reference, and the list keeps that order.
            menuListItems[0] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "PFS_StateSimulationMode_1");


            menuListItems[1] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "PFS_StateSimulationValue_1");


            menuListItems[2] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ColumnbreakMenuListItem(0);


            menuListItems[3] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ImageMenuListItem(0, global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItemAttribute.Scale_to_fit, new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("SimulationExpertPage3_1150010538_1119281749_1_Image"));


            return menuListItems;
        }

    }
}
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    /// <summary>
    /// Shares 1631399132 with the LinearizationPage_Table list at the top of the file. It repeats
    /// the "LE_MaximumScale_1" reference from the LinPage_LinearExpert list and adds
    /// "LE_Diameter_1", then the break and the image.
    /// </summary>
    internal class Offline_LinearizationPage_Cylindrical_1156893190_1631399132_1_MenuItemsList : global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDMenuItemsListProvider
    {

        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {


            global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] menuListItems =
                new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[4];


            menuListItems[0] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "LE_MaximumScale_1");


            menuListItems[1] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "LE_Diameter_1");


            menuListItems[2] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ColumnbreakMenuListItem(0);


            menuListItems[3] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ImageMenuListItem(0, global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItemAttribute.Scale_to_fit, new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("LinearizationPage_Cylindrical_1156893190_1631399132_1_Image"));


            return menuListItems;
        }

    }
}
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    /// <summary>
    /// Ten "HO_" parameters at indices 0 to 9, the break at 10 and the image at 11, for a length of
    /// 12.
    /// </summary>
    internal class Offline_HARTInfoPage_1173010148_1532279793_1_MenuItemsList : global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDMenuItemsListProvider
    {

        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {


            global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] menuListItems =
                new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[12];


            // The ten references run in the order written, from the revision and identity entries
            // down to the date code.
            menuListItems[0] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "HO_RevDevice_1");


            menuListItems[1] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "HO_DeviceID_1");


            menuListItems[2] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "HO_DeviceType_1");


            menuListItems[3] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "HO_VendorID_1");


            menuListItems[4] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "HO_RevHART_1");


            menuListItems[5] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "HO_Descriptor_1");


            menuListItems[6] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "HO_Message_1");


            menuListItems[7] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "HO_RevisionHW_1");


            menuListItems[8] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "HO_RevSW_1");


            menuListItems[9] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "HO_DateCode_1");


            // Index 10 equals the ten parameters above, as the shared layout rule requires.
            menuListItems[10] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ColumnbreakMenuListItem(0);


            menuListItems[11] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ImageMenuListItem(0, global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItemAttribute.Scale_to_fit, new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("HARTInfoPage_1173010148_1532279793_1_Image"));


            return menuListItems;
        }

    }
}
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    /// <summary>
    /// Seven "SB_" parameters, the break at 7 and the image at 8, for a length of 9.
    /// </summary>
    internal class Offline_InfoPage2_1174852568_914140226_1_MenuItemsList : global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDMenuItemsListProvider
    {

        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {


            global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] menuListItems =
                new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[9];


            // The first two references concern found targets and the target used, and the
            // remaining five follow in the order written.
            menuListItems[0] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "SB_FoundTargets_1");


            menuListItems[1] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "SB_TargetUsedForDistanceCalculation_1");


            menuListItems[2] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "SB_LastLevelChangedDrag_1");


            menuListItems[3] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "SB_TT_State_1");


            menuListItems[4] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "SB_MeasuringRate_1");


            menuListItems[5] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "SB_PresentMicrofactor_1");


            menuListItems[6] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "SB_ElectronicTemperature_1");


            menuListItems[7] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ColumnbreakMenuListItem(0);


            menuListItems[8] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ImageMenuListItem(0, global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItemAttribute.Scale_to_fit, new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("InfoPage2_1174852568_914140226_1_Image"));


            return menuListItems;
        }

    }
}
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    /// <summary>
    /// Seven "CO_" parameters whose references all end in "_2", while the class and its image name
    /// end in "_1". A parameter's suffix therefore cannot be derived from the class suffix and has
    /// to be written per entry.
    /// </summary>
    internal class Offline_CurrentOutput2_Page1_1192023389_1443181729_1_MenuItemsList : global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDMenuItemsListProvider
    {

        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {


            global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] menuListItems =
                new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[9];


            // Input selector and operating mode lead, followed by the fixed value, damping, output
            // and failsafe entries in that order.
            menuListItems[0] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "CO_InputSelector_2");


            menuListItems[1] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "CO_OperatingMode_2");


            menuListItems[2] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "CO_FixedValue_2");


            menuListItems[3] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "CO_TauDamping_2");


            menuListItems[4] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "CO_OutValue_2");


            menuListItems[5] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "CO_FailsafeMode_2");


            menuListItems[6] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "CO_FailsafeValue_2");


            menuListItems[7] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ColumnbreakMenuListItem(0);


            menuListItems[8] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ImageMenuListItem(0, global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItemAttribute.Scale_to_fit, new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("CurrentOutput2_Page1_1192023389_1443181729_1_Image"));


            return menuListItems;
        }

    }
}
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    /// <summary>
    /// Two-entry container whose children both carry this class's first number, 1202910706, in
    /// second position. Its own second number, 1645818079, is the first number of the AdvancedSetup
    /// child named in the Setup container.
    /// </summary>
    internal class Offline_DisplaySetup_1202910706_1645818079_1_MenuItemsList : global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDMenuItemsListProvider
    {

        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {


            global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] menuListItems =
                new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[2];


            // Display_1 precedes Display_2, and they keep that order in the returned array.
            menuListItems[0] = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem(
                "Offline_Display_1_559235389_1202910706_1");


            menuListItems[1] = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem(
                "Offline_Display_2_1665710045_1202910706_1");


            return menuListItems;
        }

    }
}
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    /// <summary>
    /// Last list in the file: four "SB_" filter parameters, the break at 4 and the image at 5. It
    /// shares 1379899206 with DistancePage1 above.
    /// </summary>
    internal class Offline_DistancePage2_1211152120_1379899206_1_MenuItemsList : global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDMenuItemsListProvider
    {

        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {


            global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] menuListItems =
                new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[6];


            // The median filter delay comes first, then the minimum and maximum adaptive filter
            // constants, then the innovation entry.
            menuListItems[0] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "SB_MedianFilterDelayTime_1");


            menuListItems[1] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "SB_AdaptFilterConstantMin_1");


            menuListItems[2] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "SB_AdaptFilterConstantMax_1");


            menuListItems[3] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem(
                "SB_InnovationAtFilterConstantMin_1");


            menuListItems[4] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ColumnbreakMenuListItem(0);


            // Image name follows the shared rule: the class name without "Offline_" and
            // "_MenuItemsList", plus "_Image".
            menuListItems[5] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ImageMenuListItem(0, global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItemAttribute.Scale_to_fit, new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("DistancePage2_1211152120_1379899206_1_Image"));


            return menuListItems;
        }

    }
}
