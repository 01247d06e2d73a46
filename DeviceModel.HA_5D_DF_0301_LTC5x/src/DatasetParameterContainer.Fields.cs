/*
 * Declares the public data-object fields of the parameter container of this device model, grouped
 * by the partial file that holds each field's attribute builders. Apart from the ten array fields,
 * which get fixed-length arrays at construction, no field has an initializer, so each holds its
 * type's default until assigned. The field type sets the kind of value: float, unsigned integer,
 * 8-, 16- or 32-bit enumeration, one 16-bit bit enumeration, or ASCII text. Names that repeat with
 * a numeric suffix (_1 up to _5) keep the same type for the same base name across suffixes, so a
 * new member of such a set should copy the types of an existing one.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;

	/// <summary>
	/// Data objects whose attribute builders (<c>&lt;Name&gt;_Attrs()</c>) stand in the other partial files of this
	/// container. The container builds its data objects from its public fields, so each builder needs its field;
	/// the data-object type follows the builder's attributes (value list width, default, rule).
	/// </summary>
	public partial class DatasetParameterContainer : global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectContainerBase
	{
		// builders in DatasetParameterContainer.SB_CalculatedEop_1.cs
		public EDDFloatDataObject SB_CalculatedEop_1;

		// builders in DatasetParameterContainer.DISP_DecimalPlaces03_1-DISP_VisuFormat_1.cs
		public EDDEnumerated16DataObject DISP_DecimalPlaces03_1;
		public EDDEnumerated16DataObject DISP_Language_1;
		/// <summary>
		/// The four display input selectors and the four decimal-place settings, numbered 01 to 04,
		/// are all 16-bit enumerations but sit in different groups. DecimalPlaces03 and both 04
		/// fields are in the first group, both 01 fields in the second and both 02 fields in the
		/// third. InputSelector03 sits at the end of the DIAG_CalculationMode_2 group. Groups
		/// follow the builder file, not the number, so look a field up by its name.
		/// </summary>
		public EDDEnumerated16DataObject DISP_InputSelector04_1;
		public EDDEnumerated16DataObject DISP_DecimalPlaces04_1;
		public EDDStringASCIIDataObject DISP_FreeText_1;
		public EDDEnumerated16DataObject DISP_SeparationCharacter_1;
		/// <summary>
		/// DISP_AccessCode_1 here and DISP_PrivateCode_1 further down are both U16 numbers rather
		/// than text. A code entered as 0042 is held as 42, so leading zeros are not part of the
		/// stored value.
		/// </summary>
		public EDDU16DataObject DISP_AccessCode_1;
		public EDDEnumerated16DataObject DISP_VisuFormat_1;

		// builders in DatasetParameterContainer.DISP_BackLight_1-DISP_DecimalPlaces01_1.cs
		public EDDEnumerated16DataObject DISP_BackLight_1;
		public EDDFloatDataObject DISP_Contrast_1;
		public EDDEnumerated16DataObject DISP_FixDisplayedInput_1;
		/// <summary>
		/// DISP_Keylock_1 is the only 8-bit enumeration among the DISP_ fields; the other display
		/// enumerations are 16-bit. Making it match its neighbours therefore needs a change to its
		/// builder as well as to this line.
		/// </summary>
		public EDDEnumerated8DataObject DISP_Keylock_1;
		public EDDU16DataObject DISP_PrivateCode_1;
		public EDDEnumerated16DataObject DISP_InputSelector01_1;
		public EDDFloatDataObject DISP_DampingTime_1;
		public EDDEnumerated16DataObject DISP_DecimalPlaces01_1;

		// builders in DatasetParameterContainer.DISP_AlternatingTime_1-ECT_BitResolution_1.cs
		public EDDFloatDataObject DISP_AlternatingTime_1;
		public EDDEnumerated16DataObject DISP_InputSelector02_1;
		public EDDEnumerated16DataObject DISP_MainMeasFormat_1;
		public EDDEnumerated16DataObject DISP_DecimalPlaces02_1;
		/// <summary>
		/// Every ECT_ field is 8 bits wide, either U8 or an 8-bit enumeration, except
		/// ECT_XDecimation_1. That one is a float, so it can carry fractions that none of its
		/// siblings can.
		/// </summary>
		public EDDU8DataObject ECT_TriggerDataTransferred_1;
		public EDDU8DataObject ECT_TriggerStatus_1;
		public EDDEnumerated8DataObject ECT_CompressionType_1;
		public EDDEnumerated8DataObject ECT_DataId_1;
		public EDDU8DataObject ECT_VersionInfo_1;
		public EDDFloatDataObject ECT_XDecimation_1;
		public EDDEnumerated8DataObject ECT_CompressionStatus_1;
		public EDDEnumerated8DataObject ECT_TransactionId_1;
		public EDDU8DataObject ECT_BitResolution_1;

		// builders in DatasetParameterContainer.HO_QvValue_1-HO_SvAssign_1.cs
		public EDDU32DataObject HO_DeviceID_1;
		/// <summary>
		/// HO_Tag_1, HO_Message_1, HO_Descriptor_1 and HO_LongTag_1 are ASCII text objects. The
		/// numeric identifiers HO_DeviceID_1 and HO_FinalAssemblyNumber_1 are U32, and the revision
		/// fields HO_RevDevice_1, HO_RevSW_1 and HO_RevHART_1 are U8.
		/// </summary>
		public EDDStringASCIIDataObject HO_Tag_1;
		public EDDStringASCIIDataObject HO_Message_1;
		/// <summary>
		/// The four HO_BurstDevVarCodeN fields are all U8. They are declared in descending order: 4
		/// and 3 in this group, 2 and 1 in the next. The number in the name, not the position,
		/// tells them apart.
		/// </summary>
		public EDDU8DataObject HO_BurstDevVarCode4_1;
		public EDDU8DataObject HO_MinNrPreambleResp_1;
		public EDDU8DataObject HO_BurstDevVarCode3_1;
		public EDDU8DataObject HO_RevDevice_1;

		// builders in DatasetParameterContainer.HO_SvValue_1-HO_VendorID_1.cs
		public EDDU8DataObject HO_RevSW_1;
		public EDDEnumerated8DataObject HO_BurstCtrl_1;
		public EDDU8DataObject HO_BurstDevVarCode2_1;
		public EDDU8DataObject HO_BurstDevVarCode1_1;
		public EDDStringASCIIDataObject HO_Descriptor_1;
		public EDDU8DataObject HO_RevHART_1;
		public EDDU32DataObject HO_FinalAssemblyNumber_1;
		public EDDU8DataObject HO_VendorID_1;

		// builders in DatasetParameterContainer.HO_SVSelector_1-LE_ScndBinInToDo1_1.cs
		public EDDU8DataObject HO_PollingAddress_1;
		public EDDU16DataObject HO_ConfigChangedCounter_1;
		public EDDStringASCIIDataObject HO_LongTag_1;
		/// <summary>
		/// Every field whose name ends in TSString_1, here and among the SB_ fields, is ASCII text.
		/// Each LE_ one has a float companion ending in _Val_1; for example,
		/// LE_PrimMinLev_TSString_1 pairs with LE_PrimMinLev_Val_1. Text and number are separate
		/// objects, and nothing in these declarations ties one to the other.
		/// </summary>
		public EDDStringASCIIDataObject LE_PrimMinLev_TSString_1;
		public EDDFloatDataObject LE_OnErrVal_1;
		public EDDEnumerated16DataObject LE_ScndBinInToDo1_1;

		// builders in DatasetParameterContainer.LE_ScndVmaxFill_1-LE_PrimBinInValue2_1.cs
		public EDDFloatDataObject LE_ScndVmaxFill_1;
		public EDDFloatDataObject LE_ScndMaxFS_Val_1;
		public EDDFloatDataObject LE_MaximumScale_1;
		public EDDStringASCIIDataObject LE_ScndMaxLev_TSString_1;
		public EDDEnumerated16DataObject LE_OutputMode_1;
		public EDDFloatDataObject LE_Diameter_1;
		/// <summary>
		/// LE_ names with Prim and Scnd come in same-typed pairs spread over several groups. The
		/// BinInValue1/2 fields are floats and the BinInToDo1 fields are 16-bit enumerations.
		/// VmaxFill and VmaxEmpty are floats, and so are the MinLev, MaxLev, MaxFS, MaxES and
		/// LevOut values. A change to one side of a pair should be mirrored on the other.
		/// </summary>
		public EDDFloatDataObject LE_ScndBinInValue2_1;
		public EDDFloatDataObject LE_CalLevelHi_1;
		public EDDFloatDataObject LE_ScndMaxLev_Val_1;
		public EDDFloatDataObject LE_PrimBinInValue2_1;

		// builders in DatasetParameterContainer.LE_ResetDragInd_1-LE_CT_ActTable_1.cs
		public EDDEnumerated16DataObject LE_ResetDragInd_1;
		public EDDStringASCIIDataObject LE_PrimMaxLev_TSString_1;
		public EDDFloatDataObject LE_ScndMaxES_Val_1;
		public EDDFloatDataObject LE_ScndBinInValue1_1;
		public EDDFloatDataObject LE_FullFactor_1;
		public EDDFloatDataObject LE_InpCorrOffs_1;
		public EDDFloatDataObject LE_PrimBinInValue1_1;
		public EDDFloatDataObject LE_PrimMaxFS_Val_1;

		// builders in DatasetParameterContainer.LE_CalPointHi_1-LE_CT_SelPoint_1.cs
		public EDDFloatDataObject LE_CalPointHi_1;
		public EDDFloatDataObject LE_PrimMinLev_Val_1;
		public EDDFloatDataObject LE_ScndVmaxEmpty_1;
		public EDDFloatDataObject LE_PrimLevOut_Val_1;
		public EDDFloatDataObject LE_SemiautomaticXValue_1;
		public EDDFloatDataObject LE_PrimMaxES_Val_1;
		public EDDU8DataObject LE_CT_SelPoint_1;

		// builders in DatasetParameterContainer.LE_CustomUnitText_1-LE_CT_EditMode_1.cs
		public EDDStringASCIIDataObject LE_CustomUnitText_1;
		public EDDFloatDataObject LE_CalLevelLo_1;
		public EDDFloatDataObject LE_ScndMinLev_Val_1;
		public EDDFloatDataObject LE_ScndLevOut_Val_1;
		public EDDFloatDataObject LE_Empty_1;

		// builders in DatasetParameterContainer.SB_LastLevelChangedDrag_1.cs
		public EDDU32DataObject SB_LastLevelChangedDrag_1;

		// builders in DatasetParameterContainer.Maintenance_DiagListItem4Union_Local-Out_Of_Specification_DiagListItem5Union_Local.cs
		public EDDEnumerated32DataObject Maintenance_DiagListItem4Union_Local;
		/// <summary>
		/// The DiagListItem union fields come for four categories: Failure, Maintenance, Check and
		/// Out_Of_Specification. Each has a plain _Local field and an _MI twin, and all are 32-bit
		/// enumerations. Items 1, 4 and 5 have eight such fields each, but they are spread out. The
		/// Failure pair of item 4 sits in the DatasetParameterContainer.cs group. The _MI twin of
		/// Out_Of_Specification item 5 opens a later group.
		/// </summary>
		public EDDEnumerated32DataObject Maintenance_DiagListItem4Union_Local_MI;
		public EDDEnumerated32DataObject Check_DiagListItem4Union_Local;
		public EDDEnumerated32DataObject Check_DiagListItem4Union_Local_MI;
		public EDDEnumerated32DataObject Out_Of_Specification_DiagListItem4Union_Local;
		public EDDEnumerated32DataObject Out_Of_Specification_DiagListItem4Union_Local_MI;
		public EDDEnumerated32DataObject Failure_DiagListItem5Union_Local;
		public EDDEnumerated32DataObject Failure_DiagListItem5Union_Local_MI;
		public EDDEnumerated32DataObject Maintenance_DiagListItem5Union_Local;
		public EDDEnumerated32DataObject Maintenance_DiagListItem5Union_Local_MI;
		public EDDEnumerated32DataObject Check_DiagListItem5Union_Local;
		public EDDEnumerated32DataObject Check_DiagListItem5Union_Local_MI;
		public EDDEnumerated32DataObject Out_Of_Specification_DiagListItem5Union_Local;

		// builders in DatasetParameterContainer.LE_PrimBinInToDo2_1-MDI_ModuleBootloaderRevision_1.cs
		public EDDFloatDataObject LE_Full_1;
		public EDDEnumerated16DataObject LE_PrimBinInToDo1_1;
		public EDDFloatDataObject LE_CalPointLo_1;
		public EDDFloatDataObject LE_UpPhCstOut_Val_1;
		public EDDFloatDataObject LE_PrimMaxLev_Val_1;
		public EDDStringASCIIDataObject LE_ScndMinLev_TSString_1;
		public EDDFloatDataObject LE_RampSpeed_1;
		public EDDU32DataObject MDI_ModuleBootloaderRevision_1;

		// builders in DatasetParameterContainer.MDI_ModuleHardwareRevision_1-MDI_ModuleFirmwareRevision_2.cs
		public EDDStringASCIIDataObject MDI_ModuleHardwareRevision_1;
		public EDDStringASCIIDataObject MDI_ModuleName_1;
		public EDDU16DataObject MDI_ModuleID_1;
		public EDDU16DataObject MDI_ModuleFirmwareBuildNumber_1;
		public EDDU32DataObject MDI_ModuleFirmwareRevision_1;
		public EDDStringASCIIDataObject MDI_ModuleSerialNumber_1;
		public EDDU32DataObject MDI_ModuleBootloaderRevision_2;
		public EDDStringASCIIDataObject MDI_ModuleHardwareRevision_2;
		public EDDStringASCIIDataObject MDI_ModuleName_2;
		public EDDU16DataObject MDI_ModuleID_2;
		public EDDU16DataObject MDI_ModuleFirmwareBuildNumber_2;
		public EDDU32DataObject MDI_ModuleFirmwareRevision_2;

		// builders in DatasetParameterContainer.MDI_ModuleSerialNumber_2-MDI_ModuleID_4.cs
		public EDDStringASCIIDataObject MDI_ModuleSerialNumber_2;
		public EDDU32DataObject MDI_ModuleBootloaderRevision_3;
		public EDDStringASCIIDataObject MDI_ModuleHardwareRevision_3;
		public EDDStringASCIIDataObject MDI_ModuleName_3;
		public EDDU16DataObject MDI_ModuleID_3;
		public EDDU16DataObject MDI_ModuleFirmwareBuildNumber_3;
		public EDDU32DataObject MDI_ModuleFirmwareRevision_3;
		public EDDStringASCIIDataObject MDI_ModuleSerialNumber_3;
		public EDDU32DataObject MDI_ModuleBootloaderRevision_4;
		public EDDStringASCIIDataObject MDI_ModuleHardwareRevision_4;
		public EDDStringASCIIDataObject MDI_ModuleName_4;

		// builders in DatasetParameterContainer.MDI_ModuleFirmwareBuildNumber_4-PFS_OutSignalMode_1.cs
		public EDDU16DataObject MDI_ModuleFirmwareBuildNumber_4;
		public EDDU32DataObject MDI_ModuleFirmwareRevision_4;
		public EDDStringASCIIDataObject MDI_ModuleSerialNumber_4;
		public EDDU32DataObject MDI_ModuleBootloaderRevision_5;
		public EDDStringASCIIDataObject MDI_ModuleHardwareRevision_5;
		public EDDStringASCIIDataObject MDI_ModuleName_5;
		public EDDU16DataObject MDI_ModuleID_5;
		public EDDU16DataObject MDI_ModuleFirmwareBuildNumber_5;
		public EDDU32DataObject MDI_ModuleFirmwareRevision_5;
		public EDDStringASCIIDataObject MDI_ModuleSerialNumber_5;
		public EDDEnumerated16DataObject PFS_OutSignalMode_1;

		// builders in DatasetParameterContainer.PFS_StateSwitchOffDelay_1-PFS_OperatingMode_1.cs
		public EDDFloatDataObject PFS_StateSwitchOffDelay_1;
		/// <summary>
		/// The two switch delays are floats and can take fractional values. Every other PFS_ field
		/// in the class, including PFS_StateFailsafeMode_1 near the end, is a 16-bit enumeration.
		/// </summary>
		public EDDFloatDataObject PFS_StateSwitchOnDelay_1;
		public EDDEnumerated16DataObject PFS_StateSimulationValue_1;
		public EDDEnumerated16DataObject PFS_StateOutValue_1;
		public EDDEnumerated16DataObject PFS_OutSignalInvert_1;
		public EDDEnumerated16DataObject PFS_OperatingMode_1;

		// builders in DatasetParameterContainer.PFS_StateFailsafeMode_1-SB_ICInstallationCheckResult_1.cs
		public EDDEnumerated16DataObject PFS_MessageSelector_1;
		/// <summary>
		/// This group names the same builder file as the group of PFS_StateFailsafeMode_1 near the
		/// end of the class. Fields whose builders live in that one file are therefore split over
		/// two places, and both need checking when that file changes.
		/// </summary>
		public EDDEnumerated16DataObject PFS_StateValueSelector_1;

		// builders in DatasetParameterContainer.SB_UpperMediumFixDC_1-SB_DeviceCalibrationChanged_1.cs
		public EDDFloatDataObject SB_EchoThresholdAttenuationConstEE_1;
		public EDDFloatDataObject SB_TTRMSEThreshold_1;
		public EDDFloatDataObject SB_MapEndY_1;
		public EDDFloatDataObject SB_SignalNear_1;
		public EDDEnumerated16DataObject SB_UseCalculatedDcValue_1;
		public EDDFloatDataObject SB_MappingCurveLeftMargin_1;
		public EDDFloatDataObject SB_FilteredCapacity_1;
		public EDDEnumerated16DataObject SB_DeviceCalibrationChanged_1;

		// builders in DatasetParameterContainer.SB_EopEvaluation_1-SB_AcknowledgeAlarm_1.cs
		public EDDEnumerated16DataObject SB_EopEvaluation_1;
		public EDDFloatDataObject SB_ZeroDistanceElectronicModule_1;
		/// <summary>
		/// Every field here whose name holds Count is a U16. That covers the SB_ mapping,
		/// association and reliable counts as well as CountDownloadParameter, CountUploadParameter
		/// and MaxCountPrintableMenuParameter.
		/// </summary>
		public EDDU16DataObject SB_MaxAssociationCountUnknownTrack_1;
		public EDDU16DataObject SB_EopMappingCount_1;
		/// <summary>
		/// SB_ names ending in On_1 are all 16-bit enumerations, and so are the SB_Reset fields.
		/// Names ending in Ctrl_1 differ: SB_ResetTrackTableCtrl_1 is an enumeration,
		/// SB_MappingEndPointCtrl_1 is a float and SB_DebugIndexCtrl_1 is a U16. For Ctrl fields
		/// the type has to be read per field.
		/// </summary>
		public EDDEnumerated16DataObject SB_ResetTrackTableCtrl_1;
		public EDDEnumerated16DataObject SB_SensorDefectDetectionOn_1;
		public EDDFloatDataObject SB_MovingVelocity_1;
		public EDDEnumerated16DataObject SB_DistanceCorrectionOn_1;
		public EDDEnumerated16DataObject SB_AcknowledgeAlarm_1;

		// builders in DatasetParameterContainer.SB_MappingEndPointCtrl_1.cs
		public EDDFloatDataObject SB_MappingEndPointCtrl_1;

		// builders in DatasetParameterContainer.SB_FirstEchoMode_1-SB_MicroFactor_1.cs
		public EDDFloatDataObject SB_EnvelopeOffset_1;
		public EDDFloatDataObject SB_RefEchoWindowMaxDistCtrl_1;
		public EDDFloatDataObject SB_RefEchoWindowMinDistCtrl_1;
		public EDDFloatDataObject SB_EmptyCapacity_1;
		public EDDU16DataObject SB_DebugIndexCtrl_1;
		public EDDFloatDataObject SB_MappingGapToLn_1;
		public EDDFloatDataObject SB_SignalNoise_1;
		public EDDFloatDataObject SB_MicroFactor_1;

		// builders in DatasetParameterContainer.SB_FixFactFromEwc_1.cs
		public EDDFloatDataObject SB_FixFactFromEwc_1;

		// builders in DatasetParameterContainer.Out_Of_Specification_DiagListItem5Union_Local_MI-OfflineConfiguration_SelectionOk_Local.cs
		public EDDEnumerated32DataObject Out_Of_Specification_DiagListItem5Union_Local_MI;
		/// <summary>
		/// The ActInstance fields are all U32 and carry no numeric suffix. Thirteen are declared in
		/// this group and three more (Sensor, Display, SystemUnit) in the Sensor_ActInstance group,
		/// sixteen in total.
		/// </summary>
		public EDDU32DataObject SnappedSensor_ActInstance;
		public EDDU32DataObject Standard_ActInstance;
		public EDDU32DataObject Supervision_ActInstance;
		public EDDU32DataObject SIL_ActInstance;
		public EDDU32DataObject Diagnostic_ActInstance;
		public EDDU32DataObject HARTOutput_ActInstance;
		public EDDU32DataObject Debug_ActInstance;
		public EDDU32DataObject ConstAnalog_ActInstance;
		public EDDU32DataObject ConstDigital_ActInstance;
		public EDDU32DataObject ECTransfer_ActInstance;
		public EDDU32DataObject Level_ActInstance;
		public EDDU32DataObject Trend_ActInstance;
		public EDDU32DataObject ModuleInfo_ActInstance;
		/// <summary>
		/// DownloadMode is an 8-bit enumeration and the two parameter counts are U16. Like the
		/// ActInstance fields, they have no _1 suffix and so sit outside the numbered instance
		/// sets.
		/// </summary>
		public EDDEnumerated8DataObject DownloadMode;
		public EDDU16DataObject CountDownloadParameter;
		public EDDU16DataObject CountUploadParameter;

		// builders in DatasetParameterContainer.SB_ICInstallationCheckTSString_1-SB_ICTargetEchoInMeasZoneTooWeak_1.cs
		public EDDStringASCIIDataObject SB_ICInstallationCheckTSString_1;
		public EDDFloatDataObject SB_AbsoluteEchoAmplitude_1;
		public EDDEnumerated16DataObject SB_EopSearchMode_1;
		public EDDFloatDataObject SB_MovingLength_1;
		public EDDFloatDataObject SB_EopReflectionFactorNear_1;
		public EDDFloatDataObject SB_IsolatedProbeDiameterEE_1;
		public EDDFloatDataObject SB_AbsoluteEopAmplitude_1;
		public EDDFloatDataObject SB_UpperMediumDCValueEE_1;
		/// <summary>
		/// The SB_IC fields named after a condition (…TooSmall, …TooWeak, and
		/// SB_ICFiducialAmplitudeTooBig_1 further down) are 16-bit enumerations.
		/// SB_ICInstallationCheckTSString_1 is the only SB_IC field held as text.
		/// </summary>
		public EDDEnumerated16DataObject SB_ICInterfaceEchoAmplitueTooSmall_1;
		/// <summary>
		/// SB_EcStatisticDown_1 here and SB_EcStatisticUp_1 in a later group are both U16, so the
		/// pair shares one value range even though their builders sit in different files.
		/// </summary>
		public EDDU16DataObject SB_EcStatisticDown_1;
		public EDDEnumerated16DataObject SB_ICTargetEchoInMeasZoneTooWeak_1;

		// builders in DatasetParameterContainer.SB_DrainingVelocity_1-SB_DynPosWindowUpView_1.cs
		public EDDFloatDataObject SB_ReferenceEchoPosition_1;
		public EDDEnumerated16DataObject SB_BrokenProbeDetectionOn_1;
		public EDDFloatDataObject SB_CapacityPhaseAngle_1;
		public EDDFloatDataObject SB_DigitsAt0mVdB_1;
		public EDDEnumerated16DataObject SB_ResetDistFilterCtrl_1;
		public EDDU16DataObject SB_DebugSubIndexCtrl_1;
		public EDDFloatDataObject SB_AmplitudeGateWindowSize_1;
		public EDDEnumerated16DataObject SB_SensorSilParameterChanged_1;
		public EDDFloatDataObject SB_DynPosWindowUpView_1;

		// builders in DatasetParameterContainer.SB_ProcessProperty_1-SB_CapacityMeasuringRange_1.cs
		public EDDEnumerated16DataObject SB_ProcessProperty_1;
		public EDDFloatDataObject SB_DynPosWindowDownView_1;
		public EDDFloatDataObject SB_CalculatedDcValue_1;
		public EDDFloatDataObject SB_InterfaceCriteriumThreshold_1;
		public EDDEnumerated16DataObject SB_FoundTargets_1;
		public EDDU32DataObject SB_CapacityModuleSoftwareVersion_1;
		public EDDFloatDataObject SB_LostContactThreshold_1;
		public EDDFloatDataObject SB_FirstLevelRecognitionArea_1;
		public EDDFloatDataObject SB_CalculatedLevel_1;
		public EDDEnumerated16DataObject SB_CapacityMeasuringRange_1;

		// builders in DatasetParameterContainer.SB_RefineMaximaRatio_1-SB_MinSensorModuleTempTSString_1.cs
		public EDDFloatDataObject SB_RefineMaximaRatio_1;
		public EDDEnumerated16DataObject SB_SpecialProcessCondition_1;
		public EDDFloatDataObject SB_DistanceHysteresis_1;
		public EDDFloatDataObject SB_EchoDelayOffsetDown_1;
		public EDDEnumerated16DataObject SB_MovingTrackOn_1;
		public EDDEnumerated16DataObject SB_TargetUsedForDistanceCalculation_1;
		public EDDFloatDataObject SB_NotFilteredDistance_1;
		public EDDEnumerated16DataObject SB_HFCableDetectionOn_1;
		public EDDStringASCIIDataObject SB_MinSensorModuleTempTSString_1;

		// builders in DatasetParameterContainer.SB_AdditionalNumberOfEnvelopePoints_1-SB_MeasurementQuality_1.cs
		public EDDFloatDataObject SB_AdditionalNumberOfEnvelopePoints_1;
		public EDDFloatDataObject SB_RefEchoWindowMaxAmpl_1;
		public EDDFloatDataObject SB_PresentFirstEchoAnchor_1;
		public EDDFloatDataObject SB_MinCouplingEchoAmplitude_1;
		public EDDFloatDataObject SB_RelativeInterfaceAmplitude_1;
		public EDDFloatDataObject SB_ZeroDistanceAntenna_1;
		public EDDFloatDataObject SB_InactiveLength_1;
		public EDDFloatDataObject SB_EchoThresholdFarEE_1;
		public EDDFloatDataObject SB_NotFilteredInterfaceDistance_1;
		public EDDEnumerated16DataObject SB_MeasurementQuality_1;

		// builders in DatasetParameterContainer.SB_DebugMode_1-SB_ConstGpcFactor_1.cs
		public EDDEnumerated16DataObject SB_DebugMode_1;
		public EDDEnumerated16DataObject SB_TT_State_1;
		public EDDFloatDataObject SB_PositionGateWindowSize_1;
		public EDDFloatDataObject SB_ReferenceEchoAmplitude_1;
		public EDDEnumerated16DataObject SB_InitMappingOn_1;
		public EDDFloatDataObject SB_EopRangeUpperArea_1;
		public EDDFloatDataObject SB_CrustDetectionRatio_1;
		public EDDEnumerated16DataObject SB_SaveHistoryValueOnSelector_1;
		public EDDFloatDataObject SB_UpperMediumConductivity_1;
		public EDDFloatDataObject SB_ConstGpcFactor_1;

		// builders in DatasetParameterContainer.SB_EchoHoldDelay_1-SB_TTPredictionBand_1.cs
		public EDDFloatDataObject SB_EchoHoldDelay_1;
		public EDDFloatDataObject SB_RefineMaximaEchoBreakDistance_1;
		public EDDEnumerated16DataObject SB_ResetApplicationParaChangedFlags_1;
		public EDDFloatDataObject SB_ProbeDiameter_1;
		public EDDFloatDataObject SB_SignalAttenuationConst_1;
		public EDDFloatDataObject SB_InterfaceReflectionFactorNear_1;
		public EDDFloatDataObject SB_UpperRestrictedArea_1;
		public EDDEnumerated16DataObject SB_SensorModuleType_1;
		public EDDFloatDataObject SB_ElectricProbeLength_1;
		public EDDFloatDataObject SB_GlobalDampingTime_1;
		public EDDFloatDataObject SB_TTPredictionBand_1;

		// builders in DatasetParameterContainer.SB_GasPhaseCompensationFactor_1-SB_CouplingEchoPosition_1.cs
		public EDDFloatDataObject SB_GasPhaseCompensationFactor_1;
		public EDDEnumerated16DataObject SB_MediumGroup_1;
		public EDDFloatDataObject SB_EopReflectionAttenuation_1;
		public EDDFloatDataObject SB_RefEchoWindowMinAmpl_1;
		public EDDFloatDataObject SB_CouplingEchoCorrection_1;
		public EDDFloatDataObject SB_InterfaceAmplRatioBound_1;
		public EDDFloatDataObject SB_SafetyDistance_1;
		public EDDFloatDataObject SB_CouplingEchoPosition_1;

		// builders in DatasetParameterContainer.SB_MediumType_1-SB_EopDistance_1.cs
		public EDDEnumerated16DataObject SB_ResetDragIndicators_1;
		public EDDFloatDataObject SB_BpLowBlockDistance_1;
		public EDDFloatDataObject SB_AbsoluteInterfaceAmplitude_1;
		public EDDEnumerated16DataObject SB_ResetDynamicPersistent_1;
		public EDDFloatDataObject SB_EopDistance_1;

		// builders in DatasetParameterContainer.SB_FillingVelocity_1-SB_HighBlockDistance_1.cs
		public EDDFloatDataObject SB_PresentProbeLengthEE_1;
		public EDDFloatDataObject SB_FixFactFromHighestEcho_1;
		public EDDStringASCIIDataObject SB_MaxSensorModuleTempTSString_1;
		public EDDFloatDataObject SB_PresentCalibrationDistance_1;
		public EDDEnumerated16DataObject SB_MeasurementOnSelector_1;
		public EDDFloatDataObject SB_BpHighBlockDistance_1;
		public EDDEnumerated16DataObject SB_SimulationDistanceOn_1;

		// builders in DatasetParameterContainer.CO_TrimValueHi_1-CO_MeasuredValue_1.cs
		public EDDFloatDataObject CO_TrimValueHi_1;
		public EDDFloatDataObject CO_FailsafeValue_1;
		public EDDFloatDataObject CO_PowerOnValue_1;
		public EDDFloatDataObject CO_OutValue_1;
		public EDDFloatDataObject CO_TrimValueLo_1;
		public EDDFloatDataObject CO_CorrGain_1;
		public EDDFloatDataObject CO_MeasuredValue_1;

		// builders in DatasetParameterContainer.SB_DebugShortName_1-SB_MeasuringRate_1.cs
		public EDDFloatDataObject SB_DigitsPermVdB_1;
		public EDDFloatDataObject SB_RefineMaximaParabolicFitWindow_1;
		public EDDFloatDataObject SB_FilteredDistance_1;
		public EDDEnumerated16DataObject SB_ProbeGrounded_1;
		public EDDFloatDataObject SB_TubeDiameter_1;
		public EDDFloatDataObject SB_FilteredInterfaceDistance_1;
		public EDDFloatDataObject SB_MeasuringRate_1;

		// builders in DatasetParameterContainer.SB_RefineMinimaParabolicFitWindow_1-SB_EchoThresholdFar_1.cs
		public EDDFloatDataObject SB_RefineMinimaParabolicFitWindow_1;
		public EDDU16DataObject SB_LineMappingCount_1;
		public EDDFloatDataObject SB_LineMappingAccuracy_1;
		public EDDFloatDataObject SB_CalibrationDistance_1;
		public EDDFloatDataObject SB_ThicknessFromDevice_1;
		public EDDFloatDataObject SB_CalibrationThreshold_1;
		public EDDU16DataObject SB_ApplicationParameterChangedFlags_1;
		public EDDFloatDataObject SB_ThicknessMeasuredWithOtherMeans_1;
		public EDDFloatDataObject SB_EchoThresholdFar_1;

		// builders in DatasetParameterContainer.SB_BpReflectionFactor_1-SB_InitMappingCount_1.cs
		public EDDFloatDataObject SB_BpReflectionFactor_1;
		public EDDFloatDataObject SB_EopReflectionFactorFar_1;
		public EDDFloatDataObject SB_CouplingEchoWindowLeft_1;
		public EDDFloatDataObject SB_PresentFirstEchoThreshold_1;
		public EDDFloatDataObject SB_NoMovingTimeThreshold_1;
		public EDDFloatDataObject SB_EchoThresholdInactiveLength_1;
		public EDDU16DataObject SB_EcStatisticUp_1;
		public EDDFloatDataObject SB_WeightLength_1;
		public EDDU16DataObject SB_InitMappingCount_1;

		// builders in DatasetParameterContainer.SB_AdaptFilterConstantMax_1-SB_TTReliableCount_1.cs
		public EDDStringASCIIDataObject SB_ReferenceCurveTSString_1;
		public EDDFloatDataObject SB_CrustDetectionThreshold_1;
		public EDDFloatDataObject SB_EchoThresholdNearEE_1;
		public EDDEnumerated16DataObject SB_ICFiducialAmplitudeTooBig_1;
		public EDDFloatDataObject SB_InterfaceReflectionFactorFar_1;
		public EDDEnumerated16DataObject SB_SaveHistoryValueOn_1;
		public EDDEnumerated16DataObject SB_EchoThresholdRecalcCtrl_1;
		public EDDFloatDataObject SB_CouplingEchoWindowRight_1;
		public EDDU16DataObject SB_TTReliableCount_1;

		// builders in DatasetParameterContainer.SIL_ReadBackCOInputSelectorEnum_1-SIL_Prepare_1.cs
		public EDDEnumerated16DataObject SIL_ReadBackCOInputSelectorEnum_1;
		/// <summary>
		/// The SIL_Confirm fields are all 16-bit enumerations. A SIL_ReadBack field whose name ends
		/// in Enum_1 is also a 16-bit enumeration, and the other read-back fields are ASCII text.
		/// So SIL_ReadBackLEFull_1 holds text, while LE_Full_1 is a float.
		/// </summary>
		public EDDEnumerated16DataObject SIL_ReadBackSBMeasurementModeEnum_1;
		public EDDEnumerated16DataObject SIL_ConfirmLEFull_1;
		public EDDEnumerated16DataObject SIL_ConfirmCharacterTest_1;
		public EDDEnumerated16DataObject SIL_ConfirmFunctionTest_1;
		public EDDEnumerated16DataObject SIL_ConfirmSBUpperMediumFixDC_1;
		public EDDEnumerated16DataObject SIL_ConfirmSBTubeDiameter_1;
		public EDDStringASCIIDataObject SIL_ReadBackLEFull_1;
		public EDDEnumerated16DataObject SIL_ConfirmSBUpperMediumFixDCRange_1;
		public EDDEnumerated16DataObject SIL_ReadBackSBBinTypeEnum_1;
		public EDDEnumerated16DataObject SIL_Prepare_1;

		// builders in DatasetParameterContainer.SIL_ConfirmCOInputSelector_1-SIL_ReadBackSBPresentProbeLengthDrag_1.cs
		public EDDEnumerated16DataObject SIL_ConfirmCOInputSelector_1;
		public EDDStringASCIIDataObject SIL_ReadBackSBHighBlockDistance_1;
		public EDDEnumerated16DataObject SIL_ConfirmSBProcessProperty_1;
		public EDDEnumerated16DataObject SIL_ConfirmSBSpecialProcessCondition_1;
		public EDDEnumerated16DataObject SIL_ConfirmLEEmpty_1;
		public EDDEnumerated16DataObject SIL_ReadBackSBMediumTypeEnum_1;
		public EDDEnumerated16DataObject SIL_ReadBackSBProcessPropertyEnum_1;
		public EDDEnumerated16DataObject SIL_ReadBackSBTankTypeEnum_1;
		public EDDStringASCIIDataObject SIL_ReadBackSBTubeDiameter_1;
		public EDDEnumerated16DataObject SIL_ReadBackSBSpecProcConditionEnum_1;
		public EDDStringASCIIDataObject SIL_ReadBackSBUpperMediumFixDC_1;
		public EDDStringASCIIDataObject SIL_ReadBackSBPresentProbeLengthDrag_1;

		// builders in DatasetParameterContainer.SBS_AbsoluteEopAmplitude_1-SBS_RelativeEchoAmplitude_1.cs
		public EDDFloatDataObject SBS_AbsoluteEopAmplitude_1;
		public EDDFloatDataObject SBS_FilteredCapacity_1;
		public EDDFloatDataObject SBS_EnvelopeOffset_1;
		public EDDFloatDataObject SBS_ElectricProbeLength_1;
		public EDDFloatDataObject SBS_InterfaceCriteriumThreshold_1;
		public EDDFloatDataObject SBS_AbsoluteEchoAmplitude_1;
		public EDDFloatDataObject SBS_MultipleEchoPosition_1;
		public EDDFloatDataObject SBS_MapEndY_1;
		public EDDEnumerated16DataObject SBS_FoundTargets_1;
		public EDDFloatDataObject SBS_MapEndX_1;
		public EDDFloatDataObject SBS_EopDistance_1;
		public EDDFloatDataObject SBS_RelativeInterfaceAmplitude_1;
		public EDDFloatDataObject SBS_RelativeEchoAmplitude_1;

		// builders in DatasetParameterContainer.SBS_AbsoluteInterfaceAmplitude_1-STD_ENPVersion_1.cs
		public EDDFloatDataObject SBS_AbsoluteInterfaceAmplitude_1;
		public EDDFloatDataObject SBS_FilteredDistance_1;
		public EDDFloatDataObject SBS_CalculatedEop_1;
		public EDDFloatDataObject SBS_PresentCalibrationDistance_1;
		public EDDFloatDataObject SBS_DebugValue_1;
		public EDDFloatDataObject SBS_SignalNoise_1;
		public EDDFloatDataObject SBS_EopShift_1;
		public EDDFloatDataObject SBS_CouplingEchoCorrection_1;
		public EDDFloatDataObject SBS_CapacityPhaseAngle_1;
		public EDDFloatDataObject SBS_CalculatedLevel_1;
		public EDDFloatDataObject SBS_DynPosWindowDownView_1;
		public EDDStringASCIIDataObject STD_ENPVersion_1;

		// builders in DatasetParameterContainer.STD_ENPDeviceTag_1-STD_FieldbusType_1.cs
		public EDDEnumerated16DataObject STD_UDLOperationCode_1;
		public EDDU16DataObject STD_UDLRevision_1;
		public EDDStringASCIIDataObject STD_ENPDeviceSerialNumber_1;
		public EDDStringASCIIDataObject STD_ENPDeviceFirmwareRevision_1;
		public EDDU32DataObject STD_GeniXMLBuildNumber_1;
		public EDDStringASCIIDataObject STD_ENPDeviceOrderCodeAPS3_1;
		public EDDU8DataObject STD_FactoryDataValid_1;
		public EDDStringASCIIDataObject STD_ENPDeviceOrderCodeAPS1_1;
		public EDDU16DataObject STD_UDLVerificationDelay_1;

		// builders in DatasetParameterContainer.STD_LicenseCode_1-STD_UserLevel_1.cs
		public EDDBitEnumerated16DataObject STD_UDLFeature_1;
		public EDDEnumerated16DataObject STD_UDLStatus_1;
		public EDDEnumerated16DataObject STD_DeleteCustomizedData_1;

		// builders in DatasetParameterContainer.SB_AdditionalMeasurementRange_1.cs
		public EDDFloatDataObject SB_AdditionalMeasurementRange_1;

		// builders in DatasetParameterContainer.CO_TauDamping_1-CO_ZoomMode_2.cs
		public EDDFloatDataObject CO_TauDamping_1;
		public EDDFloatDataObject CO_CorrOffset_1;
		public EDDEnumerated16DataObject CO_MeasuringMode_2;
		public EDDFloatDataObject CO_FixedValue_2;
		public EDDU8DataObject CO_OutStatus_2;

		// builders in DatasetParameterContainer.STD_ResetLevel_1.cs
		public EDDEnumerated16DataObject STD_ResetLevel_1;

		// builders in DatasetParameterContainer.STD_ENPDeviceName_1-SPV_AlarmDelay_1.cs
		public EDDStringASCIIDataObject STD_ENPDeviceName_1;
		public EDDStringASCIIDataObject STD_ENPDeviceOrderCodeAPS2_1;
		public EDDStringASCIIDataObject STD_ENPDeviceOrderIdent_1;
		/// <summary>
		/// The operation-hour values differ in type. SPV_OperationHours_1 and
		/// SPV_OperationHoursSinceReset_1 are ASCII text, while HB_OperationHours_1 is a U32.
		/// Comparing or copying between them needs a conversion.
		/// </summary>
		public EDDStringASCIIDataObject SPV_OperationHours_1;
		public EDDFloatDataObject SPV_AlarmDelay_1;

		// builders in DatasetParameterContainer.SPV_DiagListItem5Union_1-SPV_PreviousEventCategory_1.cs
		public EDDStringASCIIDataObject SPV_OperationHoursSinceReset_1;
		public EDDEnumerated8DataObject SPV_FilterOptions_1;
		public EDDEnumerated8DataObject SPV_DispFilterOption_1;
		public EDDEnumerated16DataObject SPV_SimulationFailsafeMode_1;
		public EDDU16DataObject SPV_NumEntriesEventList_1;
		public EDDFloatDataObject SPV_ClampingVoltage_1;
		public EDDU32DataObject SPV_SimulationEvent_1;

		// builders in DatasetParameterContainer.SPV_DiagItem3Timestamp_1-SU_Time_1.cs
		public EDDU8DataObject SPV_EventListStatus_1;
		public EDDEnumerated8DataObject SPV_CurrentEventCategorySeparated_1;
		public EDDU32DataObject SPV_DiagnoseListeItemsNeedUpdate_1;
		public EDDU8DataObject SPV_Version_1;
		/// <summary>
		/// Every SU_ field is a 16-bit enumeration, including the _1_Local ones in the next groups.
		/// There the _Local part comes after the instance number, as it does in
		/// LE_CustomUnit_1_Local.
		/// </summary>
		public EDDEnumerated16DataObject SU_Time_1;

		// builders in DatasetParameterContainer.SU_Temperature_1-SU_Level_1.cs
		public EDDEnumerated16DataObject SU_Level_1;

		// builders in DatasetParameterContainer.SU_Length_1_Local-HB_InputSelector2_1.cs
		public EDDEnumerated16DataObject SU_Length_1_Local;
		public EDDEnumerated16DataObject SU_LevelWithConversion_1_Local;
		public EDDEnumerated16DataObject HB_TrendClear_1;
		public EDDU16DataObject HB_MaxTrendEntries_1;
		public EDDU32DataObject HB_OperationHours_1;
		public EDDEnumerated16DataObject HB_InputSelector4_1;
		public EDDEnumerated16DataObject HB_InputSelector3_1;
		public EDDEnumerated16DataObject HB_InputSelector2_1;

		// builders in DatasetParameterContainer.HB_InputSelector1_1-HB_TrendInterval_1.cs
		public EDDEnumerated16DataObject HB_InputSelector1_1;
		/// <summary>
		/// HB_TrendStorageTime_1 is a U32 and HB_TrendInterval_1 is a float, so the interval can be
		/// fractional while the storage time is a whole number.
		/// </summary>
		public EDDU32DataObject HB_TrendStorageTime_1;
		public EDDFloatDataObject HB_TrendInterval_1;

		// builders in DatasetParameterContainer.MaxCountPrintableMenuParameter-SB_LineMappingX_1.cs
		public EDDU16DataObject MaxCountPrintableMenuParameter;

		// builders in DatasetParameterContainer.SB_EchoDelayOffsetUp_1.cs
		public EDDFloatDataObject SB_EchoDelayOffsetUp_1;

		// builders in DatasetParameterContainer.CO_Input20mA_2-CO_OutValue_2.cs
		public EDDFloatDataObject CO_FailsafeValue_2;
		public EDDFloatDataObject CO_PowerOnValue_2;
		public EDDFloatDataObject CO_OutValue_2;

		// builders in DatasetParameterContainer.SB_LowerMediumFixDC_1.cs
		public EDDFloatDataObject SB_LowerMediumFixDC_1;

		// builders in DatasetParameterContainer.DIAG_AnalogOutputValue_1-DIAG_ScanCycle_1.cs
		public EDDFloatDataObject DIAG_AnalogOutputValue_1;
		public EDDFloatDataObject DIAG_MaxThresholdValue_1;
		public EDDFloatDataObject DIAG_MinValue_1;
		public EDDEnumerated16DataObject DIAG_CalculationMode_1;
		public EDDEnumerated16DataObject DIAG_ResetDragValue_1;
		public EDDEnumerated16DataObject DIAG_LogicalBlock_1;
		public EDDFloatDataObject DIAG_MaxValue_1;
		public EDDU16DataObject DIAG_ScanCycle_1;

		// builders in DatasetParameterContainer.DIAG_EventCategory_1-DIAG_MinValue_2.cs
		public EDDEnumerated16DataObject DIAG_EventCategory_1;
		public EDDFloatDataObject DIAG_MinThresholdValue_1;
		/// <summary>
		/// The DIAG_ fields repeat for _1 and _2 with the same type per name. AnalogOutputValue,
		/// Min/MaxValue, Min/MaxThresholdValue, Hysteresis and AlarmDelay are floats, ScanCycle is
		/// a U16, and the mode, category, event class and logical block fields are 16-bit
		/// enumerations.
		/// </summary>
		public EDDEnumerated16DataObject DIAG_ExtDiagAlarmEventClass_2;
		public EDDFloatDataObject DIAG_Hysteresis_2;
		public EDDFloatDataObject DIAG_AlarmDelay_2;
		public EDDFloatDataObject DIAG_AnalogOutputValue_2;
		public EDDFloatDataObject DIAG_MaxThresholdValue_2;
		public EDDFloatDataObject DIAG_MinValue_2;

		// builders in DatasetParameterContainer.SB_BinType_1.cs
		public EDDEnumerated16DataObject SB_BinType_1;

		// builders in DatasetParameterContainer.DIAG_CalculationMode_2-DISP_BackupStatus_1.cs
		public EDDEnumerated16DataObject DIAG_CalculationMode_2;
		public EDDEnumerated16DataObject DIAG_ResetDragValue_2;
		public EDDEnumerated16DataObject DIAG_LogicalBlock_2;
		public EDDFloatDataObject DIAG_MaxValue_2;
		public EDDU16DataObject DIAG_ScanCycle_2;
		public EDDEnumerated16DataObject DIAG_EventCategory_2;
		public EDDFloatDataObject DIAG_MinThresholdValue_2;
		public EDDEnumerated16DataObject DISP_InputSelector03_1;
		public EDDEnumerated16DataObject DISP_BackupStatus_1;

		// builders in DatasetParameterContainer.CO_TrimValueLo_2-DIAG_AlarmDelay_1.cs
		public EDDFloatDataObject CO_CorrGain_2;
		public EDDFloatDataObject CO_MeasuredValue_2;
		public EDDFloatDataObject CO_TauDamping_2;
		public EDDFloatDataObject CO_CorrOffset_2;
		public EDDEnumerated16DataObject DIAG_ExtDiagAlarmEventClass_1;
		public EDDFloatDataObject DIAG_Hysteresis_1;
		public EDDFloatDataObject DIAG_AlarmDelay_1;

		// builders in DatasetParameterContainer.cs
		public EDDEnumerated32DataObject Failure_DiagListItem4Union_Local;
		public EDDEnumerated32DataObject Failure_DiagListItem4Union_Local_MI;

		// builders in DatasetParameterContainer.SB_SignalFar_1-SB_EopShift_1.cs
		public EDDFloatDataObject SB_SignalFar_1;
		public EDDFloatDataObject SB_PresentMicrofactor_1;
		public EDDEnumerated16DataObject SB_TrackingMode_1;
		public EDDFloatDataObject SB_RelativeEchoAmplitude_1;
		public EDDFloatDataObject SB_EmptyCurveMatchingWindow_1;
		public EDDFloatDataObject SB_EchoThresholdNear_1;
		public EDDFloatDataObject SB_MovingTimeThreshold_1;
		public EDDU16DataObject SB_MaxAssociationCountTrack_1;
		public EDDFloatDataObject SB_DebugValue_1;
		public EDDFloatDataObject SB_PresentCalibrationFactor_1;
		public EDDFloatDataObject SB_MultipleEchoPosition_1;
		public EDDFloatDataObject SB_EopShift_1;

		// builders in DatasetParameterContainer.LE_CustomUnit_1-LE_IntMedHeight_1.cs
		public EDDEnumerated16DataObject LE_CustomUnit_1_Local;
		public EDDFloatDataObject LE_LevCorrOffs_1;
		public EDDFloatDataObject LE_PrimVmaxEmpty_1;
		public EDDFloatDataObject LE_PrimVmaxFill_1;
		public EDDFloatDataObject LE_IntMedHeight_1;

		// builders in DatasetParameterContainer.SIL_ConfirmSBMeasurementMode_1-SBS_PresentMicrofactor_1.cs
		public EDDEnumerated16DataObject SIL_ConfirmSBMeasurementMode_1;
		public EDDEnumerated16DataObject SIL_SimulationOK_1;
		public EDDFloatDataObject SBS_ReferenceEchoAmplitude_1;
		public EDDFloatDataObject SBS_ReferenceEchoPosition_1;
		public EDDFloatDataObject SBS_FilteredInterfaceDistance_1;
		public EDDFloatDataObject SBS_DynPosWindowUpView_1;
		public EDDFloatDataObject SBS_NotFilteredDistance_1;
		public EDDEnumerated16DataObject SBS_TargetUsedForDistanceCalculation_1;
		public EDDEnumerated16DataObject SBS_MeasurementQuality_1;
		public EDDFloatDataObject SBS_NotFilteredInterfaceDistance_1;
		public EDDFloatDataObject SBS_MeasuringRate_1;
		public EDDFloatDataObject SBS_PresentMicrofactor_1;

		// builders in DatasetParameterContainer.Failure_DiagListItem1Union_Local-Check_DiagListItem2Union_Local.cs
		public EDDEnumerated32DataObject Failure_DiagListItem1Union_Local;
		public EDDEnumerated32DataObject Failure_DiagListItem1Union_Local_MI;
		public EDDEnumerated32DataObject Maintenance_DiagListItem1Union_Local;
		public EDDEnumerated32DataObject Maintenance_DiagListItem1Union_Local_MI;
		public EDDEnumerated32DataObject Check_DiagListItem1Union_Local;
		public EDDEnumerated32DataObject Check_DiagListItem1Union_Local_MI;
		public EDDEnumerated32DataObject Out_Of_Specification_DiagListItem1Union_Local;
		public EDDEnumerated32DataObject Out_Of_Specification_DiagListItem1Union_Local_MI;

		// builders in DatasetParameterContainer.SB_RefineMaximaMaxEchoWidth_1-SIL_ReadBackSBUpperMedFixDCRngEnum_1.cs
		public EDDFloatDataObject SB_RefineMaximaMaxEchoWidth_1;
		public EDDFloatDataObject SB_LowerMediumConductivity_1;
		public EDDStringASCIIDataObject SIL_CharacterTestString_1;
		public EDDEnumerated16DataObject SIL_ConfirmSBTankType_1;
		public EDDStringASCIIDataObject SIL_ReadBackLEEmpty_1;
		public EDDEnumerated16DataObject SIL_ConfirmSBPresentProbeLengthDrag_1;
		public EDDEnumerated16DataObject SIL_ConfirmSBBinType_1;
		public EDDEnumerated16DataObject SIL_ConfirmSBTankFullnessProperty_1;
		public EDDEnumerated16DataObject SIL_ReadBackSBTankFullnessPropEnum_1;
		public EDDEnumerated8DataObject SIL_WrongSafetyCode_1;
		public EDDEnumerated16DataObject SIL_ReadBackSBUpperMedFixDCRngEnum_1;

		// builders in DatasetParameterContainer.Sensor_ActInstance-CO_SimulationValue_1.cs
		public EDDU32DataObject Sensor_ActInstance;
		public EDDU32DataObject Display_ActInstance;
		public EDDU32DataObject SystemUnit_ActInstance;
		public EDDEnumerated16DataObject CO_MeasuringMode_1;
		public EDDFloatDataObject CO_FixedValue_1;
		public EDDU8DataObject CO_OutStatus_1;

		// builders in DatasetParameterContainer.PFS_StateFailsafeMode_1-SB_ICInstallationCheckResult_1.cs
		public EDDEnumerated16DataObject PFS_StateFailsafeMode_1;
		public EDDFloatDataObject SB_ZeroDistanceCable_1;
		public EDDFloatDataObject SB_DielectricConstantIsolation_1;
		public EDDFloatDataObject SB_ReflectionFactorWeight_1;
		public EDDEnumerated16DataObject SB_ThinInterfaceMode_1;
		public EDDFloatDataObject SB_EchoThresholdAttenuationConst_1;
		// HART identification parameters that menus and the reset refresh list name, with no attribute builder
		// anywhere in this model: plain values (8-bit like their siblings HO_RevDevice_1, HO_RevSW_1, HO_VendorID_1;
		// the date code as text), no HART command number.
		public EDDU8DataObject HO_DeviceType_1;
		public EDDU8DataObject HO_RevisionHW_1;
		public EDDU8DataObject HO_BurstCmd_1;
		public EDDStringASCIIDataObject HO_DateCode_1;

		// Array parameters: one element container (the nested <Name>_Array classes in DatasetParameterContainer.MaxCountPrintableMenuParameter-SB_LineMappingX_1.cs and DatasetParameterContainer.SB_LineMappingY_1.cs)
		// per element, named "<Name>[i]" so that "<Name>[i].<Name>" reaches the element; the lengths are those the
		// reset refresh list in DatasetParameterContainer.STD_ResetLevel_1.cs gives.
		public LE_CT_X_Point_1_Array[] LE_CT_X_Point_1 = new LE_CT_X_Point_1_Array[32];
		public LE_CT_Y_Point_1_Array[] LE_CT_Y_Point_1 = new LE_CT_Y_Point_1_Array[32];
		public SB_EopMappingX_1_Array[] SB_EopMappingX_1 = new SB_EopMappingX_1_Array[32];
		public SB_EopMappingY_1_Array[] SB_EopMappingY_1 = new SB_EopMappingY_1_Array[32];
		public SB_DistanceCorrectionX_1_Array[] SB_DistanceCorrectionX_1 = new SB_DistanceCorrectionX_1_Array[30];
		public SB_DistanceCorrectionY_1_Array[] SB_DistanceCorrectionY_1 = new SB_DistanceCorrectionY_1_Array[30];
		public SB_InitMappingX_1_Array[] SB_InitMappingX_1 = new SB_InitMappingX_1_Array[16];
		public SB_InitMappingY_1_Array[] SB_InitMappingY_1 = new SB_InitMappingY_1_Array[16];
		/// <summary>
		/// The line-mapping arrays are the longest, with 250 slots each, indices 0 to 249.
		/// SB_LineMappingX_1[249] and SB_LineMappingY_1[249] are the last pair.
		/// </summary>
		public SB_LineMappingX_1_Array[] SB_LineMappingX_1 = new SB_LineMappingX_1_Array[250];
		public SB_LineMappingY_1_Array[] SB_LineMappingY_1 = new SB_LineMappingY_1_Array[250];
	}
}
