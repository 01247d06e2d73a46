/*
 * Builds the fixed list of menu entries that this class hands out through the
 * IEDDMenuItemsListProvider interface. Its single method, GetList, takes no input and reads no
 * fields: it fills a new 414-slot MenuListItem array in one pass, slot by slot, and returns it.
 * Slots 0 to 407 hold ParameterMenuListItem objects made from parameter name strings, and slots
 * 408 to 413 hold MenuMenuListItem objects made from names ending in _Menu. Names mostly run in
 * blocks that share a prefix, numbered _1 and _2 copies sit in matching blocks, and array
 * parameters are spelled out element by element as Base[i].Base.
 */
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Infrastructure.Localization;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	/// <summary>
	/// Internal, so only code in the same assembly can name it directly. The interface is written
	/// with global:: because this class is declared inside a namespace path that contains a CoDIA
	/// segment. Without the prefix, CoDIA.Extension... would first be resolved as
	/// ZenbeFen.Components.CoDIA, and lookup would not go on to the root CoDIA namespace. The using
	/// directives above sit outside the namespace block, so they already resolve from the root.
	/// </summary>
	internal class Download_Dataset_Restore_MenuItemsList : global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDMenuItemsListProvider
	{
	    /// <summary>
	    /// Implements the provider's list method. It has no parameters, reads no instance state and
	    /// has no branches, so every call yields the same 414 names in the same order. Only object
	    /// identity differs between calls, because the array and every item in it are constructed
	    /// anew each time.
	    /// </summary>
	    public MenuListItem[] GetList()
	    {
	        // The length must equal the highest index written plus one: the last assignment uses
	        // index 413, so the length is 414. Adding an entry without raising this number throws
	        // IndexOutOfRangeException when GetList runs, not at compile time. Raising it without
	        // adding an assignment leaves the extra slots null in the returned array. As written,
	        // every slot from 0 to 413 is assigned exactly once.
	        MenuListItem[] menuItems = new MenuListItem[414];
			// Each ParameterMenuListItem is built from one string that names a parameter. The
			// string is passed as written. Nothing in this method checks that the name exists, is
			// spelled right or is unique, so a typo or a repeated name still compiles and simply
			// becomes one more entry at its slot.
			menuItems[0] = new ParameterMenuListItem("SU_Length_1");
			menuItems[1] = new ParameterMenuListItem("SU_LevelWithConversion_1");
			// Names ending in _1 and _2 are kept side by side or in matching blocks. Here
			// DIAG_Unit_1 and DIAG_Unit_2 take adjacent slots 2 and 3. The same pairing is used
			// for CO_InputSelector just below, and at block size for the DIAG and CO groups
			// further down.
			menuItems[2] = new ParameterMenuListItem("DIAG_Unit_1");
			menuItems[3] = new ParameterMenuListItem("DIAG_Unit_2");
			// LE_CustomUnit_1 sits at slot 4, while LE_CustomUnitText_1 comes much later at slot
			// 131. They are distinct strings, and both are included. Array order follows the order
			// of these assignments, not the alphabetic or group order of the names.
			menuItems[4] = new ParameterMenuListItem("LE_CustomUnit_1");
			menuItems[5] = new ParameterMenuListItem("SU_Temperature_1");
			menuItems[6] = new ParameterMenuListItem("LE_CstLinType_1");
			// PFS_LimitCheckSelector_1 sits among the early selectors at slot 7, apart from the
			// other PFS names, which run together from slot 137 to 147. Inserting or moving an
			// entry in the middle of this method shifts every later slot by one. Every following
			// index and the array length would then need renumbering, because indices are written
			// out by hand.
			menuItems[7] = new ParameterMenuListItem("PFS_LimitCheckSelector_1");
			menuItems[8] = new ParameterMenuListItem("CO_InputSelector_1");
			menuItems[9] = new ParameterMenuListItem("CO_InputSelector_2");
			// The three HO selectors for SV, TV and QV occupy slots 10 to 12, in that order. They
			// are separate from the larger HO block that spans slots 183 to 196.
			menuItems[10] = new ParameterMenuListItem("HO_SVSelector_1");
			menuItems[11] = new ParameterMenuListItem("HO_TVSelector_1");
			menuItems[12] = new ParameterMenuListItem("HO_QVSelector_1");
			// SB_MeasurementMode_1 at slot 13 is the only SB parameter name placed outside the
			// long SB run that starts at slot 197.
			menuItems[13] = new ParameterMenuListItem("SB_MeasurementMode_1");
			// LE_Full_1 and LE_Empty_1 take slots 14 and 15. Together with slots 4 and 6 they are
			// the LE names listed before the LE_CT arrays; the remaining scalar LE names come
			// after those arrays.
			menuItems[14] = new ParameterMenuListItem("LE_Full_1");
			menuItems[15] = new ParameterMenuListItem("LE_Empty_1");
			// First DIAG block for suffix _1: twelve names from slot 16 to slot 27, in a fixed
			// order. It starts with DIAG_AlarmDelay_1 and ends with DIAG_ExtDiagAlarmEventClass_1.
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
			menuItems[27] = new ParameterMenuListItem("DIAG_ExtDiagAlarmEventClass_1");
			// Second DIAG block: the same twelve names with suffix _2, in the same order, in slots
			// 28 to 39. A name at slot k in the first block therefore has its _2 counterpart at
			// slot k + 12. For example, DIAG_Hysteresis_1 at 19 pairs with DIAG_Hysteresis_2 at
			// 31. Adding a name to one block only breaks that k + 12 correspondence for every
			// later name.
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
			// Array parameters are listed one element per entry, with names of the form
			// Base[i].Base: i is the element index and Base repeats after the dot. LE_CT_Y_Point_1
			// has elements 0 to 31 in slots 40 to 71, so element i sits at slot 40 + i; element 5,
			// for instance, is at 45. In this pair the Y elements come before the X elements.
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
			// LE_CT_X_Point_1 follows with the same 32 elements, 0 to 31, in slots 72 to 103, so
			// element i sits at slot 72 + i and element 31 lands at 103. Each X element is
			// therefore exactly 32 slots after the Y element with the same index.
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
			// The remaining scalar LE names run from slot 104 to 136. The Scnd set (slots 104 to
			// 109) and the Prim set (slots 111 to 116) use the same order: VmaxFill, VmaxEmpty,
			// BinInValue2, BinInValue1, BinInToDo2, BinInToDo1. LE_RampSpeed_1 sits between them
			// at slot 110.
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
			menuItems[119] = new ParameterMenuListItem("LE_MaximumScale_1");
			menuItems[120] = new ParameterMenuListItem("LE_LimitLo_1");
			menuItems[121] = new ParameterMenuListItem("LE_LimitHi_1");
			menuItems[122] = new ParameterMenuListItem("LE_LimiterMode_1");
			menuItems[123] = new ParameterMenuListItem("LE_FullScale_1");
			menuItems[124] = new ParameterMenuListItem("LE_EmptyScale_1");
			menuItems[125] = new ParameterMenuListItem("LE_LevCorrOffs_1");
			menuItems[126] = new ParameterMenuListItem("LE_IntMedHeight_1");
			menuItems[127] = new ParameterMenuListItem("LE_InpCorrOffs_1");
			menuItems[128] = new ParameterMenuListItem("LE_FullFactor_1");
			menuItems[129] = new ParameterMenuListItem("LE_ErrorMode_1");
			menuItems[130] = new ParameterMenuListItem("LE_Diameter_1");
			menuItems[131] = new ParameterMenuListItem("LE_CustomUnitText_1");
			// LE_CT_ActTable_1 is a single scalar entry at slot 132. It is listed separately from
			// the 64 LE_CT point elements in slots 40 to 103.
			menuItems[132] = new ParameterMenuListItem("LE_CT_ActTable_1");
			menuItems[133] = new ParameterMenuListItem("LE_CalPointLo_1");
			menuItems[134] = new ParameterMenuListItem("LE_CalPointHi_1");
			menuItems[135] = new ParameterMenuListItem("LE_CalLevelLo_1");
			menuItems[136] = new ParameterMenuListItem("LE_CalLevelHi_1");
			// The PFS block runs from slot 137 to 147, eleven names. Together with
			// PFS_LimitCheckSelector_1 at slot 7, that gives twelve PFS entries in the list.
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
			menuItems[147] = new ParameterMenuListItem("PFS_StateFailsafeMode_1");
			// SIL_SilParameterChanged_1 is the only name with the SIL_ prefix. The similarly named
			// SB_SensorSilParameterChanged_1 is a different string and has its own entry at slot
			// 366.
			menuItems[148] = new ParameterMenuListItem("SIL_SilParameterChanged_1");
			// First CO block for suffix _1: thirteen names from slot 149 to 161, starting with
			// CO_TauDamping_1 and ending with CO_PowerOnValue_1.
			menuItems[149] = new ParameterMenuListItem("CO_TauDamping_1");
			menuItems[150] = new ParameterMenuListItem("CO_FailsafeMode_1");
			menuItems[151] = new ParameterMenuListItem("CO_FailsafeValue_1");
			menuItems[152] = new ParameterMenuListItem("CO_FixedValue_1");
			menuItems[153] = new ParameterMenuListItem("CO_MeasuringMode_1");
			menuItems[154] = new ParameterMenuListItem("CO_OperatingMode_1");
			menuItems[155] = new ParameterMenuListItem("CO_ZoomMode_1");
			menuItems[156] = new ParameterMenuListItem("CO_CorrGain_1");
			menuItems[157] = new ParameterMenuListItem("CO_CorrOffset_1");
			menuItems[158] = new ParameterMenuListItem("CO_Input04mA_1");
			menuItems[159] = new ParameterMenuListItem("CO_Input20mA_1");
			menuItems[160] = new ParameterMenuListItem("CO_PowerOnMode_1");
			menuItems[161] = new ParameterMenuListItem("CO_PowerOnValue_1");
			// Second CO block: the same thirteen names with suffix _2, in slots 162 to 174. Each
			// _1 name at slot k has its _2 counterpart at k + 13; for example, CO_Input04mA_1 at
			// 158 pairs with CO_Input04mA_2 at 171. The CO_InputSelector pair is not part of these
			// blocks and stays at slots 8 and 9.
			menuItems[162] = new ParameterMenuListItem("CO_TauDamping_2");
			menuItems[163] = new ParameterMenuListItem("CO_FailsafeMode_2");
			menuItems[164] = new ParameterMenuListItem("CO_FailsafeValue_2");
			menuItems[165] = new ParameterMenuListItem("CO_FixedValue_2");
			menuItems[166] = new ParameterMenuListItem("CO_MeasuringMode_2");
			menuItems[167] = new ParameterMenuListItem("CO_OperatingMode_2");
			menuItems[168] = new ParameterMenuListItem("CO_ZoomMode_2");
			menuItems[169] = new ParameterMenuListItem("CO_CorrGain_2");
			menuItems[170] = new ParameterMenuListItem("CO_CorrOffset_2");
			menuItems[171] = new ParameterMenuListItem("CO_Input04mA_2");
			menuItems[172] = new ParameterMenuListItem("CO_Input20mA_2");
			menuItems[173] = new ParameterMenuListItem("CO_PowerOnMode_2");
			menuItems[174] = new ParameterMenuListItem("CO_PowerOnValue_2");
			// HB has four numbered input selectors in ascending order in slots 175 to 178,
			// followed by HB_TrendInterval_1 at 179. The number inside each name and the trailing
			// _1 are separate: all four selectors carry the suffix _1.
			menuItems[175] = new ParameterMenuListItem("HB_InputSelector1_1");
			menuItems[176] = new ParameterMenuListItem("HB_InputSelector2_1");
			menuItems[177] = new ParameterMenuListItem("HB_InputSelector3_1");
			menuItems[178] = new ParameterMenuListItem("HB_InputSelector4_1");
			menuItems[179] = new ParameterMenuListItem("HB_TrendInterval_1");
			// SPV_DispFilterOption_1 and SPV_AlarmDelay_1 take slots 180 and 181, and
			// STD_LicenseCode_1 follows alone at 182. SPV_AlarmDelay_1 is a different string from
			// the DIAG_AlarmDelay names and gets its own entry.
			menuItems[180] = new ParameterMenuListItem("SPV_DispFilterOption_1");
			menuItems[181] = new ParameterMenuListItem("SPV_AlarmDelay_1");
			menuItems[182] = new ParameterMenuListItem("STD_LicenseCode_1");
			// The main HO block spans slots 183 to 196. HO_BurstDevVarCode1_1 is at 184, but codes
			// 4, 3 and 2 come later, at 193, 194 and 195 in descending order. The slot of a code
			// therefore cannot be worked out from its number; look each name up here.
			menuItems[183] = new ParameterMenuListItem("HO_BurstCtrl_1");
			menuItems[184] = new ParameterMenuListItem("HO_BurstDevVarCode1_1");
			menuItems[185] = new ParameterMenuListItem("HO_DateCode_1");
			menuItems[186] = new ParameterMenuListItem("HO_Descriptor_1");
			menuItems[187] = new ParameterMenuListItem("HO_FinalAssemblyNumber_1");
			menuItems[188] = new ParameterMenuListItem("HO_LongTag_1");
			menuItems[189] = new ParameterMenuListItem("HO_Message_1");
			menuItems[190] = new ParameterMenuListItem("HO_MinNrPreambleResp_1");
			menuItems[191] = new ParameterMenuListItem("HO_PollingAddress_1");
			menuItems[192] = new ParameterMenuListItem("HO_Tag_1");
			menuItems[193] = new ParameterMenuListItem("HO_BurstDevVarCode4_1");
			menuItems[194] = new ParameterMenuListItem("HO_BurstDevVarCode3_1");
			menuItems[195] = new ParameterMenuListItem("HO_BurstDevVarCode2_1");
			menuItems[196] = new ParameterMenuListItem("HO_BurstCmd_1");
			// The SB group starts here and is the largest. Its parameter entries run to slot 384,
			// with two array parameters embedded in the run.
			menuItems[197] = new ParameterMenuListItem("SB_MeasurementOnSelector_1");
			menuItems[198] = new ParameterMenuListItem("SB_SaveHistoryValueOnSelector_1");
			menuItems[199] = new ParameterMenuListItem("SB_InSafetyDistance_1");
			menuItems[200] = new ParameterMenuListItem("SB_SafetyDistance_1");
			menuItems[201] = new ParameterMenuListItem("SB_UpperMediumFixDC_1");
			menuItems[202] = new ParameterMenuListItem("SB_ProcessProperty_1");
			menuItems[203] = new ParameterMenuListItem("SB_FillingVelocity_1");
			menuItems[204] = new ParameterMenuListItem("SB_DrainingVelocity_1");
			menuItems[205] = new ParameterMenuListItem("SB_MediumType_1");
			menuItems[206] = new ParameterMenuListItem("SB_LowerMediumFixDC_1");
			menuItems[207] = new ParameterMenuListItem("SB_BlockDistanceMeasMode_1");
			menuItems[208] = new ParameterMenuListItem("SB_DistanceHysteresis_1");
			menuItems[209] = new ParameterMenuListItem("SB_AdaptFilterConstantMin_1");
			menuItems[210] = new ParameterMenuListItem("SB_AdaptFilterConstantMax_1");
			menuItems[211] = new ParameterMenuListItem("SB_InnovationAtFilterConstantMin_1");
			menuItems[212] = new ParameterMenuListItem("SB_EchoHoldOn_1");
			menuItems[213] = new ParameterMenuListItem("SB_EchoDelayOffsetUp_1");
			menuItems[214] = new ParameterMenuListItem("SB_EchoDelayOffsetDown_1");
			menuItems[215] = new ParameterMenuListItem("SB_TargetingMode_1");
			menuItems[216] = new ParameterMenuListItem("SB_MovingTrackOn_1");
			menuItems[217] = new ParameterMenuListItem("SB_MovingVelocity_1");
			menuItems[218] = new ParameterMenuListItem("SB_MovingTimeThreshold_1");
			menuItems[219] = new ParameterMenuListItem("SB_NoMovingTimeThreshold_1");
			menuItems[220] = new ParameterMenuListItem("SB_TTPredictionBand_1");
			menuItems[221] = new ParameterMenuListItem("SB_TTReliableCount_1");
			menuItems[222] = new ParameterMenuListItem("SB_LineMappingCount_1");
			menuItems[223] = new ParameterMenuListItem("SB_LineMappingAccuracy_1");
			menuItems[224] = new ParameterMenuListItem("SB_MappingCurveLeftMargin_1");
			menuItems[225] = new ParameterMenuListItem("SB_DistanceCorrectionOn_1");
			// SB_DistanceCorrectionX_1 is expanded to thirty elements, 0 to 29, rather than the
			// thirty-two of the LE_CT arrays. They fill slots 226 to 255, so element i sits at 226
			// + i. In this pair the X elements come before the Y elements.
			menuItems[226] = new ParameterMenuListItem("SB_DistanceCorrectionX_1[0].SB_DistanceCorrectionX_1");
			menuItems[227] = new ParameterMenuListItem("SB_DistanceCorrectionX_1[1].SB_DistanceCorrectionX_1");
			menuItems[228] = new ParameterMenuListItem("SB_DistanceCorrectionX_1[2].SB_DistanceCorrectionX_1");
			menuItems[229] = new ParameterMenuListItem("SB_DistanceCorrectionX_1[3].SB_DistanceCorrectionX_1");
			menuItems[230] = new ParameterMenuListItem("SB_DistanceCorrectionX_1[4].SB_DistanceCorrectionX_1");
			menuItems[231] = new ParameterMenuListItem("SB_DistanceCorrectionX_1[5].SB_DistanceCorrectionX_1");
			menuItems[232] = new ParameterMenuListItem("SB_DistanceCorrectionX_1[6].SB_DistanceCorrectionX_1");
			menuItems[233] = new ParameterMenuListItem("SB_DistanceCorrectionX_1[7].SB_DistanceCorrectionX_1");
			menuItems[234] = new ParameterMenuListItem("SB_DistanceCorrectionX_1[8].SB_DistanceCorrectionX_1");
			menuItems[235] = new ParameterMenuListItem("SB_DistanceCorrectionX_1[9].SB_DistanceCorrectionX_1");
			menuItems[236] = new ParameterMenuListItem("SB_DistanceCorrectionX_1[10].SB_DistanceCorrectionX_1");
			menuItems[237] = new ParameterMenuListItem("SB_DistanceCorrectionX_1[11].SB_DistanceCorrectionX_1");
			menuItems[238] = new ParameterMenuListItem("SB_DistanceCorrectionX_1[12].SB_DistanceCorrectionX_1");
			menuItems[239] = new ParameterMenuListItem("SB_DistanceCorrectionX_1[13].SB_DistanceCorrectionX_1");
			menuItems[240] = new ParameterMenuListItem("SB_DistanceCorrectionX_1[14].SB_DistanceCorrectionX_1");
			menuItems[241] = new ParameterMenuListItem("SB_DistanceCorrectionX_1[15].SB_DistanceCorrectionX_1");
			menuItems[242] = new ParameterMenuListItem("SB_DistanceCorrectionX_1[16].SB_DistanceCorrectionX_1");
			menuItems[243] = new ParameterMenuListItem("SB_DistanceCorrectionX_1[17].SB_DistanceCorrectionX_1");
			menuItems[244] = new ParameterMenuListItem("SB_DistanceCorrectionX_1[18].SB_DistanceCorrectionX_1");
			menuItems[245] = new ParameterMenuListItem("SB_DistanceCorrectionX_1[19].SB_DistanceCorrectionX_1");
			menuItems[246] = new ParameterMenuListItem("SB_DistanceCorrectionX_1[20].SB_DistanceCorrectionX_1");
			menuItems[247] = new ParameterMenuListItem("SB_DistanceCorrectionX_1[21].SB_DistanceCorrectionX_1");
			menuItems[248] = new ParameterMenuListItem("SB_DistanceCorrectionX_1[22].SB_DistanceCorrectionX_1");
			menuItems[249] = new ParameterMenuListItem("SB_DistanceCorrectionX_1[23].SB_DistanceCorrectionX_1");
			menuItems[250] = new ParameterMenuListItem("SB_DistanceCorrectionX_1[24].SB_DistanceCorrectionX_1");
			menuItems[251] = new ParameterMenuListItem("SB_DistanceCorrectionX_1[25].SB_DistanceCorrectionX_1");
			menuItems[252] = new ParameterMenuListItem("SB_DistanceCorrectionX_1[26].SB_DistanceCorrectionX_1");
			menuItems[253] = new ParameterMenuListItem("SB_DistanceCorrectionX_1[27].SB_DistanceCorrectionX_1");
			menuItems[254] = new ParameterMenuListItem("SB_DistanceCorrectionX_1[28].SB_DistanceCorrectionX_1");
			menuItems[255] = new ParameterMenuListItem("SB_DistanceCorrectionX_1[29].SB_DistanceCorrectionX_1");
			// SB_DistanceCorrectionY_1 elements 0 to 29 fill slots 256 to 285, at slot 256 + i.
			// Each Y element is thus 30 slots after the X element with the same index; element 29,
			// for example, lands at 285.
			menuItems[256] = new ParameterMenuListItem("SB_DistanceCorrectionY_1[0].SB_DistanceCorrectionY_1");
			menuItems[257] = new ParameterMenuListItem("SB_DistanceCorrectionY_1[1].SB_DistanceCorrectionY_1");
			menuItems[258] = new ParameterMenuListItem("SB_DistanceCorrectionY_1[2].SB_DistanceCorrectionY_1");
			menuItems[259] = new ParameterMenuListItem("SB_DistanceCorrectionY_1[3].SB_DistanceCorrectionY_1");
			menuItems[260] = new ParameterMenuListItem("SB_DistanceCorrectionY_1[4].SB_DistanceCorrectionY_1");
			menuItems[261] = new ParameterMenuListItem("SB_DistanceCorrectionY_1[5].SB_DistanceCorrectionY_1");
			menuItems[262] = new ParameterMenuListItem("SB_DistanceCorrectionY_1[6].SB_DistanceCorrectionY_1");
			menuItems[263] = new ParameterMenuListItem("SB_DistanceCorrectionY_1[7].SB_DistanceCorrectionY_1");
			menuItems[264] = new ParameterMenuListItem("SB_DistanceCorrectionY_1[8].SB_DistanceCorrectionY_1");
			menuItems[265] = new ParameterMenuListItem("SB_DistanceCorrectionY_1[9].SB_DistanceCorrectionY_1");
			menuItems[266] = new ParameterMenuListItem("SB_DistanceCorrectionY_1[10].SB_DistanceCorrectionY_1");
			menuItems[267] = new ParameterMenuListItem("SB_DistanceCorrectionY_1[11].SB_DistanceCorrectionY_1");
			menuItems[268] = new ParameterMenuListItem("SB_DistanceCorrectionY_1[12].SB_DistanceCorrectionY_1");
			menuItems[269] = new ParameterMenuListItem("SB_DistanceCorrectionY_1[13].SB_DistanceCorrectionY_1");
			menuItems[270] = new ParameterMenuListItem("SB_DistanceCorrectionY_1[14].SB_DistanceCorrectionY_1");
			menuItems[271] = new ParameterMenuListItem("SB_DistanceCorrectionY_1[15].SB_DistanceCorrectionY_1");
			menuItems[272] = new ParameterMenuListItem("SB_DistanceCorrectionY_1[16].SB_DistanceCorrectionY_1");
			menuItems[273] = new ParameterMenuListItem("SB_DistanceCorrectionY_1[17].SB_DistanceCorrectionY_1");
			menuItems[274] = new ParameterMenuListItem("SB_DistanceCorrectionY_1[18].SB_DistanceCorrectionY_1");
			menuItems[275] = new ParameterMenuListItem("SB_DistanceCorrectionY_1[19].SB_DistanceCorrectionY_1");
			menuItems[276] = new ParameterMenuListItem("SB_DistanceCorrectionY_1[20].SB_DistanceCorrectionY_1");
			menuItems[277] = new ParameterMenuListItem("SB_DistanceCorrectionY_1[21].SB_DistanceCorrectionY_1");
			menuItems[278] = new ParameterMenuListItem("SB_DistanceCorrectionY_1[22].SB_DistanceCorrectionY_1");
			menuItems[279] = new ParameterMenuListItem("SB_DistanceCorrectionY_1[23].SB_DistanceCorrectionY_1");
			menuItems[280] = new ParameterMenuListItem("SB_DistanceCorrectionY_1[24].SB_DistanceCorrectionY_1");
			menuItems[281] = new ParameterMenuListItem("SB_DistanceCorrectionY_1[25].SB_DistanceCorrectionY_1");
			menuItems[282] = new ParameterMenuListItem("SB_DistanceCorrectionY_1[26].SB_DistanceCorrectionY_1");
			menuItems[283] = new ParameterMenuListItem("SB_DistanceCorrectionY_1[27].SB_DistanceCorrectionY_1");
			menuItems[284] = new ParameterMenuListItem("SB_DistanceCorrectionY_1[28].SB_DistanceCorrectionY_1");
			menuItems[285] = new ParameterMenuListItem("SB_DistanceCorrectionY_1[29].SB_DistanceCorrectionY_1");
			// Scalar SB names resume after the correction arrays and continue without a break to
			// slot 384.
			menuItems[286] = new ParameterMenuListItem("SB_MicroFactor_1");
			menuItems[287] = new ParameterMenuListItem("SB_TubeDiameter_1");
			menuItems[288] = new ParameterMenuListItem("SB_CalibrationDistance_1");
			menuItems[289] = new ParameterMenuListItem("SB_CalibrationWindowSize_1");
			menuItems[290] = new ParameterMenuListItem("SB_CalibrationDistanceMode_1");
			menuItems[291] = new ParameterMenuListItem("SB_RefEchoWindowMinAmpl_1");
			menuItems[292] = new ParameterMenuListItem("SB_MinCouplingEchoAmplitude_1");
			menuItems[293] = new ParameterMenuListItem("SB_BrokenProbeDetectionOn_1");
			menuItems[294] = new ParameterMenuListItem("SB_HFCableDetectionOn_1");
			menuItems[295] = new ParameterMenuListItem("SB_SensorDefectDetectionOn_1");
			menuItems[296] = new ParameterMenuListItem("SB_AntennaProbeType_1");
			menuItems[297] = new ParameterMenuListItem("SB_AdditionalMeasurementRange_1");
			menuItems[298] = new ParameterMenuListItem("SB_AdditionalNumberOfEnvelopePoints_1");
			menuItems[299] = new ParameterMenuListItem("SB_EcStatisticOn_1");
			menuItems[300] = new ParameterMenuListItem("SB_EcStatisticUp_1");
			menuItems[301] = new ParameterMenuListItem("SB_EcStatisticDown_1");
			menuItems[302] = new ParameterMenuListItem("SB_FirstEchoMode_1");
			menuItems[303] = new ParameterMenuListItem("SB_FixFactFromEwc_1");
			menuItems[304] = new ParameterMenuListItem("SB_FixFactFromHighestEcho_1");
			menuItems[305] = new ParameterMenuListItem("SB_TbrEopOn_1");
			menuItems[306] = new ParameterMenuListItem("SB_RefineMaximaMode_1");
			menuItems[307] = new ParameterMenuListItem("SB_RefineMaximaParabolicFitWindow_1");
			menuItems[308] = new ParameterMenuListItem("SB_RefineMaximaEchoBreakDistance_1");
			menuItems[309] = new ParameterMenuListItem("SB_RefineMaximaMaxEchoWidth_1");
			menuItems[310] = new ParameterMenuListItem("SB_RefineMaximaRatio_1");
			menuItems[311] = new ParameterMenuListItem("SB_PositionGateWindowSize_1");
			menuItems[312] = new ParameterMenuListItem("SB_AmplitudeGateWindowSize_1");
			menuItems[313] = new ParameterMenuListItem("SB_DebugMode_1");
			menuItems[314] = new ParameterMenuListItem("SB_UpperMediumConductivity_1");
			menuItems[315] = new ParameterMenuListItem("SB_LowerMediumConductivity_1");
			menuItems[316] = new ParameterMenuListItem("SB_ProbeDiameter_1");
			menuItems[317] = new ParameterMenuListItem("SB_IsolatedProbeDiameter_1");
			menuItems[318] = new ParameterMenuListItem("SB_DielectricConstantIsolation_1");
			menuItems[319] = new ParameterMenuListItem("SB_EmptyCapacity_1");
			menuItems[320] = new ParameterMenuListItem("SB_CapacityMeasuringRange_1");
			menuItems[321] = new ParameterMenuListItem("SB_TankFullnessProperty_1");
			menuItems[322] = new ParameterMenuListItem("SB_EopRangeUpperArea_1");
			menuItems[323] = new ParameterMenuListItem("SB_ThinInterfaceMode_1");
			menuItems[324] = new ParameterMenuListItem("SB_InterfaceAmplRatioBound_1");
			menuItems[325] = new ParameterMenuListItem("SB_ZeroDistanceCable_1");
			menuItems[326] = new ParameterMenuListItem("SB_ZeroDistanceAntenna_1");
			menuItems[327] = new ParameterMenuListItem("SB_MaxAssociationCountTrack_1");
			menuItems[328] = new ParameterMenuListItem("SB_MaxAssociationCountUnknownTrack_1");
			menuItems[329] = new ParameterMenuListItem("SB_TrackingMode_1");
			menuItems[330] = new ParameterMenuListItem("SB_EmptyCurveMatchingWindow_1");
			menuItems[331] = new ParameterMenuListItem("SB_InactiveLength_1");
			menuItems[332] = new ParameterMenuListItem("SB_HighBlockDistance_1");
			menuItems[333] = new ParameterMenuListItem("SB_EopSearchMode_1");
			menuItems[334] = new ParameterMenuListItem("SB_EopReflectionFactorNear_1");
			menuItems[335] = new ParameterMenuListItem("SB_EopReflectionFactorFar_1");
			menuItems[336] = new ParameterMenuListItem("SB_EopReflectionAttenuation_1");
			menuItems[337] = new ParameterMenuListItem("SB_SignalNear_1");
			menuItems[338] = new ParameterMenuListItem("SB_SignalFar_1");
			menuItems[339] = new ParameterMenuListItem("SB_SignalAttenuationConst_1");
			menuItems[340] = new ParameterMenuListItem("SB_RefineMinimaParabolicFitWindow_1");
			menuItems[341] = new ParameterMenuListItem("SB_EopEvaluation_1");
			menuItems[342] = new ParameterMenuListItem("SB_InterfaceMeasuringMode_1");
			menuItems[343] = new ParameterMenuListItem("SB_TTRMSEThreshold_1");
			menuItems[344] = new ParameterMenuListItem("SB_InterfaceReflectionFactorFar_1");
			menuItems[345] = new ParameterMenuListItem("SB_InterfaceReflectionFactorNear_1");
			menuItems[346] = new ParameterMenuListItem("SB_MappingGapToLn_1");
			menuItems[347] = new ParameterMenuListItem("SB_MovingLength_1");
			menuItems[348] = new ParameterMenuListItem("SB_BpHighBlockDistance_1");
			menuItems[349] = new ParameterMenuListItem("SB_BpLowBlockDistance_1");
			menuItems[350] = new ParameterMenuListItem("SB_BpReflectionFactor_1");
			menuItems[351] = new ParameterMenuListItem("SB_CalibrationThreshold_1");
			menuItems[352] = new ParameterMenuListItem("SB_CouplingEchoPosition_1");
			menuItems[353] = new ParameterMenuListItem("SB_CouplingEchoWindowLeft_1");
			menuItems[354] = new ParameterMenuListItem("SB_CouplingEchoWindowRight_1");
			menuItems[355] = new ParameterMenuListItem("SB_LostContactThreshold_1");
			menuItems[356] = new ParameterMenuListItem("SB_FirstLevelRecognitionArea_1");
			menuItems[357] = new ParameterMenuListItem("SB_UpperMediumFixDCRange_1");
			menuItems[358] = new ParameterMenuListItem("SB_WeightLength_1");
			menuItems[359] = new ParameterMenuListItem("SB_ReflectionFactorWeight_1");
			menuItems[360] = new ParameterMenuListItem("SB_TankType_1");
			menuItems[361] = new ParameterMenuListItem("SB_RefEchoWindowMaxAmpl_1");
			menuItems[362] = new ParameterMenuListItem("SB_BinType_1");
			menuItems[363] = new ParameterMenuListItem("SB_SpecialProcessCondition_1");
			menuItems[364] = new ParameterMenuListItem("SB_InitMappingOn_1");
			menuItems[365] = new ParameterMenuListItem("SB_DeviceCalibrationChanged_1");
			menuItems[366] = new ParameterMenuListItem("SB_SensorSilParameterChanged_1");
			menuItems[367] = new ParameterMenuListItem("SB_EchoHoldDelay_1");
			menuItems[368] = new ParameterMenuListItem("SB_MedianFilterDelayTime_1");
			menuItems[369] = new ParameterMenuListItem("SB_EopMappingCount_1");
			menuItems[370] = new ParameterMenuListItem("SB_InitMappingCount_1");
			// Six names ending in EE occupy slots 371 to 376. Some have close relatives without
			// that ending, such as SB_IsolatedProbeDiameter_1 at 317. Those are different strings,
			// and each gets its own entry.
			menuItems[371] = new ParameterMenuListItem("SB_IsolatedProbeDiameterEE_1");
			menuItems[372] = new ParameterMenuListItem("SB_PresentProbeLengthEE_1");
			menuItems[373] = new ParameterMenuListItem("SB_EchoThresholdFarEE_1");
			menuItems[374] = new ParameterMenuListItem("SB_EchoThresholdNearEE_1");
			menuItems[375] = new ParameterMenuListItem("SB_EchoThresholdAttenuationConstEE_1");
			menuItems[376] = new ParameterMenuListItem("SB_UpperMediumDCValueEE_1");
			menuItems[377] = new ParameterMenuListItem("SB_ResetDynamicPersistent_1");
			menuItems[378] = new ParameterMenuListItem("SB_EchoThresholdInactiveLength_1");
			menuItems[379] = new ParameterMenuListItem("SB_GasPhaseCompensationFactor_1");
			menuItems[380] = new ParameterMenuListItem("SB_MediumGroup_1");
			menuItems[381] = new ParameterMenuListItem("SB_CrustDetectionThreshold_1");
			menuItems[382] = new ParameterMenuListItem("SB_ResetApplicationParaChangedFlags_1");
			menuItems[383] = new ParameterMenuListItem("SB_ConstGpcFactor_1");
			menuItems[384] = new ParameterMenuListItem("SB_ProbeGrounded_1");
			// The DISP block runs from slot 385 to 404. DISP_DecimalPlaces01_1 is at 390, while
			// 02, 03 and 04 are grouped at the end of the block, at 402 to 404. The four input
			// selectors 01 to 04 are consecutive at 393 to 396.
			menuItems[385] = new ParameterMenuListItem("DISP_AlternatingTime_1");
			menuItems[386] = new ParameterMenuListItem("DISP_BackLight_1");
			menuItems[387] = new ParameterMenuListItem("DISP_Keylock_1");
			menuItems[388] = new ParameterMenuListItem("DISP_Contrast_1");
			menuItems[389] = new ParameterMenuListItem("DISP_DampingTime_1");
			menuItems[390] = new ParameterMenuListItem("DISP_DecimalPlaces01_1");
			menuItems[391] = new ParameterMenuListItem("DISP_FixDisplayedInput_1");
			menuItems[392] = new ParameterMenuListItem("DISP_FreeText_1");
			menuItems[393] = new ParameterMenuListItem("DISP_InputSelector01_1");
			menuItems[394] = new ParameterMenuListItem("DISP_InputSelector02_1");
			menuItems[395] = new ParameterMenuListItem("DISP_InputSelector03_1");
			menuItems[396] = new ParameterMenuListItem("DISP_InputSelector04_1");
			menuItems[397] = new ParameterMenuListItem("DISP_MainMeasDesignation_1");
			menuItems[398] = new ParameterMenuListItem("DISP_MainMeasFormat_1");
			menuItems[399] = new ParameterMenuListItem("DISP_SeparationCharacter_1");
			menuItems[400] = new ParameterMenuListItem("DISP_VisuFormat_1");
			menuItems[401] = new ParameterMenuListItem("DISP_PrivateCode_1");
			menuItems[402] = new ParameterMenuListItem("DISP_DecimalPlaces02_1");
			menuItems[403] = new ParameterMenuListItem("DISP_DecimalPlaces03_1");
			menuItems[404] = new ParameterMenuListItem("DISP_DecimalPlaces04_1");
			// Three more SU names close the parameter entries at slots 405 to 407; the other SU
			// entries are at slots 0, 1 and 5. Slot 407 holds the last ParameterMenuListItem, so
			// 408 of the 414 entries are parameter items.
			menuItems[405] = new ParameterMenuListItem("SU_Level_1");
			menuItems[406] = new ParameterMenuListItem("SU_DecimalPlacesLength_1");
			menuItems[407] = new ParameterMenuListItem("SU_Time_1");
			// The last six slots hold MenuMenuListItem objects instead, built from names ending in
			// _Menu, as X then Y pairs for LineMapping, EopMapping and InitMapping. Both item
			// types are assignable to MenuListItem, which is what lets them share one array.
			// Parameter names with these stems, such as SB_LineMappingCount_1 at 222,
			// SB_EopMappingCount_1 at 369 and SB_InitMappingCount_1 at 370, appear earlier as
			// ordinary parameter entries.
			menuItems[408] = new MenuMenuListItem("SB_LineMappingX_ArrayElement_1_1_Menu");
			menuItems[409] = new MenuMenuListItem("SB_LineMappingY_ArrayElement_1_1_Menu");
			menuItems[410] = new MenuMenuListItem("SB_EopMappingX_ArrayElement_1_1_Menu");
			menuItems[411] = new MenuMenuListItem("SB_EopMappingY_ArrayElement_1_1_Menu");
			menuItems[412] = new MenuMenuListItem("SB_InitMappingX_ArrayElement_1_1_Menu");
			menuItems[413] = new MenuMenuListItem("SB_InitMappingY_ArrayElement_1_1_Menu");
			// The array is returned without copying. It is created inside this call, so no other
			// reference to it exists. A caller may change or reorder it without affecting later
			// calls, because each call builds a fresh array and fresh items.
			return menuItems;
		} //--method: GetList() 

	}  //--EDDDataTypes Menu: Download_Dataset_Restore
}  // namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
