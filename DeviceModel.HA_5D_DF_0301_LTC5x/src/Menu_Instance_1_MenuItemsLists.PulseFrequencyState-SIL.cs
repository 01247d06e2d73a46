/*
 * Builds the menu item lists for one device model. Each class implements the menu items list
 * provider interface with a single GetList method. That method returns a new array of parameter
 * menu items, and each item names a device parameter by a string. None of the classes has fields
 * or shared state, so GetList needs no setup or earlier call and can be called in any order. The
 * trailing number in each parameter name picks the instance. The paired lists for instances 1 and
 * 2 give the same parameters in the same order, so index i in one list matches index i in its
 * twin.
 */
using CoDIA.Extension.EDDDataTypes.ListItem;
// ReSharper disable InconsistentNaming
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    /// <summary>
    /// Supplies the item list for the first pulse/frequency/state output menu. Each entry names a
    /// device parameter by its identifier string, so a misspelt name is not caught by the compiler
    /// and only shows up when the tool looks the parameter up.
    /// </summary>
    class PulseFrequencyState_Menu_Instance_1_MenuItemsList : global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDMenuItemsListProvider
    {
        /// <summary>
        /// Builds a new array on every call, so a caller that changes the returned array does not
        /// affect later calls.
        /// </summary>
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {
            // The declared size 12 must match the initializer count exactly; C# rejects a mismatch
            // at compile time, so the size and the entry list change together.
            return new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[12]
            {
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("PFS_OperatingMode_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("PFS_OutSignalInvert_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("PFS_OutSignalMode_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("PFS_StateSwitchOffDelay_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("PFS_StateSwitchOffValue_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("PFS_StateSwitchOnDelay_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("PFS_StateSwitchOnValue_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("PFS_StateMode_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("PFS_MessageSelector_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("PFS_LimitCheckSelector_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("PFS_StateValueSelector_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("PFS_StateFailsafeMode_1")
            };
        }
    }


    /// <summary>
    /// Menu item list for the first current output.
    /// </summary>
    class CurrentOutput_Menu_Instance_1_MenuItemsList : global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDMenuItemsListProvider
    {
        /// <summary>
        /// Keeps no state and allocates a new array on each call, so the caller owns what it gets
        /// back and may keep or change it. The menu order is the array index order. For example,
        /// CO_TauDamping_1 is at index 0 and CO_PowerOnValue_1 is at index 13, the last valid index
        /// of a 14-element array. The array's element type is the base MenuListItem, which could
        /// hold other item kinds, but every element written here is a ParameterMenuListItem. The
        /// two input-range entries, 4 mA and 20 mA, sit next to each other at indexes 10 and 11.
        /// </summary>
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {
            // Fourteen entries for current output 1. Every name ends in "_1", which ties each item
            // to the first output's parameter set; an entry with a "_2" suffix here would show
            // output 2's value in output 1's menu.
            return new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[14]
            {
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("CO_TauDamping_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("CO_FailsafeMode_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("CO_FailsafeValue_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("CO_FixedValue_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("CO_InputSelector_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("CO_MeasuringMode_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("CO_OperatingMode_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("CO_ZoomMode_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("CO_CorrGain_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("CO_CorrOffset_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("CO_Input04mA_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("CO_Input20mA_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("CO_PowerOnMode_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("CO_PowerOnValue_1")
            };
        }
    }


    /// <summary>
    /// Menu item list for the second current output.
    /// </summary>
    class CurrentOutput_Menu_Instance_2_MenuItemsList : global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDMenuItemsListProvider
    {
        /// <summary>
        /// Works the same way as the first output's GetList: no state, and a new array on each
        /// call. Entries match by index across the two lists. For example, index 8 is CO_CorrGain_2
        /// here and CO_CorrGain_1 there, and index 11 is CO_Input20mA_2 here and CO_Input20mA_1
        /// there. Because of this pairing, an entry inserted in the middle of one list moves every
        /// later index in that list only. Code that treats the two lists as parallel would then
        /// pair different parameters, unless the same insertion is made in both lists.
        /// </summary>
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {
            // Same fourteen parameters and order as output 1's list, with the "_2" suffix. Keeping
            // both lists in the same order keeps the two output menus identical in layout; a
            // parameter added to one output's list needs its counterpart in the other.
            return new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[14]
            {
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("CO_TauDamping_2"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("CO_FailsafeMode_2"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("CO_FailsafeValue_2"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("CO_FixedValue_2"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("CO_InputSelector_2"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("CO_MeasuringMode_2"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("CO_OperatingMode_2"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("CO_ZoomMode_2"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("CO_CorrGain_2"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("CO_CorrOffset_2"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("CO_Input04mA_2"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("CO_Input20mA_2"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("CO_PowerOnMode_2"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("CO_PowerOnValue_2")
            };
        }
    }

    /// <summary>
    /// Menu item list for the first trend recording instance.
    /// </summary>
    class Trend_Menu_Instance_1_MenuItemsList : global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDMenuItemsListProvider
    {
        /// <summary>
        /// Returns a new five-element array on each call, and the array is never empty. Selector n
        /// sits at index n - 1, so HB_InputSelector1_1 is at index 0 and HB_InputSelector4_1 is at
        /// index 3. The trend interval comes last, at index 4. A fifth selector placed before the
        /// interval would move the interval to index 5. The declared size would then have to become
        /// 6, because the initializer count must match the declared length.
        /// </summary>
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {
            // Four input selectors followed by the trend interval, five entries in all. The
            // selectors are numbered 1 to 4 in the name body, while the trailing "_1" is the
            // instance suffix, so "HB_InputSelector3_1" is selector 3 of trend instance 1.
            return new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[5]
            {
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("HB_InputSelector1_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("HB_InputSelector2_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("HB_InputSelector3_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("HB_InputSelector4_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("HB_TrendInterval_1")
            };
        }
    }

    /// <summary>
    /// Menu item list for the first diagnostic instance.
    /// </summary>
    class Diagnostic_Menu_Instance_1_MenuItemsList : global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDMenuItemsListProvider
    {
        /// <summary>
        /// Allocates a new array on each call and keeps nothing between calls. The first eleven
        /// entries run in alphabetical order of their name bodies, from AlarmDelay to Unit. The
        /// last two, EventCategory and ExtDiagAlarmEventClass, come after Unit and so break that
        /// order. A new entry therefore has no single sort rule to follow and should be placed by
        /// where it should appear in the menu. The maximum threshold, at index 7, comes before the
        /// minimum threshold, at index 8.
        /// </summary>
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {
            // Thirteen entries for diagnostic instance 1, each with the "_1" suffix. The list
            // holds both threshold values and their hysteresis, plus separate analog and digital
            // input selectors.
            return new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[13]
            {
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("DIAG_AlarmDelay_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("DIAG_CalculationMode_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("DIAG_CheckMode_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("DIAG_Hysteresis_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("DIAG_InputSelectorAnalogInput_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("DIAG_InputSelectorDigitalInput_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("DIAG_LogicalBlock_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("DIAG_MaxThresholdValue_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("DIAG_MinThresholdValue_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("DIAG_ScanCycle_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("DIAG_Unit_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("DIAG_EventCategory_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("DIAG_ExtDiagAlarmEventClass_1")
            };
        }
    }

    /// <summary>
    /// Menu item list for the second diagnostic instance.
    /// </summary>
    class Diagnostic_Menu_Instance_2_MenuItemsList : global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDMenuItemsListProvider
    {
        /// <summary>
        /// Entries line up index for index with instance 1's list. For example, DIAG_Hysteresis_2
        /// is at index 3 like DIAG_Hysteresis_1, and DIAG_Unit_2 is at index 10 like DIAG_Unit_1.
        /// As with the other lists, each call returns a new array that the caller owns. A parameter
        /// renamed in one instance's list while the matching entry is left in the other would make
        /// the two diagnostic menus differ in content, even though their size and position stay the
        /// same.
        /// </summary>
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {
            // Mirrors the instance 1 list entry for entry with the "_2" suffix; the two lists are
            // kept in the same order and at the same size of 13.
            return new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[13]
            {
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("DIAG_AlarmDelay_2"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("DIAG_CalculationMode_2"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("DIAG_CheckMode_2"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("DIAG_Hysteresis_2"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("DIAG_InputSelectorAnalogInput_2"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("DIAG_InputSelectorDigitalInput_2"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("DIAG_LogicalBlock_2"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("DIAG_MaxThresholdValue_2"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("DIAG_MinThresholdValue_2"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("DIAG_ScanCycle_2"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("DIAG_Unit_2"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("DIAG_EventCategory_2"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("DIAG_ExtDiagAlarmEventClass_2")
            };
        }
    }


    /// <summary>
    /// Level menu items. Each table point is addressed as "name[index].name", an element of an
    /// indexed parameter followed by the member name. Indices run 0 to 31 for both the Y and the X
    /// table, so each table has 32 points; a point added to one table should be added to the other
    /// at the same index.
    /// </summary>
    class Level_Menu_Instance_1_MenuItemsList : global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDMenuItemsListProvider
    {
        /// <summary>
        /// All 32 Y points come before all 32 X points, so the menu lists the tables one after the
        /// other, not as X/Y pairs. The scalar parameters follow the tables in the order written
        /// here, which is the order the menu shows them.
        /// </summary>
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {
            // Linearisation menu for level instance 1. The array is sized 101 = 32 Y points + 32 X
            // points + 37 scalar level parameters; adding or removing an entry without changing
            // the size is a compile error, since an array initializer must match its declared
            // length exactly.
            return new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[101]
            {
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_CT_Y_Point_1[0].LE_CT_Y_Point_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_CT_Y_Point_1[1].LE_CT_Y_Point_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_CT_Y_Point_1[2].LE_CT_Y_Point_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_CT_Y_Point_1[3].LE_CT_Y_Point_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_CT_Y_Point_1[4].LE_CT_Y_Point_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_CT_Y_Point_1[5].LE_CT_Y_Point_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_CT_Y_Point_1[6].LE_CT_Y_Point_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_CT_Y_Point_1[7].LE_CT_Y_Point_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_CT_Y_Point_1[8].LE_CT_Y_Point_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_CT_Y_Point_1[9].LE_CT_Y_Point_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_CT_Y_Point_1[10].LE_CT_Y_Point_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_CT_Y_Point_1[11].LE_CT_Y_Point_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_CT_Y_Point_1[12].LE_CT_Y_Point_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_CT_Y_Point_1[13].LE_CT_Y_Point_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_CT_Y_Point_1[14].LE_CT_Y_Point_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_CT_Y_Point_1[15].LE_CT_Y_Point_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_CT_Y_Point_1[16].LE_CT_Y_Point_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_CT_Y_Point_1[17].LE_CT_Y_Point_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_CT_Y_Point_1[18].LE_CT_Y_Point_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_CT_Y_Point_1[19].LE_CT_Y_Point_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_CT_Y_Point_1[20].LE_CT_Y_Point_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_CT_Y_Point_1[21].LE_CT_Y_Point_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_CT_Y_Point_1[22].LE_CT_Y_Point_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_CT_Y_Point_1[23].LE_CT_Y_Point_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_CT_Y_Point_1[24].LE_CT_Y_Point_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_CT_Y_Point_1[25].LE_CT_Y_Point_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_CT_Y_Point_1[26].LE_CT_Y_Point_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_CT_Y_Point_1[27].LE_CT_Y_Point_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_CT_Y_Point_1[28].LE_CT_Y_Point_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_CT_Y_Point_1[29].LE_CT_Y_Point_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_CT_Y_Point_1[30].LE_CT_Y_Point_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_CT_Y_Point_1[31].LE_CT_Y_Point_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_CT_X_Point_1[0].LE_CT_X_Point_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_CT_X_Point_1[1].LE_CT_X_Point_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_CT_X_Point_1[2].LE_CT_X_Point_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_CT_X_Point_1[3].LE_CT_X_Point_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_CT_X_Point_1[4].LE_CT_X_Point_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_CT_X_Point_1[5].LE_CT_X_Point_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_CT_X_Point_1[6].LE_CT_X_Point_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_CT_X_Point_1[7].LE_CT_X_Point_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_CT_X_Point_1[8].LE_CT_X_Point_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_CT_X_Point_1[9].LE_CT_X_Point_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_CT_X_Point_1[10].LE_CT_X_Point_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_CT_X_Point_1[11].LE_CT_X_Point_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_CT_X_Point_1[12].LE_CT_X_Point_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_CT_X_Point_1[13].LE_CT_X_Point_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_CT_X_Point_1[14].LE_CT_X_Point_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_CT_X_Point_1[15].LE_CT_X_Point_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_CT_X_Point_1[16].LE_CT_X_Point_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_CT_X_Point_1[17].LE_CT_X_Point_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_CT_X_Point_1[18].LE_CT_X_Point_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_CT_X_Point_1[19].LE_CT_X_Point_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_CT_X_Point_1[20].LE_CT_X_Point_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_CT_X_Point_1[21].LE_CT_X_Point_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_CT_X_Point_1[22].LE_CT_X_Point_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_CT_X_Point_1[23].LE_CT_X_Point_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_CT_X_Point_1[24].LE_CT_X_Point_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_CT_X_Point_1[25].LE_CT_X_Point_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_CT_X_Point_1[26].LE_CT_X_Point_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_CT_X_Point_1[27].LE_CT_X_Point_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_CT_X_Point_1[28].LE_CT_X_Point_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_CT_X_Point_1[29].LE_CT_X_Point_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_CT_X_Point_1[30].LE_CT_X_Point_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_CT_X_Point_1[31].LE_CT_X_Point_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_ScndVmaxFill_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_ScndVmaxEmpty_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_ScndBinInValue2_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_ScndBinInValue1_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_ScndBinInToDo2_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_ScndBinInToDo1_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_RampSpeed_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_PrimVmaxFill_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_PrimVmaxEmpty_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_PrimBinInValue2_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_PrimBinInValue1_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_PrimBinInToDo2_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_PrimBinInToDo1_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_OutputMode_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_OnErrVal_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_MaximumScale_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_LimitLo_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_LimitHi_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_LimiterMode_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_FullScale_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_EmptyScale_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_LevCorrOffs_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_IntMedHeight_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_InpCorrOffs_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_FullFactor_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_Full_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_ErrorMode_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_Empty_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_Diameter_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_CustomUnitText_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_CustomUnit_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_CT_ActTable_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_CstLinType_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_CalPointLo_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_CalPointHi_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_CalLevelLo_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_CalLevelHi_1")
            };
        }
    }


    /// <summary>
    /// Menu item list holding the safety-parameter change flag.
    /// </summary>
    class SIL_Menu_Instance_1_MenuItemsList : global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDMenuItemsListProvider
    {
        /// <summary>
        /// Returns a new array on each call, with index 0 as its only valid index. The list is
        /// never empty. The parameter name ends in the same "_1" instance suffix as the other
        /// instance-1 lists, and the name string is the only link between this menu item and its
        /// parameter.
        /// </summary>
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {
            // A one-element array holding only the safety-parameter change flag. The menu
            // therefore shows a single item; the size 1 must change together with any entry added
            // here.
            return new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[1]
            {
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SIL_SilParameterChanged_1")
            };
        }
    }
}
// ReSharper restore InconsistentNaming
