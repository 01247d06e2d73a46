/*
 * Builds the fixed, ordered list of menu entries that this provider hands out: 324 parameter
 * entries followed by two menu entries, each identified only by a name string. Nothing is read
 * from outside and no state is kept between calls. GetList allocates a new array, fills every slot
 * by hand at a fixed index, and returns it. The array size and the written indices must stay in
 * step. The order of the entries is the order a caller sees, so moving an entry changes what a
 * consumer finds at that position.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    using global::CoDIA.Extension.EDDDataTypes.ListItem;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;

#pragma warning disable
    /// <summary>
    /// Implements IEDDMenuItemsListProvider through its single member GetList. It declares no
    /// fields and no constructor logic, so every instance gives the same result and any instance
    /// can be used. With no access modifier the class is internal to its assembly.
    /// </summary>
    class Download_Dataset_Clone_MenuItemsList : IEDDMenuItemsListProvider
    {
        /// <summary>
        /// Returns a newly allocated array on every call, holding newly constructed items. A caller
        /// that sorts, edits or nulls out slots in the result affects only its own copy, not later
        /// calls. The method takes no input and has no branches, so there is no empty, null or
        /// failure path inside it; only the constructors of the item types could throw. Every one
        /// of the 326 slots is assigned below, so the returned array has no null entries.
        /// </summary>
        public MenuListItem[] GetList()
        {
            // The length 326 must equal the highest index written plus one. Adding an entry
            // without raising this number throws IndexOutOfRangeException at the new assignment.
            // Raising it without adding an entry leaves a null slot at the end. Removing an entry
            // from the middle also needs the following indices shifted down, or a gap is left as
            // null. For example, dropping index 5 means renumbering 6 through 325 to 5 through 324
            // and setting the length to 325.
            MenuListItem[] menuItems = new MenuListItem[326];
            // The list opens with a mix of SU_, DIAG_ and LE_ names, and three HO_ selectors at
            // indices 10 to 12. Entries sharing a prefix are not all kept together: SU_ names
            // appear here and again at 321 to 323, and HO_ names appear again at 178. Any code
            // that walks the list sees them in this order, not grouped by prefix.
            menuItems[0] = new ParameterMenuListItem("SU_Length_1");
            menuItems[1] = new ParameterMenuListItem("SU_LevelWithConversion_1");
            menuItems[2] = new ParameterMenuListItem("DIAG_Unit_1");
            // Indices 16 to 27 hold twelve DIAG_ names with suffix _1. Indices 28 to 39 repeat the
            // same twelve names with suffix _2, in the same order. The partner of an entry is
            // therefore 12 places later. For example, DIAG_ScanCycle_1 sits at 25, and 25 + 12 =
            // 37 holds DIAG_ScanCycle_2. Inserting a name into one block without the matching name
            // in the other breaks this fixed offset.
            menuItems[3] = new ParameterMenuListItem("DIAG_Unit_2");
            menuItems[4] = new ParameterMenuListItem("LE_CustomUnit_1");
            menuItems[5] = new ParameterMenuListItem("SU_Temperature_1");
            menuItems[6] = new ParameterMenuListItem("LE_CstLinType_1");
            menuItems[7] = new ParameterMenuListItem("PFS_LimitCheckSelector_1");
            menuItems[8] = new ParameterMenuListItem("CO_InputSelector_1");
            menuItems[9] = new ParameterMenuListItem("CO_InputSelector_2");
            menuItems[10] = new ParameterMenuListItem("HO_SVSelector_1");
            menuItems[11] = new ParameterMenuListItem("HO_TVSelector_1");
            menuItems[12] = new ParameterMenuListItem("HO_QVSelector_1");
            menuItems[13] = new ParameterMenuListItem("SB_MeasurementMode_1");
            menuItems[14] = new ParameterMenuListItem("LE_Full_1");
            // The second DIAG_ block, with suffix _2. It ends at 39, immediately before the LE_CT_
            // table entries, so any new DIAG_ pair shifts both the _2 block and everything after
            // it.
            menuItems[15] = new ParameterMenuListItem("LE_Empty_1");
            menuItems[16] = new ParameterMenuListItem("DIAG_AlarmDelay_1");
            menuItems[17] = new ParameterMenuListItem("DIAG_CalculationMode_1");
            menuItems[18] = new ParameterMenuListItem("DIAG_CheckMode_1");
            menuItems[19] = new ParameterMenuListItem("DIAG_Hysteresis_1");
            menuItems[20] = new ParameterMenuListItem("DIAG_InputSelectorAnalogInput_1");
            menuItems[21] = new ParameterMenuListItem("DIAG_InputSelectorDigitalInput_1");
            menuItems[22] = new ParameterMenuListItem("DIAG_LogicalBlock_1");
            menuItems[23] = new ParameterMenuListItem("DIAG_MaxThresholdValue_1");
            menuItems[24] = new ParameterMenuListItem("DIAG_MinThresholdValue_1");
            menuItems[25] = new ParameterMenuListItem("DIAG_ScanCycle_1");
            menuItems[26] = new ParameterMenuListItem("DIAG_EventCategory_1");
            // Thirty-two entries, one per element of LE_CT_Y_Point_1, for bracket indices 0
            // through 31. Each string has the form name[i].name, with the same name before the
            // bracket and after the dot. The array slot is 40 + i; for example, element 17 is at
            // 40 + 17 = 57. Every element is listed on its own line rather than produced by a
            // loop, so changing the element count means adding or removing lines and adjusting
            // every later index.
            menuItems[27] = new ParameterMenuListItem("DIAG_ExtDiagAlarmEventClass_1");
            menuItems[28] = new ParameterMenuListItem("DIAG_AlarmDelay_2");
            menuItems[29] = new ParameterMenuListItem("DIAG_CalculationMode_2");
            menuItems[30] = new ParameterMenuListItem("DIAG_CheckMode_2");
            menuItems[31] = new ParameterMenuListItem("DIAG_Hysteresis_2");
            menuItems[32] = new ParameterMenuListItem("DIAG_InputSelectorAnalogInput_2");
            menuItems[33] = new ParameterMenuListItem("DIAG_InputSelectorDigitalInput_2");
            menuItems[34] = new ParameterMenuListItem("DIAG_LogicalBlock_2");
            menuItems[35] = new ParameterMenuListItem("DIAG_MaxThresholdValue_2");
            menuItems[36] = new ParameterMenuListItem("DIAG_MinThresholdValue_2");
            menuItems[37] = new ParameterMenuListItem("DIAG_ScanCycle_2");
            menuItems[38] = new ParameterMenuListItem("DIAG_EventCategory_2");
            menuItems[39] = new ParameterMenuListItem("DIAG_ExtDiagAlarmEventClass_2");
            menuItems[40] = new ParameterMenuListItem("LE_CT_Y_Point_1[0].LE_CT_Y_Point_1");
            menuItems[41] = new ParameterMenuListItem("LE_CT_Y_Point_1[1].LE_CT_Y_Point_1");
            menuItems[42] = new ParameterMenuListItem("LE_CT_Y_Point_1[2].LE_CT_Y_Point_1");
            menuItems[43] = new ParameterMenuListItem("LE_CT_Y_Point_1[3].LE_CT_Y_Point_1");
            menuItems[44] = new ParameterMenuListItem("LE_CT_Y_Point_1[4].LE_CT_Y_Point_1");
            menuItems[45] = new ParameterMenuListItem("LE_CT_Y_Point_1[5].LE_CT_Y_Point_1");
            menuItems[46] = new ParameterMenuListItem("LE_CT_Y_Point_1[6].LE_CT_Y_Point_1");
            menuItems[47] = new ParameterMenuListItem("LE_CT_Y_Point_1[7].LE_CT_Y_Point_1");
            menuItems[48] = new ParameterMenuListItem("LE_CT_Y_Point_1[8].LE_CT_Y_Point_1");
            menuItems[49] = new ParameterMenuListItem("LE_CT_Y_Point_1[9].LE_CT_Y_Point_1");
            menuItems[50] = new ParameterMenuListItem("LE_CT_Y_Point_1[10].LE_CT_Y_Point_1");
            menuItems[51] = new ParameterMenuListItem("LE_CT_Y_Point_1[11].LE_CT_Y_Point_1");
            menuItems[52] = new ParameterMenuListItem("LE_CT_Y_Point_1[12].LE_CT_Y_Point_1");
            menuItems[53] = new ParameterMenuListItem("LE_CT_Y_Point_1[13].LE_CT_Y_Point_1");
            menuItems[54] = new ParameterMenuListItem("LE_CT_Y_Point_1[14].LE_CT_Y_Point_1");
            menuItems[55] = new ParameterMenuListItem("LE_CT_Y_Point_1[15].LE_CT_Y_Point_1");
            menuItems[56] = new ParameterMenuListItem("LE_CT_Y_Point_1[16].LE_CT_Y_Point_1");
            menuItems[57] = new ParameterMenuListItem("LE_CT_Y_Point_1[17].LE_CT_Y_Point_1");
            menuItems[58] = new ParameterMenuListItem("LE_CT_Y_Point_1[18].LE_CT_Y_Point_1");
            // Thirty-two entries for LE_CT_X_Point_1, bracket indices 0 through 31, in the same
            // name[i].name form as the Y block. The Y block comes first in the list. The slot for
            // element i is 72 + i, so element 31 lands at 103. The Y and X elements with the same
            // bracket index are always 32 slots apart; for example, Y[5] is at 45 and X[5] is at
            // 77.
            menuItems[59] = new ParameterMenuListItem("LE_CT_Y_Point_1[19].LE_CT_Y_Point_1");
            menuItems[60] = new ParameterMenuListItem("LE_CT_Y_Point_1[20].LE_CT_Y_Point_1");
            menuItems[61] = new ParameterMenuListItem("LE_CT_Y_Point_1[21].LE_CT_Y_Point_1");
            menuItems[62] = new ParameterMenuListItem("LE_CT_Y_Point_1[22].LE_CT_Y_Point_1");
            menuItems[63] = new ParameterMenuListItem("LE_CT_Y_Point_1[23].LE_CT_Y_Point_1");
            menuItems[64] = new ParameterMenuListItem("LE_CT_Y_Point_1[24].LE_CT_Y_Point_1");
            menuItems[65] = new ParameterMenuListItem("LE_CT_Y_Point_1[25].LE_CT_Y_Point_1");
            menuItems[66] = new ParameterMenuListItem("LE_CT_Y_Point_1[26].LE_CT_Y_Point_1");
            menuItems[67] = new ParameterMenuListItem("LE_CT_Y_Point_1[27].LE_CT_Y_Point_1");
            menuItems[68] = new ParameterMenuListItem("LE_CT_Y_Point_1[28].LE_CT_Y_Point_1");
            menuItems[69] = new ParameterMenuListItem("LE_CT_Y_Point_1[29].LE_CT_Y_Point_1");
            menuItems[70] = new ParameterMenuListItem("LE_CT_Y_Point_1[30].LE_CT_Y_Point_1");
            menuItems[71] = new ParameterMenuListItem("LE_CT_Y_Point_1[31].LE_CT_Y_Point_1");
            menuItems[72] = new ParameterMenuListItem("LE_CT_X_Point_1[0].LE_CT_X_Point_1");
            menuItems[73] = new ParameterMenuListItem("LE_CT_X_Point_1[1].LE_CT_X_Point_1");
            menuItems[74] = new ParameterMenuListItem("LE_CT_X_Point_1[2].LE_CT_X_Point_1");
            menuItems[75] = new ParameterMenuListItem("LE_CT_X_Point_1[3].LE_CT_X_Point_1");
            menuItems[76] = new ParameterMenuListItem("LE_CT_X_Point_1[4].LE_CT_X_Point_1");
            menuItems[77] = new ParameterMenuListItem("LE_CT_X_Point_1[5].LE_CT_X_Point_1");
            menuItems[78] = new ParameterMenuListItem("LE_CT_X_Point_1[6].LE_CT_X_Point_1");
            menuItems[79] = new ParameterMenuListItem("LE_CT_X_Point_1[7].LE_CT_X_Point_1");
            menuItems[80] = new ParameterMenuListItem("LE_CT_X_Point_1[8].LE_CT_X_Point_1");
            menuItems[81] = new ParameterMenuListItem("LE_CT_X_Point_1[9].LE_CT_X_Point_1");
            menuItems[82] = new ParameterMenuListItem("LE_CT_X_Point_1[10].LE_CT_X_Point_1");
            menuItems[83] = new ParameterMenuListItem("LE_CT_X_Point_1[11].LE_CT_X_Point_1");
            menuItems[84] = new ParameterMenuListItem("LE_CT_X_Point_1[12].LE_CT_X_Point_1");
            menuItems[85] = new ParameterMenuListItem("LE_CT_X_Point_1[13].LE_CT_X_Point_1");
            menuItems[86] = new ParameterMenuListItem("LE_CT_X_Point_1[14].LE_CT_X_Point_1");
            menuItems[87] = new ParameterMenuListItem("LE_CT_X_Point_1[15].LE_CT_X_Point_1");
            menuItems[88] = new ParameterMenuListItem("LE_CT_X_Point_1[16].LE_CT_X_Point_1");
            menuItems[89] = new ParameterMenuListItem("LE_CT_X_Point_1[17].LE_CT_X_Point_1");
            menuItems[90] = new ParameterMenuListItem("LE_CT_X_Point_1[18].LE_CT_X_Point_1");
            // Thirty-three single LE_ names, without bracket indices, fill 104 through 136. They
            // appear in no alphabetical order, and several come in numbered pairs listed with the
            // higher number first, such as ScndBinInValue2 before ScndBinInValue1. Callers get
            // this exact order, so sorting these lines changes the list contents at each index.
            menuItems[91] = new ParameterMenuListItem("LE_CT_X_Point_1[19].LE_CT_X_Point_1");
            menuItems[92] = new ParameterMenuListItem("LE_CT_X_Point_1[20].LE_CT_X_Point_1");
            menuItems[93] = new ParameterMenuListItem("LE_CT_X_Point_1[21].LE_CT_X_Point_1");
            menuItems[94] = new ParameterMenuListItem("LE_CT_X_Point_1[22].LE_CT_X_Point_1");
            menuItems[95] = new ParameterMenuListItem("LE_CT_X_Point_1[23].LE_CT_X_Point_1");
            menuItems[96] = new ParameterMenuListItem("LE_CT_X_Point_1[24].LE_CT_X_Point_1");
            menuItems[97] = new ParameterMenuListItem("LE_CT_X_Point_1[25].LE_CT_X_Point_1");
            menuItems[98] = new ParameterMenuListItem("LE_CT_X_Point_1[26].LE_CT_X_Point_1");
            menuItems[99] = new ParameterMenuListItem("LE_CT_X_Point_1[27].LE_CT_X_Point_1");
            menuItems[100] = new ParameterMenuListItem("LE_CT_X_Point_1[28].LE_CT_X_Point_1");
            menuItems[101] = new ParameterMenuListItem("LE_CT_X_Point_1[29].LE_CT_X_Point_1");
            menuItems[102] = new ParameterMenuListItem("LE_CT_X_Point_1[30].LE_CT_X_Point_1");
            menuItems[103] = new ParameterMenuListItem("LE_CT_X_Point_1[31].LE_CT_X_Point_1");
            menuItems[104] = new ParameterMenuListItem("LE_ScndVmaxFill_1");
            menuItems[105] = new ParameterMenuListItem("LE_ScndVmaxEmpty_1");
            menuItems[106] = new ParameterMenuListItem("LE_ScndBinInValue2_1");
            menuItems[107] = new ParameterMenuListItem("LE_ScndBinInValue1_1");
            menuItems[108] = new ParameterMenuListItem("LE_ScndBinInToDo2_1");
            menuItems[109] = new ParameterMenuListItem("LE_ScndBinInToDo1_1");
            menuItems[110] = new ParameterMenuListItem("LE_RampSpeed_1");
            menuItems[111] = new ParameterMenuListItem("LE_PrimVmaxFill_1");
            menuItems[112] = new ParameterMenuListItem("LE_PrimVmaxEmpty_1");
            menuItems[113] = new ParameterMenuListItem("LE_PrimBinInValue2_1");
            menuItems[114] = new ParameterMenuListItem("LE_PrimBinInValue1_1");
            menuItems[115] = new ParameterMenuListItem("LE_PrimBinInToDo2_1");
            menuItems[116] = new ParameterMenuListItem("LE_PrimBinInToDo1_1");
            menuItems[117] = new ParameterMenuListItem("LE_OutputMode_1");
            menuItems[118] = new ParameterMenuListItem("LE_OnErrVal_1");
            // LE_CT_ActTable_1 is listed after both 32-element LE_CT_ point blocks, not beside
            // them. It is a plain name with no bracket index.
            menuItems[119] = new ParameterMenuListItem("LE_MaximumScale_1");
            menuItems[120] = new ParameterMenuListItem("LE_LimitLo_1");
            menuItems[121] = new ParameterMenuListItem("LE_LimitHi_1");
            menuItems[122] = new ParameterMenuListItem("LE_LimiterMode_1");
            menuItems[123] = new ParameterMenuListItem("LE_FullScale_1");
            // Eleven PFS_ names fill 137 through 147. A twelfth PFS_ name,
            // PFS_LimitCheckSelector_1, is at index 7, far from this block. Code that expects all
            // PFS_ entries to be adjacent would miss that one.
            menuItems[124] = new ParameterMenuListItem("LE_EmptyScale_1");
            menuItems[125] = new ParameterMenuListItem("LE_LevCorrOffs_1");
            menuItems[126] = new ParameterMenuListItem("LE_IntMedHeight_1");
            menuItems[127] = new ParameterMenuListItem("LE_InpCorrOffs_1");
            menuItems[128] = new ParameterMenuListItem("LE_FullFactor_1");
            menuItems[129] = new ParameterMenuListItem("LE_ErrorMode_1");
            menuItems[130] = new ParameterMenuListItem("LE_Diameter_1");
            menuItems[131] = new ParameterMenuListItem("LE_CustomUnitText_1");
            menuItems[132] = new ParameterMenuListItem("LE_CT_ActTable_1");
            menuItems[133] = new ParameterMenuListItem("LE_CalPointLo_1");
            menuItems[134] = new ParameterMenuListItem("LE_CalPointHi_1");
            // A single SIL_ entry sits between the PFS_ and CO_ blocks. It is the only
            // SIL_-prefixed name in the list. SB_SensorSilParameterChanged_1 at 284 carries the
            // SB_ prefix instead.
            menuItems[135] = new ParameterMenuListItem("LE_CalLevelLo_1");
            // Eleven CO_ names with suffix _1 fill 149 through 159. The same eleven names with
            // suffix _2 follow at 160 through 170, in the same order. The offset between partners
            // is 11; for example, CO_Input20mA_1 at 157 pairs with CO_Input20mA_2 at 168. The two
            // CO_InputSelector entries at 8 and 9 sit outside these blocks.
            menuItems[136] = new ParameterMenuListItem("LE_CalLevelHi_1");
            menuItems[137] = new ParameterMenuListItem("PFS_OperatingMode_1");
            menuItems[138] = new ParameterMenuListItem("PFS_OutSignalInvert_1");
            menuItems[139] = new ParameterMenuListItem("PFS_OutSignalMode_1");
            menuItems[140] = new ParameterMenuListItem("PFS_StateSwitchOffDelay_1");
            menuItems[141] = new ParameterMenuListItem("PFS_StateSwitchOffValue_1");
            menuItems[142] = new ParameterMenuListItem("PFS_StateSwitchOnDelay_1");
            menuItems[143] = new ParameterMenuListItem("PFS_StateSwitchOnValue_1");
            menuItems[144] = new ParameterMenuListItem("PFS_StateMode_1");
            menuItems[145] = new ParameterMenuListItem("PFS_MessageSelector_1");
            menuItems[146] = new ParameterMenuListItem("PFS_StateValueSelector_1");
            // The second CO_ block, with suffix _2. Keeping it the same length and order as the _1
            // block preserves the 11-slot offset between the two.
            menuItems[147] = new ParameterMenuListItem("PFS_StateFailsafeMode_1");
            menuItems[148] = new ParameterMenuListItem("SIL_SilParameterChanged_1");
            menuItems[149] = new ParameterMenuListItem("CO_TauDamping_1");
            menuItems[150] = new ParameterMenuListItem("CO_FailsafeMode_1");
            menuItems[151] = new ParameterMenuListItem("CO_FailsafeValue_1");
            menuItems[152] = new ParameterMenuListItem("CO_FixedValue_1");
            menuItems[153] = new ParameterMenuListItem("CO_MeasuringMode_1");
            menuItems[154] = new ParameterMenuListItem("CO_OperatingMode_1");
            menuItems[155] = new ParameterMenuListItem("CO_ZoomMode_1");
            menuItems[156] = new ParameterMenuListItem("CO_Input04mA_1");
            menuItems[157] = new ParameterMenuListItem("CO_Input20mA_1");
            // Five HB_ names take 171 to 175, and two SPV_ names follow at 176 and 177. The four
            // numbered input selectors are listed in ascending order, 1 to 4, unlike the
            // descending pairs in the LE_ block.
            menuItems[158] = new ParameterMenuListItem("CO_PowerOnMode_1");
            menuItems[159] = new ParameterMenuListItem("CO_PowerOnValue_1");
            menuItems[160] = new ParameterMenuListItem("CO_TauDamping_2");
            menuItems[161] = new ParameterMenuListItem("CO_FailsafeMode_2");
            menuItems[162] = new ParameterMenuListItem("CO_FailsafeValue_2");
            menuItems[163] = new ParameterMenuListItem("CO_FixedValue_2");
            menuItems[164] = new ParameterMenuListItem("CO_MeasuringMode_2");
            // Seven HO_ names fill 178 through 184. The BurstDevVarCode entries are not in numeric
            // order: code 1 is at 179, and codes 4, 3 and 2 follow at 181, 182 and 183, with
            // HO_MinNrPreambleResp_1 between code 1 and code 4. Index 184 holds HO_BurstCmd_1, the
            // last HO_ entry.
            menuItems[165] = new ParameterMenuListItem("CO_OperatingMode_2");
            menuItems[166] = new ParameterMenuListItem("CO_ZoomMode_2");
            menuItems[167] = new ParameterMenuListItem("CO_Input04mA_2");
            menuItems[168] = new ParameterMenuListItem("CO_Input20mA_2");
            menuItems[169] = new ParameterMenuListItem("CO_PowerOnMode_2");
            menuItems[170] = new ParameterMenuListItem("CO_PowerOnValue_2");
            menuItems[171] = new ParameterMenuListItem("HB_InputSelector1_1");
            // The largest run in the list: 116 SB_ names fill indices 185 through 300 (300 − 185 +
            // 1 = 116). A single SB_ name, SB_MeasurementMode_1, is also at index 13. Every SB_
            // entry here is a parameter entry with suffix _1 and no bracket index. Names in this
            // run are not sorted, so an insertion point has to be chosen by position rather than
            // by name.
            menuItems[172] = new ParameterMenuListItem("HB_InputSelector2_1");
            menuItems[173] = new ParameterMenuListItem("HB_InputSelector3_1");
            menuItems[174] = new ParameterMenuListItem("HB_InputSelector4_1");
            menuItems[175] = new ParameterMenuListItem("HB_TrendInterval_1");
            menuItems[176] = new ParameterMenuListItem("SPV_DispFilterOption_1");
            menuItems[177] = new ParameterMenuListItem("SPV_AlarmDelay_1");
            menuItems[178] = new ParameterMenuListItem("HO_BurstCtrl_1");
            menuItems[179] = new ParameterMenuListItem("HO_BurstDevVarCode1_1");
            menuItems[180] = new ParameterMenuListItem("HO_MinNrPreambleResp_1");
            menuItems[181] = new ParameterMenuListItem("HO_BurstDevVarCode4_1");
            menuItems[182] = new ParameterMenuListItem("HO_BurstDevVarCode3_1");
            menuItems[183] = new ParameterMenuListItem("HO_BurstDevVarCode2_1");
            menuItems[184] = new ParameterMenuListItem("HO_BurstCmd_1");
            menuItems[185] = new ParameterMenuListItem("SB_MeasurementOnSelector_1");
            menuItems[186] = new ParameterMenuListItem("SB_SaveHistoryValueOnSelector_1");
            menuItems[187] = new ParameterMenuListItem("SB_InSafetyDistance_1");
            menuItems[188] = new ParameterMenuListItem("SB_SafetyDistance_1");
            menuItems[189] = new ParameterMenuListItem("SB_UpperMediumFixDC_1");
            menuItems[190] = new ParameterMenuListItem("SB_ProcessProperty_1");
            menuItems[191] = new ParameterMenuListItem("SB_FillingVelocity_1");
            menuItems[192] = new ParameterMenuListItem("SB_DrainingVelocity_1");
            menuItems[193] = new ParameterMenuListItem("SB_LowerMediumFixDC_1");
            menuItems[194] = new ParameterMenuListItem("SB_BlockDistanceMeasMode_1");
            menuItems[195] = new ParameterMenuListItem("SB_DistanceHysteresis_1");
            menuItems[196] = new ParameterMenuListItem("SB_AdaptFilterConstantMin_1");
            menuItems[197] = new ParameterMenuListItem("SB_AdaptFilterConstantMax_1");
            menuItems[198] = new ParameterMenuListItem("SB_InnovationAtFilterConstantMin_1");
            menuItems[199] = new ParameterMenuListItem("SB_EchoHoldOn_1");
            menuItems[200] = new ParameterMenuListItem("SB_EchoDelayOffsetUp_1");
            menuItems[201] = new ParameterMenuListItem("SB_EchoDelayOffsetDown_1");
            menuItems[202] = new ParameterMenuListItem("SB_TargetingMode_1");
            menuItems[203] = new ParameterMenuListItem("SB_MovingTrackOn_1");
            menuItems[204] = new ParameterMenuListItem("SB_MovingVelocity_1");
            menuItems[205] = new ParameterMenuListItem("SB_MovingTimeThreshold_1");
            menuItems[206] = new ParameterMenuListItem("SB_NoMovingTimeThreshold_1");
            menuItems[207] = new ParameterMenuListItem("SB_TTPredictionBand_1");
            menuItems[208] = new ParameterMenuListItem("SB_TTReliableCount_1");
            menuItems[209] = new ParameterMenuListItem("SB_LineMappingCount_1");
            menuItems[210] = new ParameterMenuListItem("SB_LineMappingAccuracy_1");
            menuItems[211] = new ParameterMenuListItem("SB_MappingCurveLeftMargin_1");
            menuItems[212] = new ParameterMenuListItem("SB_MicroFactor_1");
            menuItems[213] = new ParameterMenuListItem("SB_TubeDiameter_1");
            menuItems[214] = new ParameterMenuListItem("SB_CalibrationDistance_1");
            menuItems[215] = new ParameterMenuListItem("SB_CalibrationWindowSize_1");
            menuItems[216] = new ParameterMenuListItem("SB_CalibrationDistanceMode_1");
            menuItems[217] = new ParameterMenuListItem("SB_RefEchoWindowMinAmpl_1");
            menuItems[218] = new ParameterMenuListItem("SB_MinCouplingEchoAmplitude_1");
            menuItems[219] = new ParameterMenuListItem("SB_BrokenProbeDetectionOn_1");
            menuItems[220] = new ParameterMenuListItem("SB_HFCableDetectionOn_1");
            menuItems[221] = new ParameterMenuListItem("SB_SensorDefectDetectionOn_1");
            menuItems[222] = new ParameterMenuListItem("SB_AdditionalMeasurementRange_1");
            menuItems[223] = new ParameterMenuListItem("SB_AdditionalNumberOfEnvelopePoints_1");
            menuItems[224] = new ParameterMenuListItem("SB_EcStatisticOn_1");
            // The SB_ run continues unbroken past this point. Any entry inserted here pushes every
            // later SB_, DISP_ and SU_ entry and both closing menu entries up by one index, along
            // with the array length.
            menuItems[225] = new ParameterMenuListItem("SB_EcStatisticUp_1");
            menuItems[226] = new ParameterMenuListItem("SB_EcStatisticDown_1");
            menuItems[227] = new ParameterMenuListItem("SB_FirstEchoMode_1");
            menuItems[228] = new ParameterMenuListItem("SB_FixFactFromEwc_1");
            menuItems[229] = new ParameterMenuListItem("SB_FixFactFromHighestEcho_1");
            menuItems[230] = new ParameterMenuListItem("SB_TbrEopOn_1");
            menuItems[231] = new ParameterMenuListItem("SB_RefineMaximaMode_1");
            menuItems[232] = new ParameterMenuListItem("SB_RefineMaximaParabolicFitWindow_1");
            menuItems[233] = new ParameterMenuListItem("SB_RefineMaximaEchoBreakDistance_1");
            menuItems[234] = new ParameterMenuListItem("SB_RefineMaximaMaxEchoWidth_1");
            menuItems[235] = new ParameterMenuListItem("SB_RefineMaximaRatio_1");
            menuItems[236] = new ParameterMenuListItem("SB_PositionGateWindowSize_1");
            menuItems[237] = new ParameterMenuListItem("SB_AmplitudeGateWindowSize_1");
            menuItems[238] = new ParameterMenuListItem("SB_DebugMode_1");
            menuItems[239] = new ParameterMenuListItem("SB_UpperMediumConductivity_1");
            menuItems[240] = new ParameterMenuListItem("SB_LowerMediumConductivity_1");
            menuItems[241] = new ParameterMenuListItem("SB_ProbeDiameter_1");
            menuItems[242] = new ParameterMenuListItem("SB_DielectricConstantIsolation_1");
            menuItems[243] = new ParameterMenuListItem("SB_CapacityMeasuringRange_1");
            menuItems[244] = new ParameterMenuListItem("SB_TankFullnessProperty_1");
            menuItems[245] = new ParameterMenuListItem("SB_EopRangeUpperArea_1");
            menuItems[246] = new ParameterMenuListItem("SB_ThinInterfaceMode_1");
            menuItems[247] = new ParameterMenuListItem("SB_InterfaceAmplRatioBound_1");
            menuItems[248] = new ParameterMenuListItem("SB_MaxAssociationCountTrack_1");
            menuItems[249] = new ParameterMenuListItem("SB_MaxAssociationCountUnknownTrack_1");
            menuItems[250] = new ParameterMenuListItem("SB_TrackingMode_1");
            menuItems[251] = new ParameterMenuListItem("SB_EmptyCurveMatchingWindow_1");
            menuItems[252] = new ParameterMenuListItem("SB_InactiveLength_1");
            menuItems[253] = new ParameterMenuListItem("SB_HighBlockDistance_1");
            menuItems[254] = new ParameterMenuListItem("SB_EopSearchMode_1");
            menuItems[255] = new ParameterMenuListItem("SB_EopReflectionFactorNear_1");
            menuItems[256] = new ParameterMenuListItem("SB_EopReflectionFactorFar_1");
            menuItems[257] = new ParameterMenuListItem("SB_EopReflectionAttenuation_1");
            menuItems[258] = new ParameterMenuListItem("SB_RefineMinimaParabolicFitWindow_1");
            menuItems[259] = new ParameterMenuListItem("SB_EopEvaluation_1");
            menuItems[260] = new ParameterMenuListItem("SB_InterfaceMeasuringMode_1");
            menuItems[261] = new ParameterMenuListItem("SB_TTRMSEThreshold_1");
            menuItems[262] = new ParameterMenuListItem("SB_InterfaceReflectionFactorFar_1");
            menuItems[263] = new ParameterMenuListItem("SB_InterfaceReflectionFactorNear_1");
            menuItems[264] = new ParameterMenuListItem("SB_MappingGapToLn_1");
            menuItems[265] = new ParameterMenuListItem("SB_MovingLength_1");
            menuItems[266] = new ParameterMenuListItem("SB_BpHighBlockDistance_1");
            menuItems[267] = new ParameterMenuListItem("SB_BpLowBlockDistance_1");
            menuItems[268] = new ParameterMenuListItem("SB_BpReflectionFactor_1");
            menuItems[269] = new ParameterMenuListItem("SB_CalibrationThreshold_1");
            // Two SB_ names ending in Changed_1 sit next to each other here, separate from
            // SIL_SilParameterChanged_1 at 148.
            menuItems[270] = new ParameterMenuListItem("SB_CouplingEchoPosition_1");
            menuItems[271] = new ParameterMenuListItem("SB_CouplingEchoWindowLeft_1");
            menuItems[272] = new ParameterMenuListItem("SB_CouplingEchoWindowRight_1");
            menuItems[273] = new ParameterMenuListItem("SB_LostContactThreshold_1");
            menuItems[274] = new ParameterMenuListItem("SB_FirstLevelRecognitionArea_1");
            menuItems[275] = new ParameterMenuListItem("SB_UpperMediumFixDCRange_1");
            menuItems[276] = new ParameterMenuListItem("SB_WeightLength_1");
            menuItems[277] = new ParameterMenuListItem("SB_ReflectionFactorWeight_1");
            menuItems[278] = new ParameterMenuListItem("SB_TankType_1");
            menuItems[279] = new ParameterMenuListItem("SB_RefEchoWindowMaxAmpl_1");
            // Two SB_ names starting with Reset appear at 293 and 298, separated by four other SB_
            // entries. Like everything else in the run, they are plain parameter entries.
            menuItems[280] = new ParameterMenuListItem("SB_BinType_1");
            menuItems[281] = new ParameterMenuListItem("SB_SpecialProcessCondition_1");
            menuItems[282] = new ParameterMenuListItem("SB_InitMappingOn_1");
            menuItems[283] = new ParameterMenuListItem("SB_DeviceCalibrationChanged_1");
            menuItems[284] = new ParameterMenuListItem("SB_SensorSilParameterChanged_1");
            menuItems[285] = new ParameterMenuListItem("SB_EchoHoldDelay_1");
            menuItems[286] = new ParameterMenuListItem("SB_MedianFilterDelayTime_1");
            menuItems[287] = new ParameterMenuListItem("SB_IsolatedProbeDiameterEE_1");
            // Twenty DISP_ names fill 301 through 320. The numbered DecimalPlaces names are split:
            // 01 is at 306, while 02, 03 and 04 are at 318 to 320, after DISP_PrivateCode_1. The
            // numbered input selectors 01 to 04 stay together at 309 to 312.
            menuItems[288] = new ParameterMenuListItem("SB_PresentProbeLengthEE_1");
            menuItems[289] = new ParameterMenuListItem("SB_EchoThresholdFarEE_1");
            menuItems[290] = new ParameterMenuListItem("SB_EchoThresholdNearEE_1");
            menuItems[291] = new ParameterMenuListItem("SB_EchoThresholdAttenuationConstEE_1");
            menuItems[292] = new ParameterMenuListItem("SB_UpperMediumDCValueEE_1");
            menuItems[293] = new ParameterMenuListItem("SB_ResetDynamicPersistent_1");
            menuItems[294] = new ParameterMenuListItem("SB_EchoThresholdInactiveLength_1");
            menuItems[295] = new ParameterMenuListItem("SB_GasPhaseCompensationFactor_1");
            menuItems[296] = new ParameterMenuListItem("SB_MediumGroup_1");
            menuItems[297] = new ParameterMenuListItem("SB_CrustDetectionThreshold_1");
            menuItems[298] = new ParameterMenuListItem("SB_ResetApplicationParaChangedFlags_1");
            menuItems[299] = new ParameterMenuListItem("SB_ConstGpcFactor_1");
            menuItems[300] = new ParameterMenuListItem("SB_ProbeGrounded_1");
            menuItems[301] = new ParameterMenuListItem("DISP_AlternatingTime_1");
            menuItems[302] = new ParameterMenuListItem("DISP_BackLight_1");
            menuItems[303] = new ParameterMenuListItem("DISP_Keylock_1");
            menuItems[304] = new ParameterMenuListItem("DISP_Contrast_1");
            menuItems[305] = new ParameterMenuListItem("DISP_DampingTime_1");
            menuItems[306] = new ParameterMenuListItem("DISP_DecimalPlaces01_1");
            menuItems[307] = new ParameterMenuListItem("DISP_FixDisplayedInput_1");
            // Three SU_ names at 321 to 323 close the parameter entries. Index 323 is the last
            // ParameterMenuListItem; every slot from 0 to 323 holds that type, 324 entries in all.
            menuItems[308] = new ParameterMenuListItem("DISP_FreeText_1");
            menuItems[309] = new ParameterMenuListItem("DISP_InputSelector01_1");
            menuItems[310] = new ParameterMenuListItem("DISP_InputSelector02_1");
            // The final two slots are the only ones built as MenuMenuListItem rather than
            // ParameterMenuListItem. Code that scans the list for one item type has to expect
            // both. Their names end in _Menu and repeat the pattern ArrayElement_1_1.
            menuItems[311] = new ParameterMenuListItem("DISP_InputSelector03_1");
            // The last index written. It equals the array length minus one (326 − 1 = 325), so the
            // array is exactly full. A new entry placed after this line needs index 326 and an
            // array length of 327.
            menuItems[312] = new ParameterMenuListItem("DISP_InputSelector04_1");
            menuItems[313] = new ParameterMenuListItem("DISP_MainMeasDesignation_1");
            menuItems[314] = new ParameterMenuListItem("DISP_MainMeasFormat_1");
            menuItems[315] = new ParameterMenuListItem("DISP_SeparationCharacter_1");
            menuItems[316] = new ParameterMenuListItem("DISP_VisuFormat_1");
            menuItems[317] = new ParameterMenuListItem("DISP_PrivateCode_1");
            menuItems[318] = new ParameterMenuListItem("DISP_DecimalPlaces02_1");
            menuItems[319] = new ParameterMenuListItem("DISP_DecimalPlaces03_1");
            menuItems[320] = new ParameterMenuListItem("DISP_DecimalPlaces04_1");
            menuItems[321] = new ParameterMenuListItem("SU_Level_1");
            menuItems[322] = new ParameterMenuListItem("SU_DecimalPlacesLength_1");
            menuItems[323] = new ParameterMenuListItem("SU_Time_1");
            menuItems[324] = new MenuMenuListItem("SB_LineMappingX_ArrayElement_1_1_Menu");
            // Returns the filled array directly, with no copy, filtering or check. The caller
            // becomes its only holder, since the method keeps no reference to it.
            menuItems[325] = new MenuMenuListItem("SB_LineMappingY_ArrayElement_1_1_Menu");
            return menuItems;
        }
    }
}
