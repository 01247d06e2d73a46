/*
 * Builds the fixed list of entries for the Sensor menu and returns them as an array of menu list
 * items in a set order. GetList creates a new 195-slot array on every call and fills each slot
 * with an item built from a name string, then returns the array. No state is kept between calls,
 * so a caller may reorder or overwrite the returned array without affecting later calls. Slots 0
 * to 188 hold ParameterMenuListItem entries, including two 30-element indexed parameters spelled
 * out one element at a time. Slots 189 to 194 hold MenuMenuListItem entries whose names end in
 * _Menu.
 */
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x {
    /// <summary>
    /// MenuItemsList provider of menu Sensor
    /// </summary>
    internal class Sensor_Menu_Instance_1_MenuItemsList : IEDDMenuItemsListProvider {

        /// <inheritdoc />
        public MenuListItem[] GetList() {
            // The length must equal the number of slots assigned below: the highest index is 194,
            // so the size is 195. Appending an item at index 195 without raising this number
            // throws IndexOutOfRangeException every time GetList runs. Raising the number without
            // filling the new slot leaves a null entry at the end of the returned array. Inserting
            // an item in the middle means renumbering every later index by hand.
            MenuListItem[] listItems = new MenuListItem[195];
            // Each ParameterMenuListItem gets only a name string, and this method never looks that
            // name up. A misspelled name still compiles and is returned unchanged. An entry's
            // position in the returned array is its index here, so SB_MeasurementOnSelector_1 is
            // always element 0.
            listItems[0] = new ParameterMenuListItem("SB_MeasurementOnSelector_1");
            listItems[1] = new ParameterMenuListItem("SB_SaveHistoryValueOnSelector_1");
            listItems[2] = new ParameterMenuListItem("SB_InSafetyDistance_1");
            listItems[3] = new ParameterMenuListItem("SB_SafetyDistance_1");
            listItems[4] = new ParameterMenuListItem("SB_UpperMediumFixDC_1");
            listItems[5] = new ParameterMenuListItem("SB_ProcessProperty_1");
            listItems[6] = new ParameterMenuListItem("SB_FillingVelocity_1");
            listItems[7] = new ParameterMenuListItem("SB_DrainingVelocity_1");
            listItems[8] = new ParameterMenuListItem("SB_MediumType_1");
            listItems[9] = new ParameterMenuListItem("SB_LowerMediumFixDC_1");
            listItems[10] = new ParameterMenuListItem("SB_MeasurementMode_1");
            listItems[11] = new ParameterMenuListItem("SB_BlockDistanceMeasMode_1");
            listItems[12] = new ParameterMenuListItem("SB_DistanceHysteresis_1");
            listItems[13] = new ParameterMenuListItem("SB_AdaptFilterConstantMin_1");
            listItems[14] = new ParameterMenuListItem("SB_AdaptFilterConstantMax_1");
            listItems[15] = new ParameterMenuListItem("SB_InnovationAtFilterConstantMin_1");
            // From here on the indices still rise by one per line with no gaps. Later blocks rely
            // on that count, so a skipped or repeated index would leave a null slot or silently
            // overwrite an earlier entry.
            listItems[16] = new ParameterMenuListItem("SB_EchoHoldOn_1");
            listItems[17] = new ParameterMenuListItem("SB_EchoDelayOffsetUp_1");
            listItems[18] = new ParameterMenuListItem("SB_EchoDelayOffsetDown_1");
            listItems[19] = new ParameterMenuListItem("SB_TargetingMode_1");
            listItems[20] = new ParameterMenuListItem("SB_MovingTrackOn_1");
            listItems[21] = new ParameterMenuListItem("SB_MovingVelocity_1");
            listItems[22] = new ParameterMenuListItem("SB_MovingTimeThreshold_1");
            listItems[23] = new ParameterMenuListItem("SB_NoMovingTimeThreshold_1");
            listItems[24] = new ParameterMenuListItem("SB_TTPredictionBand_1");
            listItems[25] = new ParameterMenuListItem("SB_TTReliableCount_1");
            listItems[26] = new ParameterMenuListItem("SB_LineMappingCount_1");
            listItems[27] = new ParameterMenuListItem("SB_LineMappingAccuracy_1");
            listItems[28] = new ParameterMenuListItem("SB_MappingCurveLeftMargin_1");
            listItems[29] = new ParameterMenuListItem("SB_DistanceCorrectionOn_1");
            // An indexed parameter is listed one entry per element in the form Name[i].Name, with
            // the parameter name repeated after the dot. For SB_DistanceCorrectionX_1, i runs from
            // 0 to 29, so its entries fill slots 30 to 59 by slot = 30 + i. For example, element
            // 12 sits at slot 42 and element 29 at slot 59. Adding or dropping an element shifts
            // every later slot by the same amount.
            listItems[30] = new ParameterMenuListItem("SB_DistanceCorrectionX_1[0].SB_DistanceCorrectionX_1");
            listItems[31] = new ParameterMenuListItem("SB_DistanceCorrectionX_1[1].SB_DistanceCorrectionX_1");
            listItems[32] = new ParameterMenuListItem("SB_DistanceCorrectionX_1[2].SB_DistanceCorrectionX_1");
            listItems[33] = new ParameterMenuListItem("SB_DistanceCorrectionX_1[3].SB_DistanceCorrectionX_1");
            listItems[34] = new ParameterMenuListItem("SB_DistanceCorrectionX_1[4].SB_DistanceCorrectionX_1");
            listItems[35] = new ParameterMenuListItem("SB_DistanceCorrectionX_1[5].SB_DistanceCorrectionX_1");
            listItems[36] = new ParameterMenuListItem("SB_DistanceCorrectionX_1[6].SB_DistanceCorrectionX_1");
            listItems[37] = new ParameterMenuListItem("SB_DistanceCorrectionX_1[7].SB_DistanceCorrectionX_1");
            listItems[38] = new ParameterMenuListItem("SB_DistanceCorrectionX_1[8].SB_DistanceCorrectionX_1");
            listItems[39] = new ParameterMenuListItem("SB_DistanceCorrectionX_1[9].SB_DistanceCorrectionX_1");
            listItems[40] = new ParameterMenuListItem("SB_DistanceCorrectionX_1[10].SB_DistanceCorrectionX_1");
            listItems[41] = new ParameterMenuListItem("SB_DistanceCorrectionX_1[11].SB_DistanceCorrectionX_1");
            listItems[42] = new ParameterMenuListItem("SB_DistanceCorrectionX_1[12].SB_DistanceCorrectionX_1");
            listItems[43] = new ParameterMenuListItem("SB_DistanceCorrectionX_1[13].SB_DistanceCorrectionX_1");
            listItems[44] = new ParameterMenuListItem("SB_DistanceCorrectionX_1[14].SB_DistanceCorrectionX_1");
            listItems[45] = new ParameterMenuListItem("SB_DistanceCorrectionX_1[15].SB_DistanceCorrectionX_1");
            listItems[46] = new ParameterMenuListItem("SB_DistanceCorrectionX_1[16].SB_DistanceCorrectionX_1");
            listItems[47] = new ParameterMenuListItem("SB_DistanceCorrectionX_1[17].SB_DistanceCorrectionX_1");
            listItems[48] = new ParameterMenuListItem("SB_DistanceCorrectionX_1[18].SB_DistanceCorrectionX_1");
            listItems[49] = new ParameterMenuListItem("SB_DistanceCorrectionX_1[19].SB_DistanceCorrectionX_1");
            listItems[50] = new ParameterMenuListItem("SB_DistanceCorrectionX_1[20].SB_DistanceCorrectionX_1");
            listItems[51] = new ParameterMenuListItem("SB_DistanceCorrectionX_1[21].SB_DistanceCorrectionX_1");
            listItems[52] = new ParameterMenuListItem("SB_DistanceCorrectionX_1[22].SB_DistanceCorrectionX_1");
            listItems[53] = new ParameterMenuListItem("SB_DistanceCorrectionX_1[23].SB_DistanceCorrectionX_1");
            listItems[54] = new ParameterMenuListItem("SB_DistanceCorrectionX_1[24].SB_DistanceCorrectionX_1");
            listItems[55] = new ParameterMenuListItem("SB_DistanceCorrectionX_1[25].SB_DistanceCorrectionX_1");
            listItems[56] = new ParameterMenuListItem("SB_DistanceCorrectionX_1[26].SB_DistanceCorrectionX_1");
            listItems[57] = new ParameterMenuListItem("SB_DistanceCorrectionX_1[27].SB_DistanceCorrectionX_1");
            listItems[58] = new ParameterMenuListItem("SB_DistanceCorrectionX_1[28].SB_DistanceCorrectionX_1");
            listItems[59] = new ParameterMenuListItem("SB_DistanceCorrectionX_1[29].SB_DistanceCorrectionX_1");
            // SB_DistanceCorrectionY_1 uses the same Name[i].Name form with 30 elements at slots
            // 60 to 89, by slot = 60 + i. Element k of Y therefore sits exactly 30 slots after
            // element k of X: X[5] is at 35 and Y[5] at 65. Changing the element count of only one
            // of the two breaks that fixed offset and moves everything after it.
            listItems[60] = new ParameterMenuListItem("SB_DistanceCorrectionY_1[0].SB_DistanceCorrectionY_1");
            listItems[61] = new ParameterMenuListItem("SB_DistanceCorrectionY_1[1].SB_DistanceCorrectionY_1");
            listItems[62] = new ParameterMenuListItem("SB_DistanceCorrectionY_1[2].SB_DistanceCorrectionY_1");
            listItems[63] = new ParameterMenuListItem("SB_DistanceCorrectionY_1[3].SB_DistanceCorrectionY_1");
            listItems[64] = new ParameterMenuListItem("SB_DistanceCorrectionY_1[4].SB_DistanceCorrectionY_1");
            listItems[65] = new ParameterMenuListItem("SB_DistanceCorrectionY_1[5].SB_DistanceCorrectionY_1");
            listItems[66] = new ParameterMenuListItem("SB_DistanceCorrectionY_1[6].SB_DistanceCorrectionY_1");
            listItems[67] = new ParameterMenuListItem("SB_DistanceCorrectionY_1[7].SB_DistanceCorrectionY_1");
            listItems[68] = new ParameterMenuListItem("SB_DistanceCorrectionY_1[8].SB_DistanceCorrectionY_1");
            listItems[69] = new ParameterMenuListItem("SB_DistanceCorrectionY_1[9].SB_DistanceCorrectionY_1");
            listItems[70] = new ParameterMenuListItem("SB_DistanceCorrectionY_1[10].SB_DistanceCorrectionY_1");
            listItems[71] = new ParameterMenuListItem("SB_DistanceCorrectionY_1[11].SB_DistanceCorrectionY_1");
            listItems[72] = new ParameterMenuListItem("SB_DistanceCorrectionY_1[12].SB_DistanceCorrectionY_1");
            listItems[73] = new ParameterMenuListItem("SB_DistanceCorrectionY_1[13].SB_DistanceCorrectionY_1");
            listItems[74] = new ParameterMenuListItem("SB_DistanceCorrectionY_1[14].SB_DistanceCorrectionY_1");
            listItems[75] = new ParameterMenuListItem("SB_DistanceCorrectionY_1[15].SB_DistanceCorrectionY_1");
            // Scalar parameters resume at slot 90, directly after Y[29] at 89, and run without
            // gaps to slot 188. Each of these lines is a single name with no element index.
            listItems[76] = new ParameterMenuListItem("SB_DistanceCorrectionY_1[16].SB_DistanceCorrectionY_1");
            listItems[77] = new ParameterMenuListItem("SB_DistanceCorrectionY_1[17].SB_DistanceCorrectionY_1");
            listItems[78] = new ParameterMenuListItem("SB_DistanceCorrectionY_1[18].SB_DistanceCorrectionY_1");
            listItems[79] = new ParameterMenuListItem("SB_DistanceCorrectionY_1[19].SB_DistanceCorrectionY_1");
            listItems[80] = new ParameterMenuListItem("SB_DistanceCorrectionY_1[20].SB_DistanceCorrectionY_1");
            listItems[81] = new ParameterMenuListItem("SB_DistanceCorrectionY_1[21].SB_DistanceCorrectionY_1");
            listItems[82] = new ParameterMenuListItem("SB_DistanceCorrectionY_1[22].SB_DistanceCorrectionY_1");
            listItems[83] = new ParameterMenuListItem("SB_DistanceCorrectionY_1[23].SB_DistanceCorrectionY_1");
            listItems[84] = new ParameterMenuListItem("SB_DistanceCorrectionY_1[24].SB_DistanceCorrectionY_1");
            listItems[85] = new ParameterMenuListItem("SB_DistanceCorrectionY_1[25].SB_DistanceCorrectionY_1");
            listItems[86] = new ParameterMenuListItem("SB_DistanceCorrectionY_1[26].SB_DistanceCorrectionY_1");
            listItems[87] = new ParameterMenuListItem("SB_DistanceCorrectionY_1[27].SB_DistanceCorrectionY_1");
            listItems[88] = new ParameterMenuListItem("SB_DistanceCorrectionY_1[28].SB_DistanceCorrectionY_1");
            listItems[89] = new ParameterMenuListItem("SB_DistanceCorrectionY_1[29].SB_DistanceCorrectionY_1");
            // Related names are not always adjacent. Here slots 103 to 105 keep three
            // SB_EcStatistic names together, but that grouping is only how these lines happen to
            // be written. The method enforces no grouping, so position alone decides where an
            // entry appears in the result.
            listItems[90] = new ParameterMenuListItem("SB_MicroFactor_1");
            listItems[91] = new ParameterMenuListItem("SB_TubeDiameter_1");
            listItems[92] = new ParameterMenuListItem("SB_CalibrationDistance_1");
            listItems[93] = new ParameterMenuListItem("SB_CalibrationWindowSize_1");
            listItems[94] = new ParameterMenuListItem("SB_CalibrationDistanceMode_1");
            listItems[95] = new ParameterMenuListItem("SB_RefEchoWindowMinAmpl_1");
            listItems[96] = new ParameterMenuListItem("SB_MinCouplingEchoAmplitude_1");
            listItems[97] = new ParameterMenuListItem("SB_BrokenProbeDetectionOn_1");
            listItems[98] = new ParameterMenuListItem("SB_HFCableDetectionOn_1");
            listItems[99] = new ParameterMenuListItem("SB_SensorDefectDetectionOn_1");
            listItems[100] = new ParameterMenuListItem("SB_AntennaProbeType_1");
            listItems[101] = new ParameterMenuListItem("SB_AdditionalMeasurementRange_1");
            listItems[102] = new ParameterMenuListItem("SB_AdditionalNumberOfEnvelopePoints_1");
            // Every name from 90 to 188 is passed the same way as the others. Whatever a single
            // name is used for, this method gives it no special treatment.
            listItems[103] = new ParameterMenuListItem("SB_EcStatisticOn_1");
            listItems[104] = new ParameterMenuListItem("SB_EcStatisticUp_1");
            listItems[105] = new ParameterMenuListItem("SB_EcStatisticDown_1");
            listItems[106] = new ParameterMenuListItem("SB_FirstEchoMode_1");
            listItems[107] = new ParameterMenuListItem("SB_FixFactFromEwc_1");
            listItems[108] = new ParameterMenuListItem("SB_FixFactFromHighestEcho_1");
            listItems[109] = new ParameterMenuListItem("SB_TbrEopOn_1");
            listItems[110] = new ParameterMenuListItem("SB_RefineMaximaMode_1");
            listItems[111] = new ParameterMenuListItem("SB_RefineMaximaParabolicFitWindow_1");
            listItems[112] = new ParameterMenuListItem("SB_RefineMaximaEchoBreakDistance_1");
            listItems[113] = new ParameterMenuListItem("SB_RefineMaximaMaxEchoWidth_1");
            listItems[114] = new ParameterMenuListItem("SB_RefineMaximaRatio_1");
            listItems[115] = new ParameterMenuListItem("SB_PositionGateWindowSize_1");
            listItems[116] = new ParameterMenuListItem("SB_AmplitudeGateWindowSize_1");
            listItems[117] = new ParameterMenuListItem("SB_DebugMode_1");
            listItems[118] = new ParameterMenuListItem("SB_UpperMediumConductivity_1");
            listItems[119] = new ParameterMenuListItem("SB_LowerMediumConductivity_1");
            listItems[120] = new ParameterMenuListItem("SB_ProbeDiameter_1");
            listItems[121] = new ParameterMenuListItem("SB_IsolatedProbeDiameter_1");
            listItems[122] = new ParameterMenuListItem("SB_DielectricConstantIsolation_1");
            listItems[123] = new ParameterMenuListItem("SB_EmptyCapacity_1");
            listItems[124] = new ParameterMenuListItem("SB_CapacityMeasuringRange_1");
            listItems[125] = new ParameterMenuListItem("SB_TankFullnessProperty_1");
            listItems[126] = new ParameterMenuListItem("SB_EopRangeUpperArea_1");
            listItems[127] = new ParameterMenuListItem("SB_ThinInterfaceMode_1");
            listItems[128] = new ParameterMenuListItem("SB_InterfaceAmplRatioBound_1");
            listItems[129] = new ParameterMenuListItem("SB_ZeroDistanceCable_1");
            listItems[130] = new ParameterMenuListItem("SB_ZeroDistanceAntenna_1");
            listItems[131] = new ParameterMenuListItem("SB_MaxAssociationCountTrack_1");
            listItems[132] = new ParameterMenuListItem("SB_MaxAssociationCountUnknownTrack_1");
            listItems[133] = new ParameterMenuListItem("SB_TrackingMode_1");
            listItems[134] = new ParameterMenuListItem("SB_EmptyCurveMatchingWindow_1");
            listItems[135] = new ParameterMenuListItem("SB_InactiveLength_1");
            listItems[136] = new ParameterMenuListItem("SB_HighBlockDistance_1");
            listItems[137] = new ParameterMenuListItem("SB_EopSearchMode_1");
            // SB_BpHighBlockDistance_1 here and SB_HighBlockDistance_1 at slot 136 are two
            // separate names and yield two separate entries. The list is neither sorted nor
            // checked for duplicates. Writing the same name on two lines would simply produce two
            // items with that name.
            listItems[138] = new ParameterMenuListItem("SB_EopReflectionFactorNear_1");
            listItems[139] = new ParameterMenuListItem("SB_EopReflectionFactorFar_1");
            listItems[140] = new ParameterMenuListItem("SB_EopReflectionAttenuation_1");
            listItems[141] = new ParameterMenuListItem("SB_SignalNear_1");
            listItems[142] = new ParameterMenuListItem("SB_SignalFar_1");
            listItems[143] = new ParameterMenuListItem("SB_SignalAttenuationConst_1");
            listItems[144] = new ParameterMenuListItem("SB_RefineMinimaParabolicFitWindow_1");
            listItems[145] = new ParameterMenuListItem("SB_EopEvaluation_1");
            listItems[146] = new ParameterMenuListItem("SB_InterfaceMeasuringMode_1");
            // SB_UpperMediumFixDCRange_1 lands at 161, far from SB_UpperMediumFixDC_1 at slot 4,
            // which shows that similar names are not kept together. A new entry's index must be
            // picked on purpose, and inserting it next to a related name means shifting every
            // later index.
            listItems[147] = new ParameterMenuListItem("SB_TTRMSEThreshold_1");
            listItems[148] = new ParameterMenuListItem("SB_InterfaceReflectionFactorFar_1");
            listItems[149] = new ParameterMenuListItem("SB_InterfaceReflectionFactorNear_1");
            listItems[150] = new ParameterMenuListItem("SB_MappingGapToLn_1");
            // SB_RefEchoWindowMaxAmpl_1 is at 165 while SB_RefEchoWindowMinAmpl_1 is at 95.
            // Reordering either one changes only its position in the returned array, because no
            // code here pairs them.
            listItems[151] = new ParameterMenuListItem("SB_MovingLength_1");
            listItems[152] = new ParameterMenuListItem("SB_BpHighBlockDistance_1");
            listItems[153] = new ParameterMenuListItem("SB_BpLowBlockDistance_1");
            listItems[154] = new ParameterMenuListItem("SB_BpReflectionFactor_1");
            listItems[155] = new ParameterMenuListItem("SB_CalibrationThreshold_1");
            listItems[156] = new ParameterMenuListItem("SB_CouplingEchoPosition_1");
            listItems[157] = new ParameterMenuListItem("SB_CouplingEchoWindowLeft_1");
            listItems[158] = new ParameterMenuListItem("SB_CouplingEchoWindowRight_1");
            listItems[159] = new ParameterMenuListItem("SB_LostContactThreshold_1");
            listItems[160] = new ParameterMenuListItem("SB_FirstLevelRecognitionArea_1");
            // Slots 175 to 180 hold names ending in EE_1. They are built exactly like the other
            // ParameterMenuListItem entries, from nothing but the given string.
            listItems[161] = new ParameterMenuListItem("SB_UpperMediumFixDCRange_1");
            listItems[162] = new ParameterMenuListItem("SB_WeightLength_1");
            listItems[163] = new ParameterMenuListItem("SB_ReflectionFactorWeight_1");
            listItems[164] = new ParameterMenuListItem("SB_TankType_1");
            listItems[165] = new ParameterMenuListItem("SB_RefEchoWindowMaxAmpl_1");
            listItems[166] = new ParameterMenuListItem("SB_BinType_1");
            // The remaining scalar names up to 188 follow the same one-name-per-slot rule.
            // SB_ProbeGrounded_1 at 188 is the last ParameterMenuListItem, and every slot after it
            // uses a different item type.
            listItems[167] = new ParameterMenuListItem("SB_SpecialProcessCondition_1");
            listItems[168] = new ParameterMenuListItem("SB_InitMappingOn_1");
            listItems[169] = new ParameterMenuListItem("SB_DeviceCalibrationChanged_1");
            listItems[170] = new ParameterMenuListItem("SB_SensorSilParameterChanged_1");
            listItems[171] = new ParameterMenuListItem("SB_EchoHoldDelay_1");
            listItems[172] = new ParameterMenuListItem("SB_MedianFilterDelayTime_1");
            listItems[173] = new ParameterMenuListItem("SB_EopMappingCount_1");
            listItems[174] = new ParameterMenuListItem("SB_InitMappingCount_1");
            // The last six slots switch to MenuMenuListItem, which is built from a name ending in
            // _Menu rather than a parameter name. Unlike SB_DistanceCorrectionX_1 and
            // SB_DistanceCorrectionY_1, which are spelled out element by element above, these six
            // are each a single entry. Their names come in X and Y pairs for LineMapping,
            // EopMapping and InitMapping, in that order.
            listItems[175] = new ParameterMenuListItem("SB_IsolatedProbeDiameterEE_1");
            listItems[176] = new ParameterMenuListItem("SB_PresentProbeLengthEE_1");
            // The EopMapping pair sits at 191 and 192, right after the LineMapping pair at 189 and
            // 190. Each pair keeps X before Y.
            listItems[177] = new ParameterMenuListItem("SB_EchoThresholdFarEE_1");
            listItems[178] = new ParameterMenuListItem("SB_EchoThresholdNearEE_1");
            // The InitMapping pair takes 193 and 194. Slot 194 is the last index the array size of
            // 195 allows, so any further entry needs a larger array first.
            listItems[179] = new ParameterMenuListItem("SB_EchoThresholdAttenuationConstEE_1");
            listItems[180] = new ParameterMenuListItem("SB_UpperMediumDCValueEE_1");
            listItems[181] = new ParameterMenuListItem("SB_ResetDynamicPersistent_1");
            listItems[182] = new ParameterMenuListItem("SB_EchoThresholdInactiveLength_1");
            listItems[183] = new ParameterMenuListItem("SB_GasPhaseCompensationFactor_1");
            listItems[184] = new ParameterMenuListItem("SB_MediumGroup_1");
            listItems[185] = new ParameterMenuListItem("SB_CrustDetectionThreshold_1");
            listItems[186] = new ParameterMenuListItem("SB_ResetApplicationParaChangedFlags_1");
            listItems[187] = new ParameterMenuListItem("SB_ConstGpcFactor_1");
            listItems[188] = new ParameterMenuListItem("SB_ProbeGrounded_1");
            listItems[189] = new MenuMenuListItem("SB_LineMappingX_ArrayElement_1_1_Menu");
            listItems[190] = new MenuMenuListItem("SB_LineMappingY_ArrayElement_1_1_Menu");
            listItems[191] = new MenuMenuListItem("SB_EopMappingX_ArrayElement_1_1_Menu");
            listItems[192] = new MenuMenuListItem("SB_EopMappingY_ArrayElement_1_1_Menu");
            listItems[193] = new MenuMenuListItem("SB_InitMappingX_ArrayElement_1_1_Menu");
            listItems[194] = new MenuMenuListItem("SB_InitMappingY_ArrayElement_1_1_Menu");
            // Every slot from 0 to 194 has been assigned above, so the returned array holds no
            // null entries as long as the size and the indices stay in step. Each call returns a
            // fresh array.
            return listItems;
        }

    }
}
