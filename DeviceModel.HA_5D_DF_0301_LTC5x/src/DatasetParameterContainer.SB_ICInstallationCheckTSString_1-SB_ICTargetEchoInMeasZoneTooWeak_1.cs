/*
 * Static methods of the partial DatasetParameterContainer class, each building the attribute list
 * that describes one device parameter. Each list gives the HART communication number, a help link,
 * a default, an optional range, a display format and unit, a validation constraint, dependencies,
 * a label and a user level. Other parameters are named by plain strings such as
 * "STD_LockingState_1", so the compiler does not check them. Renaming a parameter means editing
 * every list that cites it. Each call returns a new array, so changing one result leaves later
 * calls unaffected.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	#region Imports

	
	
	using global::CoDIA.BasicDataTypes;
	
	using global::CoDIA.Extension.Frameworks.DataObjects.Framework;
	using global::CoDIA.Extension.Frameworks.DataObjects.Attributes;
	using global::CoDIA.Extension.Frameworks.DataObjects.Constraints;
	using global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
	using global::CoDIA.Extension.Frameworks.DataObjects.Rules;
	using global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes;
	using global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes;
	using global::CoDIA.Extension.Frameworks.EDDDataObjects;
	using global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
	using global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies;

	#endregion
	
	public partial class DatasetParameterContainer : global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectContainerBase
	{
		#region ParameterAttributeDeclarations
		/// <summary>
		/// Builds the attributes for a text parameter. The regex ^.{0,14}$ accepts 0 to 14
		/// characters other than a newline, the same limit as EDDStringSize(14). If either limit is
		/// changed alone, the regex and the declared size disagree. The space-filled default is
		/// passed as a literal, and neither limit checks it here.
		/// </summary>
		static DataObjectDecoratorAttributeBase[] SB_ICInstallationCheckTSString_1_Attrs(){
			return new DataObjectDecoratorAttributeBase[] {
		new DeviceReadableWritableAttribute(true, false),
		new CommunicationConfigHARTAttribute(1664, true),
		new ConstantHelpLinkAttribute("SB_ICInstallationCheckTSString_1_1.html"),
		new ConstantStringDefaultAttribute("              "),
		new ConstantStringValidationRegexAttribute(@"^.{0,14}$"),
		new ConstraintAttribute(typeof(StringRegexValidationMatchRule)),
		new EDDStringSizeAttribute(14),
		new ConstantLabelAttribute("DeviceModelResources", "LastCheckTime", "daacc168-14e2-b88e-cdc1-cf00c7e1f1fa", "Last check time", "time used by installation check"),
		new UserLevelValidityAttribute(1)
		};
		}
		
		/// <summary>
		/// Builds the attributes for an amplitude shown in mV with format "6.0f". It shares the
		/// (true, false) readable/writable pair and the flagged HART config (520, true) with the
		/// two IC echo-state lists and SB_AbsoluteEopAmplitude_1. FloatMinMaxRule gets 1E-5 as its
		/// only extra argument, and this list has no range attribute.
		/// </summary>
		static DataObjectDecoratorAttributeBase[] SB_AbsoluteEchoAmplitude_1_Attrs(){
			return new DataObjectDecoratorAttributeBase[] {
		new DeviceReadableWritableAttribute(true, false),
		new CommunicationConfigHARTAttribute(520, true),
		new ConstantHelpLinkAttribute("SB_AbsoluteEchoAmplitude_1_1.html"),
		new ConstantFloatDefaultAttribute(0.0f),
		new ConstantEDDEditDisplayFormatAttribute("6.0f"),
		new ConstantUnitAttribute("DeviceModelResources", "milliVolt_mV", "466d5362-9597-866a-746a-4a8350692438", "mV", "UNIT"),
		new ConstraintAttribute(typeof(FloatMinMaxRule),1.000000E-005F),
		new ConstantLabelAttribute("DeviceModelResources", "AbsoluteEchoAmplitude", "551fd6bd-1cb0-d7e7-e5a8-e6d4c592ee0b", "Absolute echo amplitude", "absolute echo amplitude [mVdB]"),
		new UserLevelValidityAttribute(1)
		};
		}
		
		/// <summary>
		/// Builds the attributes for a hidden enumerated parameter. The default 32977 and
		/// EOPSearchMode_ENUM16 are given separately, so changing one leaves the other as it is.
		/// SB_ResetHistoryCtrl_1 is named twice: once in RefreshParametersAttribute and once in the
		/// offline dependency. The global dependency reads SB_MeasurementMode_1 and
		/// STD_LockingState_1.
		/// </summary>
		static DataObjectDecoratorAttributeBase[] SB_EopSearchMode_1_Attrs(){
			return new DataObjectDecoratorAttributeBase[] {
		new CommunicationConfigHARTAttribute(1224),
		new NotVisibleAttribute(),
		new ConstantHelpLinkAttribute("SB_EopSearchMode_1_1.html"),
		new ConstantU16DefaultAttribute(32977),
		new ConstantEDDEnumeratedListAttribute(typeof(EOPSearchMode_ENUM16)),
		new ConstraintAttribute(typeof(EDDEnumValidationRule)),
		new DependencyAttribute(typeof(SB_EopSearchMode_1_GlobalDep),"SB_MeasurementMode_1", "STD_LockingState_1"),
		new RefreshParametersAttribute("SB_ResetHistoryCtrl_1"),
		new DependencyAttribute(typeof(SB_EopSearchMode_1_OfflineDep),"SB_ResetHistoryCtrl_1"),
		new DatasetAffinityAttribute(DefaultDataset.UpDownloadDatasetParameter, _String_UpDownloadDatasetParameter),
		new ConstantLabelAttribute("DeviceModelResources", "EopSearchMode", "dad6530a-a94b-7c77-4960-67a35b734f98", "EOP search mode", "end-of-probe search mode"),
		new UserLevelAttribute(2)
		};
		}
		
		/// <summary>
		/// Builds the attributes for a length parameter whose default, range, format and unit use
		/// the Dynamic attribute types instead of the Constant ones. The global dependency lists
		/// SU_DecimalPlacesLength_1 and SU_Length_1 with the locking state. The range is symmetric,
		/// from -3280.839499 to 3280.839499, and the default 0.05 lies inside it.
		/// </summary>
		static DataObjectDecoratorAttributeBase[] SB_MovingLength_1_Attrs(){
			return new DataObjectDecoratorAttributeBase[] {
		new CommunicationConfigHARTAttribute(1244),
		new ConstantHelpLinkAttribute(""),
		new DynamicFloatDefaultAttribute(0.05f),
		new DynamicRangeAttribute(-3280.839499F, 3280.839499F),
		new DynamicEDDEditDisplayFormatAttribute("6.0f"),
		new ConstraintAttribute(typeof(FloatMinMaxRule),1.000000E-005F),
		new DynamicUnitAttribute("DeviceModelResources", "_unit", "7a687981-744f-2503-2824-2c33060fec28", "unit", "UNIT"),
		new DependencyAttribute(typeof(SB_MovingLength_1_GlobalDep),"SU_DecimalPlacesLength_1", "SU_Length_1", "STD_LockingState_1"),
		new DatasetAffinityAttribute(DefaultDataset.UpDownloadDatasetParameter, _String_UpDownloadDatasetParameter),
		new ConstantLabelAttribute("DeviceModelResources", "MovingLength", "7a6b2538-977d-8376-7a6b-587068789096", "Moving length", "Moving length [mm]"),
		new UserLevelAttribute(3)
		};
		}
		
		/// <summary>
		/// Builds the attributes for a hidden float parameter with a constant range of 0 to 9999
		/// and a default of 0.3 inside it. The format "6.2f" shows two decimals, so 0.3 displays as
		/// 0.30. The global dependency reads STD_LockingState_1 and SB_TbrEopOn_1.
		/// </summary>
		static DataObjectDecoratorAttributeBase[] SB_EopReflectionFactorNear_1_Attrs(){
			return new DataObjectDecoratorAttributeBase[] {
		new CommunicationConfigHARTAttribute(1225),
		new NotVisibleAttribute(),
		new ConstantHelpLinkAttribute(""),
		new ConstantFloatDefaultAttribute(0.3f),
		new ConstantRangeAttribute(0.0f, 9999.0f),
		new ConstantEDDEditDisplayFormatAttribute("6.2f"),
		new ConstraintAttribute(typeof(FloatMinMaxRule),1.000000E-005F),
		new DependencyAttribute(typeof(SB_EopReflectionFactorNear_1_GlobalDep),"STD_LockingState_1", "SB_TbrEopOn_1"),
		new DatasetAffinityAttribute(DefaultDataset.UpDownloadDatasetParameter, _String_UpDownloadDatasetParameter),
		new ConstantLabelAttribute("DeviceModelResources", "EopReflectionFactorNear", "605dda05-7559-e1dc-b7c9-db0c9f98ebdc", "Reflection factor near", "end-of-probe reflection factor near"),
		new UserLevelAttribute(3)
		};
		}
		
		/// <summary>
		/// Builds the attributes for a diameter with a dynamic default and a dynamic range of 0 to
		/// 32.8083992. The literal 0.0160000008F is the float nearest to 0.016. The format stays
		/// constant at "6.6f", so six decimals show the default as 0.016000. Like SB_MovingLength_1
		/// it depends on SU_Length_1, and its list carries no ConstantLabelAttribute.
		/// </summary>
		static DataObjectDecoratorAttributeBase[] SB_IsolatedProbeDiameterEE_1_Attrs(){
			return new DataObjectDecoratorAttributeBase[] {
		new CommunicationConfigHARTAttribute(1670),
		new ConstantHelpLinkAttribute(""),
		new DynamicFloatDefaultAttribute(0.0160000008F),
		new DynamicRangeAttribute(0f, 32.8083992F),
		new ConstantEDDEditDisplayFormatAttribute("6.6f"),
		new ConstraintAttribute(typeof(FloatMinMaxRule),1.000000E-005F),
		new DynamicUnitAttribute("DeviceModelResources", "_unit", "8683999a-dcb4-5741-6617-76a36e7e7452", "unit", "UNIT"),
		new DependencyAttribute(typeof(SB_IsolatedProbeDiameterEE_1_GlobalDep),"SU_Length_1", "STD_LockingState_1"),
		new DatasetAffinityAttribute(DefaultDataset.UpDownloadDatasetParameter, _String_UpDownloadDatasetParameter),
		new UserLevelAttribute(3)
		};
		}
		
		/// <summary>
		/// Builds the attributes for an enumerated parameter with default 32958, whose list type is
		/// given through DynamicEDDEnumeratedListAttribute. The three parameters passed to
		/// RefreshParametersAttribute appear again in the offline dependency. SB_MeasurementMode_1
		/// appears in both the global and the offline dependency. UserLevelAttribute takes two
		/// arguments here, (1, 2); every other UserLevelAttribute in this file takes one.
		/// </summary>
		static DataObjectDecoratorAttributeBase[] SB_TargetingMode_1_Attrs(){
			return new DataObjectDecoratorAttributeBase[] {
		new CommunicationConfigHARTAttribute(576),
		new ConstantHelpLinkAttribute("SB_TargetingMode_1_1.html"),
		new ConstantU16DefaultAttribute(32958),
		new DynamicEDDEnumeratedListAttribute(typeof(TargetingMode_ENUM16)),
		new ConstraintAttribute(typeof(EDDEnumValidationRule)),
		new DependencyAttribute(typeof(SB_TargetingMode_1_GlobalDep),"SB_MeasurementMode_1", "STD_LockingState_1"),
		new RefreshParametersAttribute("SB_EchoHoldOn_1", "SB_MaxAssociationCountTrack_1", "SB_MaxAssociationCountUnknownTrack_1"),
		new DependencyAttribute(typeof(SB_TargetingMode_1_OfflineDep),"SB_ProcessProperty_1", "SB_MediumType_1", "SB_MeasurementMode_1", "SB_MaxAssociationCountTrack_1", "SB_MaxAssociationCountUnknownTrack_1", "SB_EchoHoldOn_1"),
		new DatasetAffinityAttribute(DefaultDataset.UpDownloadDatasetParameter, _String_UpDownloadDatasetParameter),
		new ConstantLabelAttribute("DeviceModelResources", "EvaluationMode", "e5d5b80a-a95a-756a-7670-7a9c6c797076", "Evaluation mode", "targeting mode 0- only static algorithm. 1 - only data association. 2 - with tank trace"),
		new UserLevelAttribute(1, 2)
		};
		}
		
		/// <summary>
		/// Builds a list with the same shape as SB_AbsoluteEchoAmplitude_1: the same read/write
		/// pair, mV unit, "6.0f" format and FloatMinMaxRule argument. Only the HART number (522
		/// instead of 520), the help link and the resource ids and texts differ, so a change to one
		/// list will usually be needed in the other.
		/// </summary>
		static DataObjectDecoratorAttributeBase[] SB_AbsoluteEopAmplitude_1_Attrs(){
			return new DataObjectDecoratorAttributeBase[] {
		new DeviceReadableWritableAttribute(true, false),
		new CommunicationConfigHARTAttribute(522, true),
		new ConstantHelpLinkAttribute("SB_AbsoluteEopAmplitude_1_1.html"),
		new ConstantFloatDefaultAttribute(0.0f),
		new ConstantEDDEditDisplayFormatAttribute("6.0f"),
		new ConstantUnitAttribute("DeviceModelResources", "milliVolt_mV", "72704f5f-a098-756b-6e3c-7891391f2c0a", "mV", "UNIT"),
		new ConstraintAttribute(typeof(FloatMinMaxRule),1.000000E-005F),
		new ConstantLabelAttribute("DeviceModelResources", "AbsoluteEOPAmplitude", "bfeed8aa-f8c5-c5af-e4d1-b7fbafbffbfe", "Absolute EOP amplitude", "absolute eop amplitude [mV]"),
		new UserLevelValidityAttribute(1)
		};
		}
		
		/// <summary>
		/// Builds the attributes for a float with a constant range of 1 to 100 and a default of 2.0
		/// inside it. Its text is given through ConstantHelpAttribute, not ConstantLabelAttribute.
		/// The global dependency reads only STD_LockingState_1.
		/// </summary>
		static DataObjectDecoratorAttributeBase[] SB_UpperMediumDCValueEE_1_Attrs(){
			return new DataObjectDecoratorAttributeBase[] {
		new CommunicationConfigHARTAttribute(1675),
		new ConstantHelpLinkAttribute(""),
		new ConstantFloatDefaultAttribute(2.0f),
		new ConstantRangeAttribute(1.0f, 100.0f),
		new ConstantEDDEditDisplayFormatAttribute("6.2f"),
		new ConstraintAttribute(typeof(FloatMinMaxRule),1.000000E-005F),
		new DependencyAttribute(typeof(SB_UpperMediumDCValueEE_1_GlobalDep),"STD_LockingState_1"),
		new DatasetAffinityAttribute(DefaultDataset.UpDownloadDatasetParameter, _String_UpDownloadDatasetParameter),
		new ConstantHelpAttribute("DeviceModelResources", "DC_TT", "48564462-b596-5341-7414-69673d7b805d", "DC: Dielectric constant", "upper medium dielectric constant value"),
		new UserLevelAttribute(3)
		};
		}
		
		/// <summary>
		/// Builds the attributes for a hidden EchoState_ENUM16 value with default 33117 and the
		/// flagged HART config (1175, true). Its shape matches SB_ICTargetEchoInMeasZoneTooWeak_1,
		/// except that the dependency adds SB_MeasurementMode_1 to SB_ICInstallationCheckResult_1.
		/// </summary>
		static DataObjectDecoratorAttributeBase[] SB_ICInterfaceEchoAmplitueTooSmall_1_Attrs(){
			return new DataObjectDecoratorAttributeBase[] {
		new DeviceReadableWritableAttribute(true, false),
		new CommunicationConfigHARTAttribute(1175, true),
		new NotVisibleAttribute(),
		new ConstantHelpLinkAttribute("SB_ICInterfaceEchoAmplitueTooSmall_1_1.html"),
		new ConstantU16DefaultAttribute(33117),
		new ConstantEDDEnumeratedListAttribute(typeof(EchoState_ENUM16)),
		new ConstraintAttribute(typeof(EDDEnumValidationRule)),
		new DependencyAttribute(typeof(SB_ICInterfaceEchoAmplitueTooSmall_1_GlobalDep),"SB_ICInstallationCheckResult_1", "SB_MeasurementMode_1"),
		new ConstantLabelAttribute("DeviceModelResources", "InterfaceSignal", "183a3023-4c15-b095-e8f2-e409b5d4ead7", "Interface signal", "too small interface echo amplitude found by installation check"),
		new UserLevelValidityAttribute(1)
		};
		}
		
		/// <summary>
		/// Builds the attributes for a hidden ushort with a constant range of 0 to 30, checked by
		/// U16MinMaxRule. The range is written with (ushort) casts, so a value such as 31 is
		/// outside it. Unlike the other lists, this one has no default attribute. The global
		/// dependency reads SB_EcStatisticOn_1 and the locking state.
		/// </summary>
		static DataObjectDecoratorAttributeBase[] SB_EcStatisticDown_1_Attrs(){
			return new DataObjectDecoratorAttributeBase[] {
		new CommunicationConfigHARTAttribute(1184),
		new NotVisibleAttribute(),
		new ConstantHelpLinkAttribute(""),
		new ConstantRangeAttribute((ushort)0, (ushort)30),
		new ConstraintAttribute(typeof(U16MinMaxRule)),
		new DependencyAttribute(typeof(SB_EcStatisticDown_1_GlobalDep),"SB_EcStatisticOn_1", "STD_LockingState_1"),
		new DatasetAffinityAttribute(DefaultDataset.UpDownloadDatasetParameter, _String_UpDownloadDatasetParameter),
		new ConstantLabelAttribute("DeviceModelResources", "EnvelopeStatisticsDown", "cadcdfb0-1dab-c992-f8b1-ed0ce5878370", "Envelope statistics down", "statistic down of envelope"),
		new UserLevelAttribute(3)
		};
		}
		
		/// <summary>
		/// Builds the attributes for the second hidden EchoState_ENUM16 value, with the same
		/// default 33117 and the flagged HART config (1173, true). Its only dependency source is
		/// SB_ICInstallationCheckResult_1.
		/// </summary>
		static DataObjectDecoratorAttributeBase[] SB_ICTargetEchoInMeasZoneTooWeak_1_Attrs(){
			return new DataObjectDecoratorAttributeBase[] {
		new DeviceReadableWritableAttribute(true, false),
		new CommunicationConfigHARTAttribute(1173, true),
		new NotVisibleAttribute(),
		new ConstantHelpLinkAttribute("SB_ICTargetEchoInMeasZoneTooWeak_1_1.html"),
		new ConstantU16DefaultAttribute(33117),
		new ConstantEDDEnumeratedListAttribute(typeof(EchoState_ENUM16)),
		new ConstraintAttribute(typeof(EDDEnumValidationRule)),
		new DependencyAttribute(typeof(SB_ICTargetEchoInMeasZoneTooWeak_1_GlobalDep),"SB_ICInstallationCheckResult_1"),
		new ConstantLabelAttribute("DeviceModelResources", "LevelSignal", "e2c0c157-0fb7-b9bb-d8e2-c4e1dfc5d0f3", "Level signal", "too weak target echo in measurement zone found by installation check"),
		new UserLevelValidityAttribute(1)
		};
		}
		#endregion
	} // end partial class DatasetParameterContainer
}
