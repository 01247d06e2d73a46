/*
 * Part of a partial parameter container: it declares a few enumerated and byte data objects and a
 * set of static methods, each returning a new array of decorator attributes describing one device
 * parameter. The attributes cover the HART communication setting, visibility, help page, default,
 * allowed values or range, display format, unit, dependencies, dataset affinity, label and user
 * level. The methods share no state and do not call one another. Parameters are linked only
 * through name strings passed to dependency and refresh attributes, so renaming a field does not
 * update those strings. Methods for the first instance pass one argument to the HART setting, and
 * those for the second pass two.
 */
using System;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes;
using CoDIA.Extension.Frameworks.EDDDataObjects;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.Rules;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{

	public partial class DatasetParameterContainer : DataObjectContainerBase
    {
		//Standard Variables


		//AD1 Variable

        public EDDEnumerated16DataObject DIAG_InputSelectorDigitalInput_1;



		/// <summary>
		/// Its name appears as text in the dependency lists of the hysteresis and maximum threshold
		/// attributes of the second instance.
		/// </summary>
		public EDDEnumerated16DataObject DIAG_CheckMode_2;

		/// <summary>
		/// Named as a dependency by the alarm event class and alarm delay attributes of the second
		/// instance.
		/// </summary>
		public EDDEnumerated16DataObject DIAG_InputSelectorDigitalInput_2;

		/// <summary>
		/// Named as a dependency by most second-instance attribute methods below, including the
		/// minimum value and the alarm delay.
		/// </summary>
		public EDDEnumerated16DataObject DIAG_InputSelectorAnalogInput_2;


		//AD2 Variables

		public EDDU8DataObject DIAG_PresentInstance_2;



		//AD1 Datasets
		private static DataObjectDecoratorAttributeBase[] DIAG_EventCategory_1_Attrs()
		{
			// The array is sized to exactly the slots filled below, 0 to 9. Adding an attribute
			// without raising the size throws IndexOutOfRangeException. A size larger than the
			// slots filled leaves null entries in the returned array.
			DataObjectDecoratorAttributeBase[] array = new DataObjectDecoratorAttributeBase[10];
			// Only one argument is passed here. The second-instance methods pass an extra 1 after
			// the number.
			array[0] = new CommunicationConfigHARTAttribute(1908);
			array[1] = new NotVisibleAttribute();
			array[2] = new ConstantHelpLinkAttribute("DIAG_EventCategory_1_1.html");
			array[3] = new ConstantU16DefaultAttribute(191);
			array[4] = new ConstantEDDEnumeratedListAttribute(typeof(CategorySelector_ENUM16));
			array[5] = new ConstraintAttribute(typeof(EDDEnumValidationRule));
			// array2 and num alias the same array and index, so the write through array2 fills
			// slot 6 of the array that is returned.
			DataObjectDecoratorAttributeBase[] array2 = array;
			int num = 6;
			Type type = typeof(DIAG_EventCategory_1_GlobalDep);
			string[] array3 = new string[3];
			array3[0] = "DIAG_InputSelectorAnalogInput_1";
			array3[1] = "DIAG_InputSelectorDigitalInput_1";
			array3[2] = "STD_LockingState_1";
			// Pairs the dependency type with three parameter names given as plain strings.
			array2[num] = new DependencyAttribute(type, array3);
			// Each writable parameter in this file carries this affinity, with 3 and the shared
			// string member. The read-only parameters at the end carry none.
			array[7] = new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter);
			// The label takes a resource set, a resource key and an identifier, then a short
			// English label and a longer description text.
			array[8] = new ConstantLabelAttribute("DeviceModelResources", "AssignStatusSignalX_1", "edf0caac-f4a0-ca7e-f8c6-dbcb46579d80", "Assign status signal to AD event 1", "Select the category of Extended Diagnostic event");
			// Most parameters here use the two-argument form (1, 2). The digital input selector of
			// the second instance passes only 2.
			array[9] = new UserLevelAttribute(1, 2);
			return array;
		}
		private static DataObjectDecoratorAttributeBase[] DIAG_MinThresholdValue_1_Attrs()
		{
			// Twelve slots, two more than the enumerated parameters use, because this float
			// parameter also needs a range, a display format and a unit.
			DataObjectDecoratorAttributeBase[] array = new DataObjectDecoratorAttributeBase[12];
			array[0] = new CommunicationConfigHARTAttribute(1903);
			array[1] = new NotVisibleAttribute();
			array[2] = new ConstantHelpLinkAttribute("DIAG_MinThresholdValue_1_1.html");
			// The default and the range are dynamic. The default of 0 lies inside the starting
			// range of -1E+08 to 1E+09.
			array[3] = new DynamicFloatDefaultAttribute(0f);
			array[4] = new DynamicRangeAttribute(-1E+08f, 1E+09f);
			// "6.5f" uses printf-style width and precision, so 12.5 would show as 12.50000.
			array[5] = new ConstantEDDEditDisplayFormatAttribute("6.5f");
			// Each float parameter in this file uses the same min/max rule with the extra argument
			// 1E-05f.
			array[6] = new ConstraintAttribute(typeof(FloatMinMaxRule), 1E-05f);
			// The unit is dynamic, which matches DIAG_Unit_1 appearing in this parameter's
			// dependency list.
			array[7] = new DynamicUnitAttribute("DeviceModelResources", "_unit", "7a5f6936-9e9e-7e65-8a1e-344b22263d55", "unit", "UNIT");
			DataObjectDecoratorAttributeBase[] array2 = array;
			int num = 8;
			Type type = typeof(DIAG_MinThresholdValue_1_GlobalDep);
			string[] array3 = new string[4];
			array3[0] = "DIAG_CheckMode_1";
			array3[1] = "DIAG_InputSelectorAnalogInput_1";
			array3[2] = "STD_LockingState_1";
			array3[3] = "DIAG_Unit_1";
			array2[num] = new DependencyAttribute(type, array3);
			array[9] = new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter);
			array[10] = new ConstantLabelAttribute("DeviceModelResources", "78_LowerLimitX_1", "f8ddbb82-f6e1-dbbd-c394-895e3f677491", "Lower limit 1 (78)", "Minimum Thresold Value");
			array[11] = new UserLevelAttribute(1, 2);
			return array;
		}

		//AD2 Datasets
		private static DataObjectDecoratorAttributeBase[] DIAG_CheckMode_2_Attrs()
		{
			DataObjectDecoratorAttributeBase[] array = new DataObjectDecoratorAttributeBase[10];
			// The extra argument 1 appears in every second-instance HART setting in this file.
			array[0] = new CommunicationConfigHARTAttribute(1896, 1);
			array[1] = new NotVisibleAttribute();
			array[2] = new ConstantHelpLinkAttribute("DIAG_CheckMode_2_1.html");
			array[3] = new ConstantU16DefaultAttribute(32984);
			// Uses a different enumeration type from the event category, one that carries a
			// legend.
			array[4] = new ConstantEDDEnumeratedListAttribute(typeof(CheckModeSelection_ENUM16_WithLegend));
			array[5] = new ConstraintAttribute(typeof(EDDEnumValidationRule));
			DataObjectDecoratorAttributeBase[] array2 = array;
			int num = 6;
			Type type = typeof(DIAG_CheckMode_2_GlobalDep);
			// Two names only: the analog input selector and the locking state. The digital input
			// selector is not among them.
			string[] array3 = new string[2];
			array3[0] = "DIAG_InputSelectorAnalogInput_2";
			array3[1] = "STD_LockingState_1";
			array2[num] = new DependencyAttribute(type, array3);
			array[7] = new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter);
			array[8] = new ConstantLabelAttribute("DeviceModelResources", "69_CheckModeX_2", "d0704416-6567-4042-705e-737751767e77", "Check mode 2 (69)", "Check Mode Selection");
			array[9] = new UserLevelAttribute(1, 2);
			return array;
		}
		private static DataObjectDecoratorAttributeBase[] DIAG_ExtDiagAlarmEventClass_2_Attrs()
		{
			DataObjectDecoratorAttributeBase[] array = new DataObjectDecoratorAttributeBase[10];
			array[0] = new CommunicationConfigHARTAttribute(1909, 1);
			array[1] = new NotVisibleAttribute();
			array[2] = new ConstantHelpLinkAttribute("DIAG_ExtDiagAlarmEventClass_2_1.html");
			array[3] = new ConstantU16DefaultAttribute(33297);
			array[4] = new ConstantEDDEnumeratedListAttribute(typeof(EventClass_ENUM16));
			array[5] = new ConstraintAttribute(typeof(EDDEnumValidationRule));
			DataObjectDecoratorAttributeBase[] array2 = array;
			int num = 6;
			Type type = typeof(DIAG_ExtDiagAlarmEventClass_2_GlobalDep);
			string[] array3 = new string[3];
			array3[0] = "DIAG_InputSelectorAnalogInput_2";
			array3[1] = "DIAG_InputSelectorDigitalInput_2";
			array3[2] = "STD_LockingState_1";
			array2[num] = new DependencyAttribute(type, array3);
			array[7] = new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter);
			array[8] = new ConstantLabelAttribute("DeviceModelResources", "AssignEventBehaviourX_2", "1e613b01-623b-e2c6-c3e4-beddced189fb", "Assign event behaviour 2", "Select the category of Extended Diagnostic event");
			array[9] = new UserLevelAttribute(1, 2);
			return array;
		}
		private static DataObjectDecoratorAttributeBase[] DIAG_InputSelectorDigitalInput_2_Attrs()
		{
			// Nine slots, because there is no NotVisibleAttribute. Every later index shifts down
			// by one, so the dependency lands in slot 5 instead of 6.
			DataObjectDecoratorAttributeBase[] array = new DataObjectDecoratorAttributeBase[9];
			array[0] = new CommunicationConfigHARTAttribute(1899, 1);
			array[1] = new ConstantHelpLinkAttribute("DIAG_InputSelectorDigitalInput_2_1.html");
			array[2] = new ConstantU16DefaultAttribute(32989);
			// A dynamic enumeration list, whereas the hidden enumerated parameters use the
			// constant form.
			array[3] = new DynamicEDDEnumeratedListAttribute(typeof(DigitalInSelection_ENUM16));
			array[4] = new ConstraintAttribute(typeof(EDDEnumValidationRule));
			DataObjectDecoratorAttributeBase[] array2 = array;
			int num = 5;
			Type type = typeof(DIAG_InputSelectorDigitalInput_2_GlobalDep);
			string[] array3 = new string[2];
			// Depends on DIAG_PresentInstance_2, the byte data object declared near the top of
			// this class.
			array3[0] = "DIAG_PresentInstance_2";
			array3[1] = "STD_LockingState_1";
			array2[num] = new DependencyAttribute(type, array3);
			array[6] = new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter);
			array[7] = new ConstantLabelAttribute("DeviceModelResources", "75_LinkADXto_2", "07b2b389-a5d0-b0b2-f3d2-c7c0aeec06f2", "Link AD2 to (75)", "Digital Input Selector");
			// Single-argument user level, unlike the (1, 2) pair used by its neighbours.
			array[8] = new UserLevelAttribute(2);
			return array;
		}
		private static DataObjectDecoratorAttributeBase[] DIAG_Hysteresis_2_Attrs()
		{
			DataObjectDecoratorAttributeBase[] array = new DataObjectDecoratorAttributeBase[12];
			array[0] = new CommunicationConfigHARTAttribute(1897, 1);
			array[1] = new NotVisibleAttribute();
			array[2] = new ConstantHelpLinkAttribute("DIAG_Hysteresis_2_1.html");
			array[3] = new DynamicFloatDefaultAttribute(0f);
			// A symmetric starting range of -1E+10 to 1E+10, wider than the first instance's
			// minimum threshold range.
			array[4] = new DynamicRangeAttribute(-1E+10f, 1E+10f);
			array[5] = new ConstantEDDEditDisplayFormatAttribute("6.5f");
			array[6] = new ConstraintAttribute(typeof(FloatMinMaxRule), 1E-05f);
			array[7] = new DynamicUnitAttribute("DeviceModelResources", "_unit", "6e693a2a-7f46-301c-36fe-181ecf0f3137", "unit", "UNIT");
			DataObjectDecoratorAttributeBase[] array2 = array;
			int num = 8;
			Type type = typeof(DIAG_Hysteresis_2_GlobalDep);
			string[] array3 = new string[3];
			array3[0] = "DIAG_CheckMode_2";
			array3[1] = "DIAG_InputSelectorAnalogInput_2";
			array3[2] = "DIAG_Unit_2";
			array2[num] = new DependencyAttribute(type, array3);
			array[9] = new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter);
			array[10] = new ConstantLabelAttribute("DeviceModelResources", "70_HysteresisX_2", "f8c37671-6338-5c27-957c-8d89796d9b8c", "Hysteresis 2 (70)", "Hysteresis Value required for monitoring");
			array[11] = new UserLevelAttribute(1, 2);
			return array;
		}
		private static DataObjectDecoratorAttributeBase[] DIAG_AlarmDelay_2_Attrs()
		{
			DataObjectDecoratorAttributeBase[] array = new DataObjectDecoratorAttributeBase[12];
			array[0] = new CommunicationConfigHARTAttribute(1892, 1);
			array[1] = new NotVisibleAttribute();
			array[2] = new ConstantHelpLinkAttribute("DIAG_AlarmDelay_2_1.html");
			// A constant default and a constant range. The default of 10 sits inside 0 to 3600.
			array[3] = new ConstantFloatDefaultAttribute(10f);
			array[4] = new ConstantRangeAttribute(0f, 3600f);
			// "6.0f" shows no decimals, so the default of 10 displays as a whole number padded to
			// width 6.
			array[5] = new ConstantEDDEditDisplayFormatAttribute("6.0f");
			// A constant unit with no dependency on DIAG_Unit_2. The unit sits in slot 6 and the
			// constraint in slot 7, the reverse of the other float parameters.
			array[6] = new ConstantUnitAttribute("DeviceModelResources", "Second_s", "6423494b-3220-de03-0408-1203031c1d42", "s", "UNIT");
			array[7] = new ConstraintAttribute(typeof(FloatMinMaxRule), 1E-05f);
			DataObjectDecoratorAttributeBase[] array2 = array;
			int num = 8;
			Type type = typeof(DIAG_AlarmDelay_2_GlobalDep);
			string[] array3 = new string[3];
			array3[0] = "DIAG_InputSelectorAnalogInput_2";
			array3[1] = "DIAG_InputSelectorDigitalInput_2";
			array3[2] = "STD_LockingState_1";
			array2[num] = new DependencyAttribute(type, array3);
			array[9] = new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter);
			array[10] = new ConstantLabelAttribute("DeviceModelResources", "60_AlarmDelayX_2", "05c37671-6238-5c19-7b58-89991d6d8d7c", "Alarm delay 2 (60)", "Alarm Delay in seconds");
			array[11] = new UserLevelAttribute(1, 2);
			return array;
		}
		private static DataObjectDecoratorAttributeBase[] DIAG_AnalogOutputValue_2_Attrs()
		{
			DataObjectDecoratorAttributeBase[] array = new DataObjectDecoratorAttributeBase[11];
			// This parameter is neither persisted nor writable to the device, and its HART setting
			// passes isDataLocked: true.
			array[0] = new NotPersistentAttribute();
			array[1] = new DeviceReadableWritableAttribute(readable: true, writable: false);
			array[2] = new CommunicationConfigHARTAttribute(1893, 1, isDataLocked: true);
			array[3] = new ConstantHelpLinkAttribute("");
			array[4] = new DynamicFloatDefaultAttribute(0f);
			array[5] = new ConstantEDDEditDisplayFormatAttribute("6.4f");
			array[6] = new ConstraintAttribute(typeof(FloatMinMaxRule), 1E-05f);
			array[7] = new DynamicUnitAttribute("DeviceModelResources", "_unit", "7a536e2a-b6a5-734f-8c2a-355432263d55", "unit", "UNIT");
			DataObjectDecoratorAttributeBase[] array2 = array;
			int num = 8;
			Type type = typeof(DIAG_AnalogOutputValue_2_GlobalDep);
			// Only one dependency name, the unit, which drives the dynamic unit in slot 7.
			string[] array3 = new string[1];
			array3[0] = "DIAG_Unit_2";
			array2[num] = new DependencyAttribute(type, array3);
			array[9] = new ConstantLabelAttribute("DeviceModelResources", "Value", "82815936-8d74-723d-7029-70845d5e9f93", "Value", "Value of the analog output of the extended diagnostic block.");
			// Uses a validity user level instead of UserLevelAttribute. No dataset affinity is
			// set, so the label moves up to slot 9.
			array[10] = new UserLevelValidityAttribute(1);
			return array;
		}
		private static DataObjectDecoratorAttributeBase[] DIAG_InputSelectorAnalogInput_2_Attrs()
		{
			DataObjectDecoratorAttributeBase[] array = new DataObjectDecoratorAttributeBase[10];
			array[0] = new CommunicationConfigHARTAttribute(1898, 1);
			array[1] = new ConstantHelpLinkAttribute("DIAG_InputSelectorAnalogInput_2_1.html");
			array[2] = new ConstantU16DefaultAttribute(32989);
			array[3] = new DynamicEDDEnumeratedListAttribute(typeof(AnalogInSelection_ENUM16));
			array[4] = new ConstraintAttribute(typeof(EDDEnumValidationRule));
			DataObjectDecoratorAttributeBase[] array2 = array;
			int num = 5;
			Type type = typeof(DIAG_InputSelectorAnalogInput_2_GlobalDep);
			string[] array3 = new string[3];
			// Depends on a user-level name and a measurement-mode name, not on other diagnostic
			// parameters of this instance.
			array3[0] = "LocalUserLevel";
			array3[1] = "SB_MeasurementMode_1";
			array3[2] = "STD_LockingState_1";
			array2[num] = new DependencyAttribute(type, array3);
			// array4 and num2 form a second alias of the same array and a second index, this time
			// for slot 6.
			DataObjectDecoratorAttributeBase[] array4 = array;
			int num2 = 6;
			// array3 is pointed at a fresh array rather than overwritten in place, so the
			// three-name array already passed to the dependency attribute keeps its contents.
			array3 = new string[1];
			array3[0] = "DIAG_Unit_2";
			// Names DIAG_Unit_2 for refresh. The unit-driven float parameters of this instance
			// list DIAG_Unit_2 among their dependencies.
			array4[num2] = new RefreshParametersAttribute(array3);
			array[7] = new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter);
			array[8] = new ConstantLabelAttribute("DeviceModelResources", "74_AssignDiagnosticSignalX_2", "175300ef-300b-3b27-5836-3e3e2111fcec", "Assign diagnostic signal 2 (74)", "Analog input selector");
			array[9] = new UserLevelAttribute(1, 2);
			return array;
		}
		private static DataObjectDecoratorAttributeBase[] DIAG_MaxThresholdValue_2_Attrs()
		{
			DataObjectDecoratorAttributeBase[] array = new DataObjectDecoratorAttributeBase[12];
			array[0] = new CommunicationConfigHARTAttribute(1901, 1);
			array[1] = new NotVisibleAttribute();
			array[2] = new ConstantHelpLinkAttribute("DIAG_MaxThresholdValue_2_1.html");
			array[3] = new DynamicFloatDefaultAttribute(0f);
			// The same ±1E+10 starting range as the hysteresis of this instance.
			array[4] = new DynamicRangeAttribute(-1E+10f, 1E+10f);
			array[5] = new ConstantEDDEditDisplayFormatAttribute("6.5f");
			array[6] = new ConstraintAttribute(typeof(FloatMinMaxRule), 1E-05f);
			array[7] = new DynamicUnitAttribute("DeviceModelResources", "_unit", "7a5f6141-9e9e-7e65-8a1e-344b22263d55", "unit", "UNIT");
			DataObjectDecoratorAttributeBase[] array2 = array;
			int num = 8;
			Type type = typeof(DIAG_MaxThresholdValue_2_GlobalDep);
			string[] array3 = new string[4];
			array3[0] = "DIAG_CheckMode_2";
			array3[1] = "DIAG_InputSelectorAnalogInput_2";
			array3[2] = "STD_LockingState_1";
			array3[3] = "DIAG_Unit_2";
			array2[num] = new DependencyAttribute(type, array3);
			array[9] = new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter);
			array[10] = new ConstantLabelAttribute("DeviceModelResources", "77_UpperLimitX_2", "f1ddbb82-f6e1-dbbd-bb9f-8a5e3e677d92", "Upper limit 2 (77)", "Maximum Thresold Value");
			array[11] = new UserLevelAttribute(1, 2);
			return array;
		}
		private static DataObjectDecoratorAttributeBase[] DIAG_MinValue_2_Attrs()
		{
			DataObjectDecoratorAttributeBase[] array = new DataObjectDecoratorAttributeBase[11];
			// Read-only on the device and locked in its HART setting, like the analog output
			// value. Unlike that value, it is hidden and carries no NotPersistentAttribute.
			array[0] = new DeviceReadableWritableAttribute(readable: true, writable: false);
			array[1] = new CommunicationConfigHARTAttribute(1904, 1, isDataLocked: true);
			array[2] = new NotVisibleAttribute();
			array[3] = new ConstantHelpLinkAttribute("DIAG_MinValue_2_1.html");
			array[4] = new DynamicFloatDefaultAttribute(0f);
			array[5] = new ConstantEDDEditDisplayFormatAttribute("6.5f");
			array[6] = new ConstraintAttribute(typeof(FloatMinMaxRule), 1E-05f);
			array[7] = new DynamicUnitAttribute("DeviceModelResources", "_unit", "251a2a25-6142-2a0c-08f4-d61e131e253d", "unit", "UNIT");
			DataObjectDecoratorAttributeBase[] array2 = array;
			int num = 8;
			Type type = typeof(DIAG_MinValue_2_GlobalDep);
			// Depends only on the analog input selector and the unit. The locking state is not
			// listed, as with the other read-only value.
			string[] array3 = new string[2];
			array3[0] = "DIAG_InputSelectorAnalogInput_2";
			array3[1] = "DIAG_Unit_2";
			array2[num] = new DependencyAttribute(type, array3);
			array[9] = new ConstantLabelAttribute("DeviceModelResources", "MinimumValueX_2", "766b3249-9a71-6a59-795a-5c8c767d7278", "Minimum value 2", "Minimum Value from the actual reading");
			// A validity user level again, with no dataset affinity. This array ends at slot 10.
			array[10] = new UserLevelValidityAttribute(1);
			return array;
		}
	}
}
