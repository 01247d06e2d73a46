/*
 * Builds the attribute metadata for a set of device parameters on the partial
 * DatasetParameterContainer, one static factory per parameter. Each factory returns a new array on
 * every call, so callers never share attribute instances. The attributes carry the HART
 * communication setting, default value, range, display format, unit, validation rule, dependencies
 * on other parameters, dataset membership, label and user level. Dependencies and refresh lists
 * name other parameters by string, so renaming a parameter means updating these strings too. Most
 * factories share the _String_UpDownloadDatasetParameter member with DatasetAffinityAttribute,
 * which ties them to the same dataset.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    using System.Diagnostics;
	using System;
	
	using global::System.Collections.Generic;
	using global::System.Drawing;
	using global::System.Reflection;
    using global::CoDIA.BasicDataTypes;
    using global::CoDIA.Extension.DataTypes;
    using global::CoDIA.Extension.EDDDataTypes;
    using global::CoDIA.Extension.Frameworks.DataObjects;
    using global::CoDIA.Extension.Frameworks.DataObjects.Attributes;
    using global::CoDIA.Extension.Frameworks.DataObjects.DataObjects;
    using global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes;
    using global::CoDIA.Extension.Frameworks.DataObjects.Framework;
    using global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes;
    using global::CoDIA.Extension.Frameworks.DataObjects.Rules;
    using global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies;
	
	/// <summary>
	/// Container for Parameters. 
	/// </summary>
	public partial class DatasetParameterContainer : DataObjectContainerBase
	{
		#region DataObjectConstantDefinitions
		/// <summary>
		/// Builds the metadata for an enumerated parameter whose allowed values come from
		/// OffOn_ENUM16 and are checked by EDDEnumValidationRule.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SB_DebugMode_1_Attrs()
		{
			// The default is a raw ushort, so it must match a value defined in OffOn_ENUM16 for
			// EDDEnumValidationRule to accept it. SB_DebugMode_1_GlobalDep is declared as
			// depending on STD_LockingState_1.
			return new DataObjectDecoratorAttributeBase[] {
				new CommunicationConfigHARTAttribute((short)1192)
				,new ConstantHelpLinkAttribute("")
				,new ConstantU16DefaultAttribute((ushort)33004)
				,new ConstantEDDEnumeratedListAttribute(typeof(OffOn_ENUM16))
				,new ConstraintAttribute(typeof(EDDEnumValidationRule))
				,new DependencyAttribute(typeof(SB_DebugMode_1_GlobalDep), "STD_LockingState_1")
				,new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter)
				,new ConstantLabelAttribute("DeviceModelResources", "DebugMode", "7150593b-bf6c-5068-7c62-f12ef80814ea", "Debug mode", "debug mode")
				,new UserLevelAttribute(3)
			};
		}
		
		/// <summary>
		/// Builds the metadata for an enumerated parameter based on TT_State_ENUM16.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SB_TT_State_1_Attrs()
		{
			// Unlike most factories here, this array has no DatasetAffinityAttribute and no
			// DependencyAttribute, and it uses UserLevelValidityAttribute rather than
			// UserLevelAttribute. The DeviceReadableWritableAttribute(true, false) pairing with a
			// true flag on CommunicationConfigHARTAttribute also appears in the
			// SB_ReferenceEchoAmplitude_1 and SB_CrustDetectionRatio_1 factories.
			return new DataObjectDecoratorAttributeBase[] {
				new DeviceReadableWritableAttribute(true, false)
				,new CommunicationConfigHARTAttribute((short)1668, true)
				,new ConstantHelpLinkAttribute("SB_TT_State_1_1.html")
				,new ConstantU16DefaultAttribute((ushort)288)
				,new ConstantEDDEnumeratedListAttribute(typeof(TT_State_ENUM16))
				,new ConstraintAttribute(typeof(EDDEnumValidationRule))
				,new ConstantLabelAttribute("DeviceModelResources", "TankTraceState", "666d6244-9e87-5359-5b5d-7a946e67e519", "Tank trace state", "no description available")
				,new UserLevelValidityAttribute(1)
			};
		}
		
		/// <summary>
		/// Builds the metadata for a float parameter whose default, range and unit are all the
		/// dynamic variants.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SB_PositionGateWindowSize_1_Attrs()
		{
			// The default 0.4 lies inside the declared range 0 to 32.80512. The dependency lists
			// SU_Length_1 and STD_LockingState_1 as inputs to
			// SB_PositionGateWindowSize_1_GlobalDep. Format "6.1f" shows one decimal place, so 0.4
			// displays as 0.4.
			return new DataObjectDecoratorAttributeBase[] {
				new CommunicationConfigHARTAttribute((short)1190)
				,new ConstantHelpLinkAttribute("")
				,new DynamicFloatDefaultAttribute(0.4f)
				,new DynamicRangeAttribute(0f, 32.80512f)
				,new ConstantEDDEditDisplayFormatAttribute("6.1f")
				,new ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001f)
				,new DynamicUnitAttribute("DeviceModelResources", "_unit", "898ca77d-ddaf-6c65-423c-7ba16c7b4557", "unit", "UNIT")
				,new DependencyAttribute(typeof(SB_PositionGateWindowSize_1_GlobalDep), "SU_Length_1", "STD_LockingState_1")
				,new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter)
				,new ConstantLabelAttribute("DeviceModelResources", "WindowSizeTracking", "e5c7ccbe-02e9-fec2-c9f6-d4f09fb2dbfe", "Window size tracking", "gate position window size")
				,new UserLevelAttribute(3)
			};
		}
		
		/// <summary>
		/// Builds the metadata for a float parameter with a fixed mV unit and no default or range
		/// attribute.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SB_ReferenceEchoAmplitude_1_Attrs()
		{
			// FloatMinMaxRule is attached with 0.00001f even though no range attribute is given
			// here. The array has no DatasetAffinityAttribute. Format "6.0f" shows no decimals, so
			// a value of 12.7 would display as 13.
			return new DataObjectDecoratorAttributeBase[] {
				new DeviceReadableWritableAttribute(true, false)
				,new CommunicationConfigHARTAttribute((short)1537, true)
				,new ConstantHelpLinkAttribute("")
				,new ConstantEDDEditDisplayFormatAttribute("6.0f")
				,new ConstantUnitAttribute("DeviceModelResources", "milliVolt_mV", "74415066-a98f-7871-7960-725362627531", "mV", "UNIT")
				,new ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001f)
				,new ConstantLabelAttribute("DeviceModelResources", "ReferenceEchoAmplitude", "55560c11-29e2-d1b6-e0d4-decd96d7b8eb", "Reference echo amplitude", "absolute reference echo amplitude [mVdB]")
				,new UserLevelValidityAttribute(3)
			};
		}
		
		/// <summary>
		/// Builds the metadata for an OffOn_ENUM16 parameter whose layout matches SB_DebugMode_1
		/// except for its HART setting, default and label.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SB_InitMappingOn_1_Attrs()
		{
			// The ushort default 33006 differs from the 33004 used by SB_DebugMode_1 and
			// SB_EchoHoldOn_1 with the same enum. Any default used with OffOn_ENUM16 must be one
			// of that enum's values.
			return new DataObjectDecoratorAttributeBase[] {
				new CommunicationConfigHARTAttribute((short)1534)
				,new ConstantHelpLinkAttribute("")
				,new ConstantU16DefaultAttribute((ushort)33006)
				,new ConstantEDDEnumeratedListAttribute(typeof(OffOn_ENUM16))
				,new ConstraintAttribute(typeof(EDDEnumValidationRule))
				,new DependencyAttribute(typeof(SB_InitMappingOn_1_GlobalDep), "STD_LockingState_1")
				,new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter)
				,new ConstantLabelAttribute("DeviceModelResources", "InitMappingOn", "b0e8530a-a953-7a69-8b30-679f75759188", "Initial mapping on", "no description available")
				,new UserLevelAttribute(3)
			};
		}
		
		/// <summary>
		/// Builds the metadata for the only parameter here with two DependencyAttributes and a
		/// RefreshParametersAttribute.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SB_UpperMediumFixDCRange_1_Attrs()
		{
			// SB_UpperMediumFixDCRange_1_GlobalDep reads SB_MeasurementMode_1, STD_LockingState_1
			// and SB_TbrEopOn_1. SB_UpperMediumFixDCRange_1_OfflineDep reads five parameters,
			// including SB_UpperMediumFixDC_1. RefreshParametersAttribute names
			// SB_UpperMediumFixDC_1 and SB_UpperMediumFixDCExpert_1, so each name in these lists
			// must match a real parameter. It also carries a ConstantHelpAttribute in addition to
			// its label, and user level (1, 2).
			return new DataObjectDecoratorAttributeBase[] {
				new CommunicationConfigHARTAttribute((short)1271)
				,new NotVisibleAttribute()
				,new ConstantHelpLinkAttribute("SB_UpperMediumFixDCRange_1_1.html")
				,new ConstantU16DefaultAttribute((ushort)33282)
				,new ConstantEDDEnumeratedListAttribute(typeof(UpperMediumFixDCRange_ENUM16))
				,new ConstraintAttribute(typeof(EDDEnumValidationRule))
				,new DependencyAttribute(typeof(SB_UpperMediumFixDCRange_1_GlobalDep), "SB_MeasurementMode_1", "STD_LockingState_1", "SB_TbrEopOn_1")
				,new RefreshParametersAttribute(new string[]{ "SB_UpperMediumFixDC_1", "SB_UpperMediumFixDCExpert_1" })
				,new DependencyAttribute(typeof(SB_UpperMediumFixDCRange_1_OfflineDep), "SB_UpperMediumFixDC_1", "SB_MediumType_1", "SB_MeasurementMode_1", "SB_TankType_1", "SB_BinType_1")
				,new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter)
				,new ConstantLabelAttribute("DeviceModelResources", "MediumProperty", "c1ead96d-00d7-dfda-e1e1-ca5558598f8b", "Medium property", "upper medium fix dielectric constant range")
				,new ConstantHelpAttribute("DeviceModelResources", "DC_TT", "c2782739-9292-7c63-7a42-3b823e5f8b5f", "DC: Dielectric constant", "upper medium fix dielectric constant range")
				,new UserLevelAttribute(1, 2)
			};
		}
		
		/// <summary>
		/// Builds the metadata for an OffOn_ENUM16 parameter that is marked NotVisible and depends
		/// on the measurement mode, locking state and targeting mode.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SB_EchoHoldOn_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new CommunicationConfigHARTAttribute((short)572)
				,new NotVisibleAttribute()
				,new ConstantHelpLinkAttribute("")
				,new ConstantU16DefaultAttribute((ushort)33004)
				,new ConstantEDDEnumeratedListAttribute(typeof(OffOn_ENUM16))
				,new ConstraintAttribute(typeof(EDDEnumValidationRule))
				,new DependencyAttribute(typeof(SB_EchoHoldOn_1_GlobalDep), "SB_MeasurementMode_1", "STD_LockingState_1", "SB_TargetingMode_1")
				,new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter)
				,new ConstantLabelAttribute("DeviceModelResources", "JumpDelayEchoLost", "b2deb24e-b776-4564-7e3f-8d705c5a9265", "Jump delay echo lost", "echo hold on/off")
				,new UserLevelAttribute(3)
			};
		}
		
		/// <summary>
		/// Builds the metadata for a float parameter whose default, range, unit and display format
		/// are all dynamic.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SB_EopRangeUpperArea_1_Attrs()
		{
			// The default 0.3 lies inside the range 0 to 3280.8398. The dependency inputs include
			// both SU_DecimalPlacesLength_1 and SU_Length_1. This is the only factory here that
			// uses DynamicEDDEditDisplayFormatAttribute, with "6.0f" as its starting format.
			return new DataObjectDecoratorAttributeBase[] {
				new CommunicationConfigHARTAttribute((short)1210)
				,new NotVisibleAttribute()
				,new ConstantHelpLinkAttribute("")
				,new DynamicFloatDefaultAttribute(0.3f)
				,new DynamicRangeAttribute(0f, 3280.8398f)
				,new DynamicEDDEditDisplayFormatAttribute("6.0f")
				,new ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001f)
				,new DynamicUnitAttribute("DeviceModelResources", "_unit", "6a536f38-9c97-7a67-7c0b-354f23421d5b", "unit", "UNIT")
				,new DependencyAttribute(typeof(SB_EopRangeUpperArea_1_GlobalDep), "SU_DecimalPlacesLength_1", "SU_Length_1", "STD_LockingState_1", "SB_TbrEopOn_1")
				,new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter)
				,new ConstantLabelAttribute("DeviceModelResources", "EopRangeUpperArea", "dcd3a5bb-15d9-adaa-b99d-82964c599391", "EOP range upper area", "upper area for EOP evaluation from probe length")
				,new UserLevelAttribute(3)
			};
		}
		
		/// <summary>
		/// Builds the metadata for a float parameter whose only declared dependency is
		/// SB_InterfaceMeasuringMode_1.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SB_CrustDetectionRatio_1_Attrs()
		{
			// There is no default, range or unit, so only FloatMinMaxRule and the "6.3f" format
			// shape the value. A value of 0.25 would display as 0.250. The array has no
			// DatasetAffinityAttribute.
			return new DataObjectDecoratorAttributeBase[] {
				new DeviceReadableWritableAttribute(true, false)
				,new CommunicationConfigHARTAttribute((short)1680, true)
				,new NotVisibleAttribute()
				,new ConstantHelpLinkAttribute("SB_CrustDetectionRatio_1_1.html")
				,new ConstantEDDEditDisplayFormatAttribute("6.3f")
				,new ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001f)
				,new DependencyAttribute(typeof(SB_CrustDetectionRatio_1_GlobalDep), "SB_InterfaceMeasuringMode_1")
				,new ConstantLabelAttribute("DeviceModelResources", "BuildUpRatio", "d0ebb48c-20e1-e87b-753b-48667e718492", "Build-up ratio", "no description available")
				,new UserLevelValidityAttribute(2)
			};
		}
		
		/// <summary>
		/// Builds the metadata for an enumerated parameter based on DigitalOutputLink_ENUM16.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SB_SaveHistoryValueOnSelector_1_Attrs()
		{
			// The ushort default must be a member of DigitalOutputLink_ENUM16. The dependency
			// inputs are STD_FieldbusType_1 and STD_LockingState_1.
			return new DataObjectDecoratorAttributeBase[] {
				new CommunicationConfigHARTAttribute((short)542)
				,new NotVisibleAttribute()
				,new ConstantHelpLinkAttribute("SB_SaveHistoryValueOnSelector_1_1.html")
				,new ConstantU16DefaultAttribute((ushort)32890)
				,new ConstantEDDEnumeratedListAttribute(typeof(DigitalOutputLink_ENUM16))
				,new ConstraintAttribute(typeof(EDDEnumValidationRule))
				,new DependencyAttribute(typeof(SB_SaveHistoryValueOnSelector_1_GlobalDep), "STD_FieldbusType_1", "STD_LockingState_1")
				,new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter)
				,new ConstantLabelAttribute("DeviceModelResources", "HistoryLearningControl", "01101826-974a-4c3f-e696-d8f6efef0301", "History learning control", "save history value on selector")
				,new UserLevelAttribute(1, 2)
			};
		}
		
		/// <summary>
		/// Builds the metadata for a float parameter with a constant µS/cm unit.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SB_UpperMediumConductivity_1_Attrs()
		{
			// The upper bound 3.4E+38 sits just below float.MaxValue (about 3.4028235E+38). In
			// practice only the lower bound of 0 limits values, and the default 0.01 lies inside
			// the range. Format "6.2f" displays the default as 0.01.
			return new DataObjectDecoratorAttributeBase[] {
				new CommunicationConfigHARTAttribute((short)1201)
				,new NotVisibleAttribute()
				,new ConstantHelpLinkAttribute("")
				,new ConstantFloatDefaultAttribute(0.01f)
				,new ConstantRangeAttribute(0f, 3.4E+38f)
				,new ConstantEDDEditDisplayFormatAttribute("6.2f")
				,new ConstantUnitAttribute("DeviceModelResources", "microSiemens_per_centiMeter_µS/cm", "a3d1b46b-a3a5-7772-7e57-83823884495f", "µS/cm", "UNIT")
				,new ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001f)
				,new DependencyAttribute(typeof(SB_UpperMediumConductivity_1_GlobalDep), "SB_MeasurementMode_1", "STD_LockingState_1")
				,new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter)
				,new ConstantLabelAttribute("DeviceModelResources", "17_ConductivityUpperPhase", "fc4018fc-963f-6b39-f2da-dc07ccb6dec8", "Conductivity upper phase (17)", "upper medium conductivity")
				,new UserLevelAttribute(3)
			};
		}
		
		/// <summary>
		/// Builds the metadata for a float parameter with constant default and range, shown with
		/// five decimals.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SB_ConstGpcFactor_1_Attrs()
		{
			// The default 1 lies in the middle of the range 0.5 to 1.5, and "6.5f" displays it as
			// 1.00000. The dependency inputs are SB_CalibrationDistanceMode_1 and
			// STD_LockingState_1.
			return new DataObjectDecoratorAttributeBase[] {
				new CommunicationConfigHARTAttribute((short)1683)
				,new NotVisibleAttribute()
				,new ConstantHelpLinkAttribute("SB_ConstGpcFactor_1_1.html")
				,new ConstantFloatDefaultAttribute(1f)
				,new ConstantRangeAttribute(0.5f, 1.5f)
				,new ConstantEDDEditDisplayFormatAttribute("6.5f")
				,new ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001f)
				,new DependencyAttribute(typeof(SB_ConstGpcFactor_1_GlobalDep), "SB_CalibrationDistanceMode_1", "STD_LockingState_1")
				,new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter)
				,new ConstantLabelAttribute("DeviceModelResources", "ConstGpcFactor", "e9efd5aa-7b63-5074-847d-6076684c5c7e", "Const. GPC factor", "no description available")
				,new UserLevelAttribute(1, 2)
			};
		}
		#endregion // DataObjectConstantDefinitions
	}
}
