/*
 * Builds the decorator attribute arrays that describe thirteen device data objects of the partial
 * DatasetParameterContainer, with one static private method per object. Each method takes no
 * arguments, touches no fields and returns a newly allocated array on every call, so one caller's
 * changes to an array never reach another. The two SIL entries are enumerations with a
 * UserLevelAttribute. The SBS entries attach a FloatMinMaxRule or EDDEnumValidationRule constraint
 * and a UserLevelValidityAttribute. Names given to DependencyAttribute are plain strings, so the
 * compiler does not catch a rename of a referenced data object.
 */
using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.EDDDataObjects;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.DataObjects.Rules;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{	
	/// <summary>
	/// Represents the data object container for DatasetParameterContainer
	/// </summary>
	public partial class DatasetParameterContainer: DataObjectContainerBase
	{

		#region data object attributes definition

		/// <summary>
		/// The default 32979 is passed as a raw 16-bit value, not as a NoYes_ENUM16 member. Only
		/// EDDEnumValidationRule checks it against that enum type; the compiler does not. The
		/// dependency type is tied to the string STD_LockingState_1, so that string must follow any
		/// rename of the object it names.
		/// </summary>
		static private DataObjectDecoratorAttributeBase[] SIL_ConfirmSBMeasurementMode_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new CommunicationConfigHARTAttribute(1870), //SIL_ConfirmSBMeasurementMode_1
				new ConstantHelpLinkAttribute(""),
				new ConstantU16DefaultAttribute(32979),
				new ConstantEDDEnumeratedListAttribute(typeof(NoYes_ENUM16)),
				new ConstraintAttribute(typeof(EDDEnumValidationRule)),
				new DependencyAttribute(typeof(SIL_ConfirmSBMeasurementMode_1_GlobalDep), "STD_LockingState_1"),
				new ConstantLabelAttribute("DeviceModelResources","SILConfirmation","d6c0b0a1-ecf4-bcd1-e8e2-c802dac4c5a6","SIL confirmation","Confirm the value of SB_MeasurementMode which was read back"),
				new UserLevelAttribute(1),
			};
		}

		/// <summary>
		/// Shares the default, enum type, constraint and STD_LockingState_1 dependency with
		/// SIL_ConfirmSBMeasurementMode_1_Attrs. It differs only in the HART number, a non-empty
		/// help link, and UserLevelAttribute receiving two values instead of one.
		/// </summary>
		static private DataObjectDecoratorAttributeBase[] SIL_SimulationOK_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new CommunicationConfigHARTAttribute(1884), //SIL_SimulationOK_1
				new ConstantHelpLinkAttribute("SIL_SimulationOK_1_1.html"),
				new ConstantU16DefaultAttribute(32979),
				new ConstantEDDEnumeratedListAttribute(typeof(NoYes_ENUM16)),
				new ConstraintAttribute(typeof(EDDEnumValidationRule)),
				new DependencyAttribute(typeof(SIL_SimulationOK_1_GlobalDep), "STD_LockingState_1"),
				new ConstantLabelAttribute("DeviceModelResources","SimulationCorrect","d0c9c576-f9e7-5a6d-8577-7294727b926b","Simulation correct","no description available"),
				new UserLevelAttribute(1,2),
			};
		}

		/// <summary>
		/// The default and the unit use their dynamic variants while the display format stays
		/// constant, and SU_Temperature_1 is the only dependency name given. FloatMinMaxRule
		/// receives 0.00001f as an extra argument, the same value every SBS float entry in this
		/// file passes.
		/// </summary>
		static private DataObjectDecoratorAttributeBase[] SBS_ElectronicTemperature_1_Attrs()
		{
			// DeviceReadableWritableAttribute receives true then false, and
			// CommunicationConfigHARTAttribute gets true as a second argument. Every SBS array
			// here follows this pattern, while the two SIL arrays pass neither.
			return new DataObjectDecoratorAttributeBase[]
			{
				new DeviceReadableWritableAttribute(true,false), //SBS_ElectronicTemperature_1
				new CommunicationConfigHARTAttribute(1828, true),
				new ConstantHelpLinkAttribute(""),
				new DynamicFloatDefaultAttribute(-150),
				new ConstantEDDEditDisplayFormatAttribute("6.1f"),
				new ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001f),
				new DynamicUnitAttribute("DeviceModelResources","_unit","9773a191-c09a-6f37-7074-767c773d4c4e","unit","UNIT"),
				new DependencyAttribute(typeof(SBS_ElectronicTemperature_1_GlobalDep), "SU_Temperature_1"),
				new ConstantLabelAttribute("DeviceModelResources","ElectronicTemperature","41473bbb-1301-adda-d1d0-eb019ae2c4fd","Electronic temperature","electornic temperature"),
				new UserLevelValidityAttribute(1),
			};
		}

		/// <summary>
		/// Unlike its neighbours, this entry has no DependencyAttribute and no default attribute,
		/// and its unit comes from a ConstantUnitAttribute, so no other data object is named as
		/// affecting it. Its UserLevelValidityAttribute is 3, as for SBS_ReferenceEchoPosition_1
		/// and SBS_PresentMicrofactor_1; the other SBS entries use 1.
		/// </summary>
		static private DataObjectDecoratorAttributeBase[] SBS_ReferenceEchoAmplitude_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new DeviceReadableWritableAttribute(true,false), //SBS_ReferenceEchoAmplitude_1
				new CommunicationConfigHARTAttribute(1851, true),
				new ConstantHelpLinkAttribute(""),
				new ConstantEDDEditDisplayFormatAttribute("6.0f"),
				new ConstantUnitAttribute("DeviceModelResources","milliVolt_mV","6d6f2457-ba7f-6c71-7d6c-6f8c32746e82","mV","UNIT"),
				new ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001f),
				new ConstantLabelAttribute("DeviceModelResources","ReferenceEchoAmplitude","444f3ef0-76fe-bfca-c2d3-e3f8a3a4e9bd","Reference echo amplitude","absolute reference echo amplitude [mVdB]"),
				new UserLevelValidityAttribute(3),
			};
		}

		/// <summary>
		/// Here the display format is dynamic too, and the dependency lists
		/// SU_DecimalPlacesLength_1 and SU_Length_1. In this file, the entries with a
		/// DynamicEDDEditDisplayFormatAttribute are exactly those whose dependency includes
		/// SU_DecimalPlacesLength_1.
		/// </summary>
		static private DataObjectDecoratorAttributeBase[] SBS_ReferenceEchoPosition_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new DeviceReadableWritableAttribute(true,false), //SBS_ReferenceEchoPosition_1
				new CommunicationConfigHARTAttribute(1850, true),
				new ConstantHelpLinkAttribute(""),
				new DynamicFloatDefaultAttribute(0),
				new DynamicEDDEditDisplayFormatAttribute("6.0f"),
				new ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001f),
				new DynamicUnitAttribute("DeviceModelResources","_unit","98889a86-bfa1-6236-6570-588b7a3f2c58","unit","UNIT"),
				new DependencyAttribute(typeof(SBS_ReferenceEchoPosition_1_GlobalDep), "SU_DecimalPlacesLength_1", "SU_Length_1"),
				new ConstantLabelAttribute("DeviceModelResources","ReferenceEchoPosition","4549448e-1cf6-beb5-d5d2-f4d3a3d8d5d8","Reference echo position","position of reference echo[absolute mm]"),
				new UserLevelValidityAttribute(3),
			};
		}

		/// <summary>
		/// Follows the pattern of SBS_ReferenceEchoPosition_1_Attrs, with NotVisibleAttribute added
		/// and SB_MeasurementMode_1 as a third dependency name after the decimal-place and length
		/// names.
		/// </summary>
		static private DataObjectDecoratorAttributeBase[] SBS_FilteredInterfaceDistance_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new DeviceReadableWritableAttribute(true,false), //SBS_FilteredInterfaceDistance_1
				new CommunicationConfigHARTAttribute(1834, true),
				new NotVisibleAttribute(),
				new ConstantHelpLinkAttribute(""),
				new DynamicFloatDefaultAttribute(0),
				new DynamicEDDEditDisplayFormatAttribute("6.0f"),
				new ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001f),
				new DynamicUnitAttribute("DeviceModelResources","_unit","dc786e8c-f2ba-918a-6a44-726462979093","unit","UNIT"),
				new DependencyAttribute(typeof(SBS_FilteredInterfaceDistance_1_GlobalDep), "SU_DecimalPlacesLength_1", "SU_Length_1","SB_MeasurementMode_1"),
				new ConstantLabelAttribute("DeviceModelResources","56_InterfaceDistance","2b45fce3-6232-b7b8-ddef-e4f3cbcfa7f0","Interface distance (56)","filtered interface distance [mm]"),
				new UserLevelValidityAttribute(1),
			};
		}

		/// <summary>
		/// The only array here that starts with NotPersistentAttribute. Its format stays constant
		/// at "6.2f" while the unit is dynamic, and SU_Length_1 is its single dependency name.
		/// </summary>
		static private DataObjectDecoratorAttributeBase[] SBS_DynPosWindowUpView_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NotPersistentAttribute(), //SBS_DynPosWindowUpView_1
				new DeviceReadableWritableAttribute(true,false),
				new CommunicationConfigHARTAttribute(1853, true),
				new ConstantHelpLinkAttribute(""),
				new DynamicFloatDefaultAttribute(0),
				new ConstantEDDEditDisplayFormatAttribute("6.2f"),
				new ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001f),
				new DynamicUnitAttribute("DeviceModelResources","_unit","8e569164-6c8f-865c-7578-294e35254c3f","unit","UNIT"),
				new DependencyAttribute(typeof(SBS_DynPosWindowUpView_1_GlobalDep), "SU_Length_1"),
				new UserLevelValidityAttribute(1),
			};
		}

		/// <summary>
		/// Matches SBS_ReferenceEchoPosition_1_Attrs apart from the HART number, the label, and a
		/// user level validity of 1 instead of 3.
		/// </summary>
		static private DataObjectDecoratorAttributeBase[] SBS_NotFilteredDistance_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new DeviceReadableWritableAttribute(true,false), //SBS_NotFilteredDistance_1
				new CommunicationConfigHARTAttribute(1841, true),
				new ConstantHelpLinkAttribute(""),
				new DynamicFloatDefaultAttribute(0),
				new DynamicEDDEditDisplayFormatAttribute("6.0f"),
				new ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001f),
				new DynamicUnitAttribute("DeviceModelResources","_unit","86897370-905b-6980-7671-7e4302394f5d","unit","UNIT"),
				new DependencyAttribute(typeof(SBS_NotFilteredDistance_1_GlobalDep), "SU_DecimalPlacesLength_1", "SU_Length_1"),
				new ConstantLabelAttribute("DeviceModelResources","UnfilteredDistance","e2c4c2be-18e5-9ed2-efaf-a0f8c1db8d88","Unfiltered distance","not filtered distance [mm]"),
				new UserLevelValidityAttribute(1),
			};
		}

		/// <summary>
		/// The enumerated list is dynamic here, and SB_MeasurementMode_1 is its only dependency
		/// name. The default 32989 is a raw 16-bit value that only EDDEnumValidationRule checks
		/// against TargetUsed_ENUM16.
		/// </summary>
		static private DataObjectDecoratorAttributeBase[] SBS_TargetUsedForDistanceCalculation_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new DeviceReadableWritableAttribute(true,false), //SBS_TargetUsedForDistanceCalculation_1
				new CommunicationConfigHARTAttribute(1849, true),
				new ConstantHelpLinkAttribute(""),
				new ConstantU16DefaultAttribute(32989),
				new DynamicEDDEnumeratedListAttribute(typeof(TargetUsed_ENUM16)),
				new ConstraintAttribute(typeof(EDDEnumValidationRule)),
				new DependencyAttribute(typeof(SBS_TargetUsedForDistanceCalculation_1_GlobalDep), "SB_MeasurementMode_1"),
				new ConstantLabelAttribute("DeviceModelResources","UsedCalculation","285247e7-8b6b-35f8-e2b5-e2dbafc5de00","Used calculation","used echo for distance calculation"),
				new UserLevelValidityAttribute(1),
			};
		}

		/// <summary>
		/// An enumerated entry with a constant list and no DependencyAttribute, so no other data
		/// object is named as affecting it. Its default 194 is again a raw 16-bit value checked
		/// only by the validation rule.
		/// </summary>
		static private DataObjectDecoratorAttributeBase[] SBS_MeasurementQuality_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new DeviceReadableWritableAttribute(true,false), //SBS_MeasurementQuality_1
				new CommunicationConfigHARTAttribute(1839, true),
				new ConstantHelpLinkAttribute(""),
				new ConstantU16DefaultAttribute(194),
				new ConstantEDDEnumeratedListAttribute(typeof(SignalQuality_ENUM16)),
				new ConstraintAttribute(typeof(EDDEnumValidationRule)),
				new ConstantLabelAttribute("DeviceModelResources","SignalQuality","f2aede9b-17f2-d3ee-633a-798463778889","Signal quality","measurement quality"),
				new UserLevelValidityAttribute(1),
			};
		}

		/// <summary>
		/// Same shape as SBS_FilteredInterfaceDistance_1_Attrs: hidden by NotVisibleAttribute, with
		/// a dynamic default, format and unit. It depends on SU_DecimalPlacesLength_1, SU_Length_1
		/// and SB_MeasurementMode_1.
		/// </summary>
		static private DataObjectDecoratorAttributeBase[] SBS_NotFilteredInterfaceDistance_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new DeviceReadableWritableAttribute(true,false), //SBS_NotFilteredInterfaceDistance_1
				new CommunicationConfigHARTAttribute(1842, true),
				new NotVisibleAttribute(),
				new ConstantHelpLinkAttribute(""),
				new DynamicFloatDefaultAttribute(0),
				new DynamicEDDEditDisplayFormatAttribute("6.0f"),
				new ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001f),
				new DynamicUnitAttribute("DeviceModelResources","_unit","eccfdae2-b68e-939e-9c89-98864c7d618d","unit","UNIT"),
				new DependencyAttribute(typeof(SBS_NotFilteredInterfaceDistance_1_GlobalDep), "SU_DecimalPlacesLength_1", "SU_Length_1","SB_MeasurementMode_1"),
				new ConstantLabelAttribute("DeviceModelResources","UnfilteredDistanceInterface","432e36df-714b-2617-5222-2c6c55435037","Unfiltered interface distance","not filtered interface distance [mm]"),
				new UserLevelValidityAttribute(1),
			};
		}

		/// <summary>
		/// Everything here is constant: the default 3.62f, the format "6.2f" and a Hz unit from
		/// ConstantUnitAttribute. There is no DependencyAttribute, so no other data object is named
		/// as affecting it.
		/// </summary>
		static private DataObjectDecoratorAttributeBase[] SBS_MeasuringRate_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new DeviceReadableWritableAttribute(true,false), //SBS_MeasuringRate_1
				new CommunicationConfigHARTAttribute(1840, true),
				new ConstantHelpLinkAttribute(""),
				new ConstantFloatDefaultAttribute(3.62f),
				new ConstantEDDEditDisplayFormatAttribute("6.2f"),
				new ConstantUnitAttribute("DeviceModelResources","Hertz_Hz","7965421b-a956-7df7-160b-17280c170e2a","Hz","UNIT"),
				new ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001f),
				new ConstantLabelAttribute("DeviceModelResources","MeasurementFrequency","e7c6cb9d-e0f4-9dcf-c8f5-8fa3637e817a","Measurement frequency","measurement rate"),
				new UserLevelValidityAttribute(1),
			};
		}

		/// <summary>
		/// Has a constant default of 1.0f and the format "6.5f", the most decimal places of any
		/// format string in this file. It carries no unit attribute and no DependencyAttribute.
		/// </summary>
		static private DataObjectDecoratorAttributeBase[] SBS_PresentMicrofactor_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new DeviceReadableWritableAttribute(true,false), //SBS_PresentMicrofactor_1
				new CommunicationConfigHARTAttribute(1844, true),
				new ConstantHelpLinkAttribute(""),
				new ConstantFloatDefaultAttribute(1.0f),
				new ConstantEDDEditDisplayFormatAttribute("6.5f"),
				new ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001f),
				new ConstantLabelAttribute("DeviceModelResources","PresentMicrofactor","f2efa7a3-0507-cce1-c89d-ddeced559182","Present microfactor","present microfactor"),
				new UserLevelValidityAttribute(3),
			};
		}

		#endregion
	}

}
