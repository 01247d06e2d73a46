using System;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.Rules;
using CoDIA.Extension.Frameworks.EDDDataObjects;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies;
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    /// <summary>
    /// Datasetparameters
    /// </summary>
    /// <remarks>Data object container for the data object group <CODE>Datasetparameters</CODE> of the device model <CODE>Standard LTC5x</CODE>.
    /// </remarks>
    public partial class DatasetParameterContainer : DataObjectContainerBase
    {
        /// <summary>
        /// All six filter floats share one pattern: range 0 to 65535, default 0, format 1.0f,
        /// dynamic unit and the same 0.00001F argument to FloatMinMaxRule. With format 1.0f no
        /// decimals are shown, so a stored 12.7 displays as 13. None carries a user level or task
        /// attribute. Tank type, targeting mode, measurement mode and process property refresh
        /// these values rather than the user setting them.
        /// </summary>
        [DataObjectPropertyDecoratorAttribute(typeof(EDDFloatDataObject))]
        [ConstantHelpLinkAttribute("SB_InnovationAtFilterConstantMin_1.html")]
        [ConstantRangeAttribute((float)0, (float)65535)]
        [ConstantFloatDefaultAttribute((float)0)]
        [DynamicEDDFloatDocumentationAttribute(typeof(EDDDocUnitFormatting))]
        [ConstantEDDEditDisplayFormatAttribute("1.0f")]
        [ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001F)]
        [DynamicUnitAttribute("DeviceModelResources", "_unit", "6958403f-b1db-776c-c963-79ddcab6af9c", "unit", "UNIT")]
        [CommunicationConfigHARTAttribute(20818)]
        [ConstantLabelAttribute("DeviceModelResources", "BurstCmd9_20", "a1c6ba82-9289-8e3b-32c8-2aea1fb52bf3", "Innovation at filter constant min", "burstCmd9_20")]
        [HideFromToolsForProcessAttribute]
        public EDDFloatDataObject SB_InnovationAtFilterConstantMin_1;
        /// <summary>
        /// Default 32785 is an enumeration code checked against CalibrationDistanceMode_ENUM16. The
        /// parameter depends only on the locking state, but tank type and medium type name it in
        /// their own dependencies.
        /// _SB_CalibrationDistanceMode_1 Element of SB.CalibrationDistanceMode.1
        /// SB_CalibrationDistanceMode_1 is named only in the gas-phase compensation factor's
        /// dependency list in this file.
        /// These fields are the targets that the dependency and refresh attributes below name by
        /// string. Renaming a field means editing those strings too, because the compiler does not
        /// check them.
        /// This field is an input to the global dependencies of both SB_CalibrationDistance_1 and
        /// SB_CalibrationThreshold_1. Both lists refer to it by name.
        /// The DependencyAttribute lists below refer to these parameters by their field names, so
        /// the names must stay in step with those strings.
        /// These five fields are referenced by name, as plain strings, in the DependencyAttribute
        /// lists below. The compiler does not check those strings, so renaming a field means
        /// updating every list that names it, or the link is lost without an error.
        /// </summary>
        [DataObjectPropertyDecoratorAttribute(typeof(EDDEnumerated16DataObject))]
        [ConstantHelpLinkAttribute("SB_CalibrationDistanceMode_1.html")]
        [ConstantU16DefaultAttribute((ushort)32785)]
        [DynamicEDDEnumeratedListAttribute(typeof(CalibrationDistanceMode_ENUM16))]
        [ConstraintAttribute(typeof(EDDEnumValidationRule))]
        [DependencyAttribute(typeof(SB_CalibrationDistanceMode_1_GlobalDep), new string[] {
                "STD_LockingState_1"})]
        [CommunicationConfigHARTAttribute(26146)]
        [ConstantLabelAttribute("DeviceModelResources", "SetUnitInput_14", "f23f7187-bb8d-7169-92ae-e234f7198278", "Calibration distance mode", "setUnitInput_14")]
        [TaskForUserAttribute]
        [UserLevelAttribute(1, 2)]
        [HideFromToolsForProcessAttribute]
        public EDDEnumerated16DataObject SB_CalibrationDistanceMode_1;
        /// <summary>
        /// Tank type has no default attribute, unlike calibration distance mode and targeting mode.
        /// Its offline dependency names the tank type itself together with the other mode
        /// parameters and filter values. A change refreshes the filter floats and the SW option
        /// overview.
        /// The SB_ and STD_ fields below are named by string in the DependencyAttribute entries, so
        /// renaming one without updating those strings breaks the link without a compile error.
        /// </summary>
        [DataObjectPropertyDecoratorAttribute(typeof(EDDEnumerated16DataObject))]
        [ConstantHelpLinkAttribute("SB_TankType_1_1.html")]
        [DynamicEDDEnumeratedListAttribute(typeof(TankType_ENUM16))]
        [ConstraintAttribute(typeof(EDDEnumValidationRule))]
        [DependencyAttribute(typeof(SB_TankType_1_GlobalDep), new string[] {
                "SB_CalibrationDistanceMode_1",
                "SB_MeasurementMode_1",
                "STD_LockingState_1"})]
        [DependencyAttribute(typeof(SB_TankType_1_OfflineDep), new string[] {
                "SB_MediumType_1",
                "SU_Length_1",
                "SB_TankType_1",
                "SB_CalibrationDistanceMode_1",
                "SB_MeasurementMode_1",
                "SB_TargetingMode_1",
                "SB_AdaptFilterConstantMin_1",
                "SB_AdaptFilterConstantMax_1",
                "SB_FillingVelocity_1",
                "SB_DrainingVelocity_1",
                "SB_MedianFilterDelayTime_1"})]
        [RefreshParametersAttribute(new string[] {
                "SB_DrainingVelocity_1",
                "SB_FillingVelocity_1",
                "SB_MedianFilterDelayTime_1",
                "STD_SWOptionActiveOverview_1",
                "SB_InnovationAtFilterConstantMin_1",
                "SB_AdaptFilterConstantMin_1",
                "SB_AdaptFilterConstantMax_1"})]
        [ProBlockAffinityAttribute(1)]
        [CommunicationConfigHARTAttribute(26143)]
        [ConstantLabelAttribute("DeviceModelResources", "SetUnitInput_11", "316f21cb-d1a8-7e80-9aa7-280156ba9451", "Tank type", "setUnitInput_11")]
        [TaskForUserAttribute]
        [UserLevelAttribute(1, 2)]
        [HideFromToolsForProcessAttribute]
        public EDDEnumerated16DataObject SB_TankType_1;
        /// <summary>
        /// The offline dependency lists the six refreshed filter values first, then the six mode
        /// and unit parameters. The process property offline dependency uses the same twelve names
        /// in the same order. The default 33411 is an enumeration code checked by
        /// EDDEnumValidationRule against TargetingMode_ENUM16.
        /// _SB_TargetingMode_1 Element of SB.TargetingMode.1
        /// </summary>
        [DataObjectPropertyDecoratorAttribute(typeof(EDDEnumerated16DataObject))]
        [ConstantHelpLinkAttribute("SB_TargetingMode_1.html")]
        [ConstantU16DefaultAttribute((ushort)33411)]
        [DynamicEDDEnumeratedListAttribute(typeof(TargetingMode_ENUM16))]
        [ConstraintAttribute(typeof(EDDEnumValidationRule))]
        [DependencyAttribute(typeof(SB_TargetingMode_1_GlobalDep), new string[] {
                "SB_MediumType_1",
                "STD_LockingState_1"})]
        [RefreshParametersAttribute(new string[] {
                "SB_DrainingVelocity_1",
                "SB_FillingVelocity_1",
                "SB_MedianFilterDelayTime_1",
                "SB_InnovationAtFilterConstantMin_1",
                "SB_AdaptFilterConstantMax_1",
                "SB_AdaptFilterConstantMin_1"})]
        [DependencyAttribute(typeof(SB_TargetingMode_1_OfflineDep), new string[] {
                "SB_DrainingVelocity_1",
                "SB_FillingVelocity_1",
                "SB_MedianFilterDelayTime_1",
                "SB_InnovationAtFilterConstantMin_1",
                "SB_AdaptFilterConstantMax_1",
                "SB_AdaptFilterConstantMin_1",
                "SB_TargetingMode_1",
                "SB_MeasurementMode_1",
                "SB_MediumType_1",
                "SB_CalibrationDistanceMode_1",
                "SU_Length_1",
                "SB_TankType_1"})]
        [ProBlockAffinityAttribute(1)]
        [CommunicationConfigHARTAttribute(26147)]
        [ConstantLabelAttribute("DeviceModelResources", "SetUnitInput_15", "4b6e43c5-9fc0-1a63-8475-3ce2b83237ac", "Targeting mode", "setUnitInput_15")]
        [TaskForUserAttribute]
        [UserLevelAttribute(1, 2)]
        [HideFromToolsForProcessAttribute]
        public EDDEnumerated16DataObject SB_TargetingMode_1;
        /// <summary>
        /// The label uses the same resource key as SB_FillingVelocity_1 and differs only by its
        /// GUID and default text.
        /// </summary>
        [DataObjectPropertyDecoratorAttribute(typeof(EDDFloatDataObject))]
        [ConstantHelpLinkAttribute("SB_DrainingVelocity_1.html")]
        [ConstantRangeAttribute((float)0, (float)65535)]
        [ConstantFloatDefaultAttribute((float)0)]
        [DynamicEDDFloatDocumentationAttribute(typeof(EDDDocUnitFormatting))]
        [ConstantEDDEditDisplayFormatAttribute("1.0f")]
        [ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001F)]
        [DynamicUnitAttribute("DeviceModelResources", "_unit", "61c127b9-06ec-7c57-c4ed-9fdd6f7038eb", "unit", "UNIT")]
        [CommunicationConfigHARTAttribute(20822)]
        [ConstantLabelAttribute("DeviceModelResources", "AlarmDelay", "ca6f3e96-8f24-c07e-08c4-c50219609a52", "Draining velocity", "alarmDelay   ")]
        [HideFromToolsForProcessAttribute]
        public EDDFloatDataObject SB_DrainingVelocity_1;
        [DataObjectPropertyDecoratorAttribute(typeof(EDDFloatDataObject))]
        [ConstantHelpLinkAttribute("SB_MedianFilterDelayTime_1.html")]
        [ConstantRangeAttribute((float)0, (float)65535)]
        [ConstantFloatDefaultAttribute((float)0)]
        [DynamicEDDFloatDocumentationAttribute(typeof(EDDDocUnitFormatting))]
        [ConstantEDDEditDisplayFormatAttribute("1.0f")]
        [ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001F)]
        [DynamicUnitAttribute("DeviceModelResources", "_unit", "6c564aef-5496-e964-b2c6-5335b4127b1b", "unit", "UNIT")]
        [CommunicationConfigHARTAttribute(20816)]
        [ConstantLabelAttribute("DeviceModelResources", "BurstCmd9_18", "4773e1a7-ffa5-6536-8562-413ee7f87181", "Median filter delay time", "burstCmd9_18")]
        [HideFromToolsForProcessAttribute]
        public EDDFloatDataObject SB_MedianFilterDelayTime_1;
        /// <summary>
        /// Medium type has no default attribute. It is named in the dependencies of targeting mode
        /// and process property, and measurement mode refreshes it.
        /// This parameter describes the medium
        /// </summary>
        [DataObjectPropertyDecoratorAttribute(typeof(EDDEnumerated16DataObject))]
        [ConstantHelpLinkAttribute("SB_MediumType_1.html")]
        [DynamicEDDEnumeratedListAttribute(typeof(MediumType_ENUM16))]
        [ConstraintAttribute(typeof(EDDEnumValidationRule))]
        [DependencyAttribute(typeof(SB_MediumType_1_GlobalDep), new string[] {
                "SB_CalibrationDistanceMode_1",
                "SB_MeasurementMode_1",
                "STD_LockingState_1"})]
        [CommunicationConfigHARTAttribute(26144)]
        [ConstantLabelAttribute("DeviceModelResources", "SetUnitInput_12", "16c02148-b459-a108-1c03-5b153225b588", "Medium type", "setUnitInput_12")]
        [TaskForUserAttribute]
        [UserLevelAttribute(1, 2)]
        [HideFromToolsForProcessAttribute]
        public EDDEnumerated16DataObject SB_MediumType_1;
        [DataObjectPropertyDecoratorAttribute(typeof(EDDFloatDataObject))]
        [ConstantHelpLinkAttribute("SB_FillingVelocity_1.html")]
        [ConstantRangeAttribute((float)0, (float)65535)]
        [ConstantFloatDefaultAttribute((float)0)]
        [DynamicEDDFloatDocumentationAttribute(typeof(EDDDocUnitFormatting))]
        [ConstantEDDEditDisplayFormatAttribute("1.0f")]
        [ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001F)]
        [DynamicUnitAttribute("DeviceModelResources", "_unit", "64d51e13-c359-ab58-38ec-947e450a246e", "unit", "UNIT")]
        [CommunicationConfigHARTAttribute(20820)]
        [ConstantLabelAttribute("DeviceModelResources", "AlarmDelay", "ed0c3f72-6e98-1f32-26db-c58961a923d6", "Filling velocity", "alarmDelay    ")]
        [HideFromToolsForProcessAttribute]
        public EDDFloatDataObject SB_FillingVelocity_1;
        /// <summary>
        /// This is the only parameter that lists itself in its own global dependency. It also
        /// carries RefreshUnitAttribute, so a change re-evaluates units as well as the nine
        /// parameters below. That list includes SB_CapacityMeasuringRange_1, which has no field in
        /// this file and is declared only through its _Attrs method. Its block affinity is 3, where
        /// tank type and targeting mode use 1.
        /// Gets or sets the SB_MeasurementMode_1 data object.
        /// The PV and QV selectors both list this as a dependency source.
        /// These fields are the settings that other entries name as dependencies. The dependency
        /// lists refer to them by string literal, so renaming a field also means changing every
        /// list that names it. Otherwise the dependency no longer matches any member.
        /// SB_MeasurementMode_1 appears in the dependency lists of SB_IsolatedProbeDiameter_1,
        /// SB_ThicknessFromDevice_1 and SB_ThicknessMeasuredWithOtherMeans_1. Any rename must be
        /// applied to all three string arrays.
        /// SB_MeasurementMode_1, SU_DecimalPlacesLength_1 and SU_Length_1 are named by string in
        /// the DependencyAttribute lists below. Renaming one of these fields means editing every
        /// matching string too, because the compiler does not check those names against the fields.
        /// The measurement mode is named as a dependency of the block 2 analog input selector.
        /// These field names are repeated as strings in the DependencyAttribute lists below, so
        /// renaming a field means updating every matching string by hand.
        /// Selection of the measurement tasks
        /// </summary>
        [DataObjectPropertyDecoratorAttribute(typeof(EDDEnumerated16DataObject))]
        [ConstantHelpLinkAttribute("SB_MeasurementMode_1.html")]
        [DynamicEDDEnumeratedListAttribute(typeof(MeasurementMode_ENUM16))]
        [ConstraintAttribute(typeof(EDDEnumValidationRule))]
        [DependencyAttribute(typeof(SB_MeasurementMode_1_GlobalDep), new string[] {
                "SU_Length_1",
                "SB_MeasurementMode_1",
                "STD_LockingState_1"})]
        [RefreshUnitAttribute]
        [RefreshParametersAttribute(new string[] {
                "SB_MediumType_1",
                "SB_FillingVelocity_1",
                "SB_DrainingVelocity_1",
                "SB_CapacityMeasuringRange_1",
                "SB_MedianFilterDelayTime_1",
                "SB_InnovationAtFilterConstantMin_1",
                "STD_SWOptionActiveOverview_1",
                "SB_AdaptFilterConstantMin_1",
                "SB_AdaptFilterConstantMax_1"})]
        [ProBlockAffinityAttribute(3)]
        [CommunicationConfigHARTAttribute(26145)]
        [ConstantLabelAttribute("DeviceModelResources", "SetUnitInput_13", "96af1b1f-8389-75d0-c037-282468c772a8", "Measurement mode", "setUnitInput_13")]
        [TaskForUserAttribute]
        [UserLevelAttribute(1, 2)]
        [HideFromToolsForProcessAttribute]
        public EDDEnumerated16DataObject SB_MeasurementMode_1;
        [DataObjectPropertyDecoratorAttribute(typeof(EDDFloatDataObject))]
        [ConstantHelpLinkAttribute("SB_AdaptFilterConstantMin_1.html")]
        [ConstantRangeAttribute((float)0, (float)65535)]
        [ConstantFloatDefaultAttribute((float)0)]
        [DynamicEDDFloatDocumentationAttribute(typeof(EDDDocUnitFormatting))]
        [ConstantEDDEditDisplayFormatAttribute("1.0f")]
        [ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001F)]
        [DynamicUnitAttribute("DeviceModelResources", "_unit", "fba80f1f-4049-6cd6-07c5-f86674ab4140", "unit", "UNIT")]
        [CommunicationConfigHARTAttribute(20814)]
        [ConstantLabelAttribute("DeviceModelResources", "BurstCmd9_16", "e33c6145-ea98-5b51-d8a8-8c34c46b6593", "Adapt filter constant min", "burstCmd9_16")]
        [HideFromToolsForProcessAttribute]
        public EDDFloatDataObject SB_AdaptFilterConstantMin_1;
        [DataObjectPropertyDecoratorAttribute(typeof(EDDFloatDataObject))]
        [ConstantHelpLinkAttribute("SB_AdaptFilterConstantMax_1.html")]
        [ConstantRangeAttribute((float)0, (float)65535)]
        [ConstantFloatDefaultAttribute((float)0)]
        [DynamicEDDFloatDocumentationAttribute(typeof(EDDDocUnitFormatting))]
        [ConstantEDDEditDisplayFormatAttribute("1.0f")]
        [ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001F)]
        [DynamicUnitAttribute("DeviceModelResources", "_unit", "2ea365f2-86b6-9b80-1062-a6d4ae951d5c", "unit", "UNIT")]
        [CommunicationConfigHARTAttribute(20815)]
        [ConstantLabelAttribute("DeviceModelResources", "BurstCmd9_17", "0a07e31a-429d-d686-2740-6e7541b107c8", "Adapt filter constant max", "burstCmd9_17")]
        [HideFromToolsForProcessAttribute]
        public EDDFloatDataObject SB_AdaptFilterConstantMax_1;
        /// <summary>
        /// Locking state appears in the dependency of every parameter here that carries a
        /// UserLevelAttribute, except SU_DecimalPlacesLength_1. A new user-editable parameter would
        /// follow that rule by listing it too. The field is hidden from tools and has no user level
        /// of its own.
        /// Gets or sets the STD_LockingState_1 data object.
        /// Name: Sperrzustand
        ///
        /// Description: Hart Schreibschutz für Parameter
        ///
        /// State: showStructuredView(true) showObjectScope(false) showCommunicationConfig(true) showLanguageConsistency(false) showCheckedByVTS(true) showCheckedByCodiaGUI(false) showEDDImportStatus(true) showNotValidInHostDesignSystem(true).
        ///
        /// MD5-Statecode: fcbadea7e632b8c331ec00faeacc624c.
        /// Every setting here that has a global dependency, except HO_SvValue_1, lists this one
        /// among its sources.
        /// Every parameter below that has a dependency lists this bit-enumerated locking state as
        /// an input. The two device-read-only parameters have no dependency.
        /// This is a bit-enumerated object, unlike the other selectors, and it appears in the
        /// dependency lists of most definitions in this file.
        /// STD_LockingState_1 appears in most dependency lists in this file, so changing its name
        /// or type affects nearly every parameter here.
        /// The string parameters of both modules name this field by text in their dependencies, so
        /// renaming it silently breaks those references.
        /// Only the rules for string parameters read this. They treat enum index 1 together with
        /// value 0xffff as locked.
        /// Every setting with a DependencyAttribute below lists STD_LockingState_1, so a change of
        /// locking state reaches all of them.
        /// Bit-enumerated value that almost every editable parameter in this file lists as a
        /// dependency. SB_MapEndX_1, SB_MapEndY_1 and SB_FilteredCapacity_1 do not list it.
        /// _STD_LockingState_1 Element of STD.LockingState.1
        /// Most parameters in this container list the locking state as a dependency source.
        /// STD_LockingState_1 is the one field named in the global dependency list of every
        /// parameter in this file. The offline dependency of SB_MediumGroup_1 is the only list that
        /// leaves it out. It is a bit-enumerated object, unlike the plain enumerated fields around
        /// it.
        /// The STD_LockingState_1 data object
        /// STD_LockingState_1 is listed in every global dependency of this class except the one for
        /// SB_ThicknessFromDevice_1. A new parameter meant to follow the locking state has to add this
        /// name to its own list.
        /// Nearly every setting lists this bit-enumerated locking state as a dependency, so a
        /// change here re-evaluates all of them.
        /// Most parameters in this file name this field as a dependency, so a change here affects
        /// nearly every attribute set.
        /// Every confirmation selector in this file lists "STD_LockingState_1" as its dependency,
        /// so all of them are re-evaluated against the locking state.
        /// Nearly every current-output setting lists "STD_LockingState_1" as a dependency, so a
        /// change in locking state re-evaluates all of them. Dependency and refresh lists name
        /// fields by string, so they must be kept in step with the field names.
        /// This is the dependency source for the device name, both order codes, clear event list
        /// and alarm delay. The device-read-only diagnostic entries carry no locking dependency.
        /// Named as the input of SU_Time_1's dependency.
        /// This appears in every dependency list below except the output current's.
        /// This one locking state appears in the dependencies of both diagnostic blocks.
        /// Every parameter shown that lacks DeviceReadableWritableAttribute(true, false) lists this
        /// field as a dependency. None of the parameters that carry that attribute list it.
        /// Indicates whether the device is locked
        /// </summary>
        [DataObjectPropertyDecoratorAttribute(typeof(EDDBitEnumerated16DataObject))]
        [ConstantHelpLinkAttribute("STD_LockingState_1.html")]
        [DynamicEDDEnumeratedListAttribute(typeof(LockingState_ENUM16))]
        [ConstraintAttribute(typeof(EDDEnumValidationRule))]
        [NotVisibleFromToolsAttribute]
        [CommunicationConfigHARTAttribute(41)]
        [ConstantLabelAttribute("DeviceModelResources", "DeviceStatus", "aeb1aeca-0fb4-dc85-e670-96abda911c13", "Locking state", "locking state")]
        [HideFromToolsForProcessAttribute]
        [global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantUniqueIdAttribute("d48b25cf-3b1c-4594-815a-8be3948361f7")]
        [global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantIdentifierAttribute("202")]
        [global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantReadCommandAttribute(@"Command_902")]
        [global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantTransactionNumberAttribute((short)251)]
        [global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantWriteCommandAttribute(@"Command_902")]
        [global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DefaultRowLayoutAttribute(global::CoDIA.Extension.Frameworks.EDDDataObjects.DefaultRowLayout.None)]
        [global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.IsCheckedByRegularExpressionAttribute(false)]
        [global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ViewTextAttribute(@"Locking state")]
        [global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationAttribute(@"Command 902", "Command 902")]
        public EDDBitEnumerated16DataObject STD_LockingState_1;
        /// <summary>
        /// This is a 32-bit bit-enumeration, the only one in this group. Tank type and measurement
        /// mode refresh it after a change, and the capacitance software revision depends on it.
        /// SB_ReferenceCurveTSString_1 and SB_ReferenceEnvelopeSave_1 both depend on this field.
        /// </summary>
        [DataObjectPropertyDecoratorAttribute(typeof(EDDBitEnumerated32DataObject))]
        [ConstantHelpLinkAttribute("STD_SWOptionActiveOverview_1.html")]
        [DynamicEDDEnumeratedListAttribute(typeof(SWOptionActiveOverview_32_ENUM32))]
        [ConstraintAttribute(typeof(EDDEnumValidationRule))]
        [NotVisibleFromToolsAttribute]
        [CommunicationConfigHARTAttribute(130, true)]
        [ConstantLabelAttribute("DeviceModelResources", "ActivePackages", "ad07ecfc-b100-c943-bb3c-a877c61c7340", "SW options", "sW Options  ")]
        [HideFromToolsForProcessAttribute]
        public EDDBitEnumerated32DataObject STD_SWOptionActiveOverview_1;
        /// <summary>
        /// Decimal places is the only user-editable parameter here with user level (1, 3) and block
        /// affinity 2. It has no dependency of its own, but SB_FirstLevelRecognitionArea_1 depends
        /// on it.
        /// SU_DecimalPlacesLength_1 and SU_Length_1 drive the dynamic formats and units of the
        /// length parameters in this file.
        /// _SU_DecimalPlacesLength_1 Element of SU.DecimalPlacesLength.1
        /// Drives the dynamic display format of SB_ReferenceEchoPosition_1.
        /// SU_DecimalPlacesLength_1 and SU_Length_1 always appear together, and only in the lists
        /// of parameters whose default, range, format and unit are the Dynamic kind. The
        /// Constant-attribute parameters never name them. Keep that pairing when switching a
        /// parameter between the Constant and Dynamic attributes.
        /// Every parameter here with a DynamicEDDEditDisplayFormatAttribute lists
        /// SU_DecimalPlacesLength_1 as a dependency. SB_IsolatedProbeDiameter_1 uses a constant format
        /// and leaves it out. Switching a parameter between the two format kinds should add or drop
        /// this name to match.
        /// Together with SU_Length_1 below, this drives the display of
        /// SB_CouplingEchoWindowRight_1.
        /// This field and SU_Length_1 always appear together, and only on parameters whose default,
        /// format and unit use the Dynamic attribute variants.
        /// This sets the display format
        /// </summary>
        [DataObjectPropertyDecoratorAttribute(typeof(EDDEnumerated16DataObject))]
        [ConstantHelpLinkAttribute("SU_DecimalPlacesLength_1.html")]
        [DynamicEDDEnumeratedListAttribute(typeof(DecimalPlacesLength_ENUM16))]
        [ConstraintAttribute(typeof(EDDEnumValidationRule))]
        [CommunicationConfigHARTAttribute(20048)]
        [ConstantLabelAttribute("DeviceModelResources", "IndLevDecimalPoint", "05dcf833-cd23-7f56-bf39-71696eebb901", "Decimal point", "decimal place")]
        [ProBlockAffinityAttribute(2)]
        [TaskForUserAttribute]
        [UserLevelAttribute(1, 3)]
        [HideFromToolsForProcessAttribute]
        public EDDEnumerated16DataObject SU_DecimalPlacesLength_1;
        /// <summary>
        /// Changing the length unit refreshes the measurement values and re-reads SB_FoundTargets_1
        /// and SB_FirstLevelRecognitionArea_1. Its name appears as a plain string in the
        /// dependencies of SB_MeasurementMode_1, SB_DynPosWindowDownView_1, SB_CalculatedLevel_1
        /// and SB_FirstLevelRecognitionArea_1, and in the offline dependencies of tank type,
        /// targeting mode and process property. Renaming this field compiles cleanly but leaves all
        /// of those lists pointing at nothing.
        /// Name: Längeneinheit
        ///
        /// Description: Längeneinheit für die LR-Option
        ///
        /// State: showStructuredView(true) showObjectScope(false) showCommunicationConfig(true) showLanguageConsistency(false) showCheckedByVTS(true) showCheckedByCodiaGUI(false) showEDDImportStatus(true) showNotValidInHostDesignSystem(true).
        ///
        /// MD5-Statecode: 5efc6c20cd793306b17f085bc363bb49.
        /// _SU_Length_1 Element of SU.Length.1
        /// The dynamic units of length-based parameters derive from this value.
        /// The SU_Length_1 data object
        /// Every parameter here with a DynamicUnitAttribute lists SU_Length_1 as a dependency. Those
        /// with a ConstantUnitAttribute in mV or s do not. A parameter moved to a dynamic unit needs
        /// this name in its dependency list.
        /// This parameter gives the unit of length for the level, distance and height
        /// </summary>
        [DataObjectPropertyDecoratorAttribute(typeof(EDDEnumerated16DataObject))]
        [ConstantHelpLinkAttribute("SU_Length_1.html")]
        [DynamicEDDEnumeratedListAttribute(typeof(Length_ENUM16))]
        [ConstraintAttribute(typeof(EDDEnumValidationRule))]
        [DependencyAttribute(typeof(SU_Length_1_GlobalDep), new string[] {
                "STD_LockingState_1"})]
        [RefreshParametersAttribute(new string[] {
                "SB_FoundTargets_1",
                "SB_FirstLevelRecognitionArea_1"})]
        [RefreshMeasurementValuesAttribute]
        [CommunicationConfigHARTAttribute(20051)]
        [ConstantLabelAttribute("DeviceModelResources", "IndLevEngUnit", "3e711bcb-c52c-a2f0-c8ce-e8eaa50e52a5", "Unit", "engUnit       ")]
        [TaskForUserAttribute]
        [TaskForTestAttribute]
        [TaskForCommissioningAttribute]
        [UserLevelAttribute(1, 2)]
        [HideFromToolsForProcessAttribute]
        [global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantUniqueIdAttribute("e4b93a43-c19f-428d-82a9-596dd02a99cd")]
        [global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantIdentifierAttribute("325")]
        [global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantReadCommandAttribute(@"Command_205")]
        [global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantTransactionNumberAttribute((short)326)]
        [global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantWriteCommandAttribute(@"Command_205")]
        [global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DefaultRowLayoutAttribute(global::CoDIA.Extension.Frameworks.EDDDataObjects.DefaultRowLayout.Centered)]
        [global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.IsCheckedByRegularExpressionAttribute(false)]
        [global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ViewTextAttribute(@"Length unit")]
        [global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationAttribute(@"Command 205", "Command 205")]
        [global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ToolTipAttribute(@"")]
        public EDDEnumerated16DataObject SU_Length_1;
        /// <summary>
        /// Each _Attrs method builds and returns a new array on every call, so no caller shares or
        /// alters another's attribute set. Attribute order inside the array has no other meaning
        /// here than grouping.
        /// </summary>
        [global::CoDIA.HideCodeFromCoverage]
        [System.Diagnostics.DebuggerNonUserCode]
        private static DataObjectDecoratorAttributeBase[] SB_ProcessProperty_1_Attrs()
        {
            // Process property is the only parameter here with dataset affinity 7; all others
            // shown use 3, with the same _String_UpDownloadDatasetParameter. It refreshes
            // SB_TargetingMode_1 as well as the filter floats, so a change can alter the targeting
            // mode shown to the user.
            return new DataObjectDecoratorAttributeBase[] {
                new CommunicationConfigHARTAttribute(557),
                new ConstantHelpLinkAttribute(@"SB_ProcessProperty_1_1.html"),

                new ConstantU16DefaultAttribute(33446),
                new DynamicEDDEnumeratedListAttribute(typeof(ProcessProperty_ENUM16)),
                new ConstraintAttribute(typeof(EDDEnumValidationRule)),
                new DependencyAttribute(typeof(SB_ProcessProperty_1_GlobalDep), new string[]{"SB_MediumType_1",
                "STD_LockingState_1"}),
                new RefreshParametersAttribute(new string[]{"SB_AdaptFilterConstantMax_1",
                "SB_AdaptFilterConstantMin_1",
                "SB_DrainingVelocity_1",
                "SB_FillingVelocity_1",
                "SB_InnovationAtFilterConstantMin_1",
                "SB_MedianFilterDelayTime_1",
                "SB_TargetingMode_1"}),
                new DependencyAttribute(typeof(SB_ProcessProperty_1_OfflineDep), new string[]{"SB_DrainingVelocity_1",
                "SB_FillingVelocity_1",
                "SB_MedianFilterDelayTime_1",
                "SB_InnovationAtFilterConstantMin_1",
                "SB_AdaptFilterConstantMax_1",
                "SB_AdaptFilterConstantMin_1",
                "SB_TargetingMode_1",
                "SB_MeasurementMode_1",
                "SB_MediumType_1",
                "SB_CalibrationDistanceMode_1",
                "SU_Length_1",
                "SB_TankType_1"}),
                new DatasetAffinityAttribute(7, _String_UpDownloadDatasetParameter),
                new ConstantLabelAttribute("DeviceModelResources", "ProcessProperty", "e6eecdc4-1ebb-6f56-786a-7b975888749c", "Process property", "process property"),
                new UserLevelAttribute(1, 2)
            };
        }
        /// <summary>
        /// The value is marked not persistent and device readable but not writable, so it is read
        /// from the device and never stored. It has no label attribute and an empty help link. It
        /// depends only on SU_Length_1, the parameter its dynamic unit sits beside.
        /// </summary>
        [global::CoDIA.HideCodeFromCoverage()]
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        private static DataObjectDecoratorAttributeBase[] SB_DynPosWindowDownView_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[] {
                new NotPersistentAttribute(),
                new DeviceReadableWritableAttribute(true, false),
                new CommunicationConfigHARTAttribute(1581, true),
                new ConstantHelpLinkAttribute(@""),

                new DynamicFloatDefaultAttribute((float)0),
                new ConstantEDDEditDisplayFormatAttribute("6.2f"),
                new ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001F),
                new DynamicUnitAttribute("DeviceModelResources", "_unit", "9367a36a-b28f-424d-8172-72a235144b60", "unit", "UNIT"),
                new DependencyAttribute(typeof(SB_DynPosWindowDownView_1_GlobalDep), new string[]{"SU_Length_1"}),
                new UserLevelValidityAttribute(1)
            };
        }
        /// <summary>
        /// The default is 1 where the other floats default to 0. There is no unit attribute. The
        /// value depends on measurement mode alone, not on the locking state.
        /// </summary>
        [global::CoDIA.HideCodeFromCoverage()]
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        private static DataObjectDecoratorAttributeBase[] SB_CalculatedDcValue_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[] {
                new DeviceReadableWritableAttribute(true, false),
                new CommunicationConfigHARTAttribute(1588, true),
                new NotVisibleAttribute(),
                new ConstantHelpLinkAttribute(@"SB_CalculatedDcValue_1_1.html"),

                new ConstantFloatDefaultAttribute(1),
                new ConstantEDDEditDisplayFormatAttribute("6.2f"),
                new ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001F),
                new DependencyAttribute(typeof(SB_CalculatedDcValue_1_GlobalDep), new string[]{"SB_MeasurementMode_1"}),
                new ConstantLabelAttribute("DeviceModelResources", "CalculatedDCValue", "e9c7b989-03bf-bfa0-dab3-728c6c7d855f", "Calculated DC value", "no description available"),
                new ConstantHelpAttribute("DeviceModelResources", "DC_TT", "5b614f6b-9381-3b59-5c45-65874a0b0328", "DC: Dielectric constant", "no description available"),
                new UserLevelValidityAttribute(1)
            };
        }
        /// <summary>
        /// The unit is a constant millivolt unit rather than one following SU_Length_1. With format
        /// 6.1f, a value of 0 shows as "   0.0".
        /// </summary>
        [global::CoDIA.HideCodeFromCoverage()]
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        private static DataObjectDecoratorAttributeBase[] SB_InterfaceCriteriumThreshold_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[] {
                new DeviceReadableWritableAttribute(true, false),
                new CommunicationConfigHARTAttribute(1545, true),
                new NotVisibleAttribute(),
                new ConstantHelpLinkAttribute(@"SB_InterfaceCriteriumThreshold_1_1.html"),

                new ConstantFloatDefaultAttribute(0),
                new ConstantEDDEditDisplayFormatAttribute("6.1f"),
                new ConstantUnitAttribute("DeviceModelResources", "milliVolt_mV", "aac4c2b5-a99c-6664-8761-798a725f9291", "mV", "UNIT"),
                new ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001F),
                new DependencyAttribute(typeof(SB_InterfaceCriteriumThreshold_1_GlobalDep), new string[]{"SB_MeasurementMode_1"}),
                new ConstantLabelAttribute("DeviceModelResources", "InterfaceCriterion", "40242204-90f3-ded1-d6db-d3f8a3e9cd05", "Interface criterion", "Criterium threshold for interface detection [mV]"),
                new UserLevelValidityAttribute(1)
            };
        }

        /// <summary>
        /// User level 3 alone, with no lower bound, so this mode is offered only at that level. The
        /// default 33020 is checked against RefineMaximaMode_ENUM16.
        /// </summary>
        [global::CoDIA.HideCodeFromCoverage]
        [System.Diagnostics.DebuggerNonUserCode]
        private static DataObjectDecoratorAttributeBase[] SB_RefineMaximaMode_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[] {
                new CommunicationConfigHARTAttribute(1963),
                new ConstantHelpLinkAttribute(@""),

                new ConstantU16DefaultAttribute(33020),
                new DynamicEDDEnumeratedListAttribute(typeof(RefineMaximaMode_ENUM16)),
                new ConstraintAttribute(typeof(EDDEnumValidationRule)),
                new DependencyAttribute(typeof(SB_RefineMaximaMode_1_GlobalDep), new string[]{"SB_MeasurementMode_1",
                "STD_LockingState_1"}),
                new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter),
                new ConstantLabelAttribute("DeviceModelResources", "FineAdjustmentMode", "e6cdd0a2-1ee6-81cb-b6d2-7871377f889c", "Fine adjustment mode", "refine maxima mode"),
                new UserLevelAttribute(3)
            };
        }
        /// <summary>
        /// The enumeration list here is constant, not dynamic, so the entries do not change with
        /// other parameters. The value is device readable only, has no dependency, and is refreshed
        /// when SU_Length_1 changes.
        /// </summary>
        [global::CoDIA.HideCodeFromCoverage]
        [System.Diagnostics.DebuggerNonUserCode]
        private static DataObjectDecoratorAttributeBase[] SB_FoundTargets_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[] {
                new DeviceReadableWritableAttribute(true, false),
                new CommunicationConfigHARTAttribute(1165, true),
                new ConstantHelpLinkAttribute(@"SB_FoundTargets_1_1.html"),

                new ConstantU16DefaultAttribute(32989),
                new ConstantEDDEnumeratedListAttribute(typeof(FoundTargets_ENUM16)),
                new ConstraintAttribute(typeof(EDDEnumValidationRule)),
                new ConstantLabelAttribute("DeviceModelResources", "FoundEchoes", "856b2538-9076-827a-753f-5c88766f8d2e", "Found echoes", "found targets / echos"),
                new UserLevelValidityAttribute(1)
            };
        }
        /// <summary>
        /// U32MinMaxRule takes no extra argument, unlike the float rule. There is no default. The
        /// value depends on the SW option overview rather than on the locking state, since it is
        /// readable only.
        /// </summary>
        [global::CoDIA.HideCodeFromCoverage]
        [System.Diagnostics.DebuggerNonUserCode]
        private static DataObjectDecoratorAttributeBase[] SB_CapacityModuleSoftwareVersion_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[] {
                new DeviceReadableWritableAttribute(true, false),
                new CommunicationConfigHARTAttribute(1199),
                new NotVisibleAttribute(),
                new ConstantHelpLinkAttribute(@""),

                new ConstraintAttribute(typeof(U32MinMaxRule)),
                new DependencyAttribute(typeof(SB_CapacityModuleSoftwareVersion_1_GlobalDep), new string[]{"STD_SWOptionActiveOverview_1"}),
                new ConstantLabelAttribute("DeviceModelResources", "SoftwareRevisionCapacitance", "605a22cc-8701-4455-3b46-3e703a236063", "Software revision capacitance", "capacity module software version"),
                new UserLevelValidityAttribute(3)
            };
        }
        /// <summary>
        /// The default 315 lies inside the range 0 to 9999 and, with format 6.1f, shows as "
        /// 315.0". User level 3 only, like the other dataset-affinity-3 tuning values.
        /// </summary>
        [global::CoDIA.HideCodeFromCoverage]
        [System.Diagnostics.DebuggerNonUserCode]
        private static DataObjectDecoratorAttributeBase[] SB_LostContactThreshold_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[] {
                new CommunicationConfigHARTAttribute(1260),
                new ConstantHelpLinkAttribute(@""),

                new ConstantFloatDefaultAttribute(315),
                new ConstantRangeAttribute((float)0, (float)9999),
                new ConstantEDDEditDisplayFormatAttribute("6.1f"),
                new ConstantUnitAttribute("DeviceModelResources", "milliVolt_mV", "6d724869-9f9f-7d6f-4536-72a05513301d", "mV", "UNIT"),
                new ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001F),
                new DependencyAttribute(typeof(SB_LostContactThreshold_1_GlobalDep), new string[]{"STD_LockingState_1"}),
                new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter),
                new ConstantLabelAttribute("DeviceModelResources", "HFCableThreshold", "c8e0cb92-26e7-e1e9-e3a7-b1f0514a5b8f", "HF cable threshold", "threshold for lost contact HF-cable"),
                new UserLevelAttribute(3)
            };
        }
        /// <summary>
        /// Range, default and display format are all declared with the Dynamic forms here, where
        /// the other parameters use the Constant forms. The dependency names the decimal-places and
        /// length-unit parameters. The default of 1 lies inside the declared range of 0 to
        /// 656.16797.
        /// </summary>
        [global::CoDIA.HideCodeFromCoverage]
        [System.Diagnostics.DebuggerNonUserCode]
        private static DataObjectDecoratorAttributeBase[] SB_FirstLevelRecognitionArea_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[] {
                new CommunicationConfigHARTAttribute(1264),
                new ConstantHelpLinkAttribute(@""),

                new DynamicFloatDefaultAttribute((float)1),
                new DynamicRangeAttribute((float)0, (float)656.16797),
                new DynamicEDDEditDisplayFormatAttribute("6.0f"),
                new ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001F),
                new DynamicUnitAttribute("DeviceModelResources", "_unit", "e77c9e92-edc3-4b8e-7e5c-704262889999", "unit", "UNIT"),
                new DependencyAttribute(typeof(SB_FirstLevelRecognitionArea_1_GlobalDep), new string[]{"SU_DecimalPlacesLength_1",
                "SU_Length_1",
                "STD_LockingState_1"}),
                new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter),
                new ConstantLabelAttribute("DeviceModelResources", "LowerLevelArea", "d6bbd2b7-1ee2-c7d7-fbdd-9ed7e2cee13d", "Lower level area", "Accepted Level from Empty"),
                new UserLevelAttribute(3)
            };
        }
        /// <summary>
        /// Uses the same pattern as SB_DynPosWindowDownView_1: not persistent, read-only, dynamic
        /// default 0, format 6.2f, and a dependency on the length unit only.
        /// </summary>
        [global::CoDIA.HideCodeFromCoverage()]
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        private static DataObjectDecoratorAttributeBase[] SB_CalculatedLevel_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[] {
                new NotPersistentAttribute(),
                new DeviceReadableWritableAttribute(true, false),
                new CommunicationConfigHARTAttribute(1584, true),
                new ConstantHelpLinkAttribute(@""),

                new DynamicFloatDefaultAttribute(0),
                new ConstantEDDEditDisplayFormatAttribute("6.2f"),
                new ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001F),
                new DynamicUnitAttribute("DeviceModelResources", "_unit", "64216178-bc9f-7e18-371b-292b23462135", "unit", "UNIT"),
                new DependencyAttribute(typeof(SB_CalculatedLevel_1_GlobalDep), new string[]{"SU_Length_1"}),
                new UserLevelValidityAttribute(1)
            };
        }
        /// <summary>
        /// The constant enumeration list and the default 32775 belong to
        /// CapacityMeasuringRange_ENUM16. The field is not visible, yet measurement mode lists it
        /// for refresh.
        /// </summary>
        [global::CoDIA.HideCodeFromCoverage()]
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        private static DataObjectDecoratorAttributeBase[] SB_CapacityMeasuringRange_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[] {
                new CommunicationConfigHARTAttribute(1207),
                new NotVisibleAttribute(),
                new ConstantHelpLinkAttribute(@""),

                new ConstantU16DefaultAttribute(32775),
                new ConstantEDDEnumeratedListAttribute(typeof(CapacityMeasuringRange_ENUM16)),
                new ConstraintAttribute(typeof(EDDEnumValidationRule)),
                new DependencyAttribute(typeof(SB_CapacityMeasuringRange_1_GlobalDep), new string[]{"SB_MeasurementMode_1",
                "STD_LockingState_1"}),
                new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter),
                new ConstantLabelAttribute("DeviceModelResources", "MeasuringRangeCapacity", "4a5e502e-22d9-b8ba-d3ce-daf782b0d7e1", "Measuring range capacitance", "measuring range of the capacity measurement"),
                new UserLevelAttribute(3)
            };
        }
    }
}
