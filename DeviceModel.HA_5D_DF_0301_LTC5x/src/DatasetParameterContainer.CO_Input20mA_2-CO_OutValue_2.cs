/*
 * Declares part of a device parameter container: four public data-object fields and nine private
 * static methods. Each method returns the decorator-attribute array that describes one
 * current-output parameter, combining a HART communication setting, default, range, display
 * format, unit, validation rule, dependency and refresh lists, labels and user level. The first
 * DependencyAttribute in every array begins with "$.Parameters.CurrentOutput_ActInstance" and then
 * names sibling members by string, which is how CO_OperatingMode_2, CO_SimulationMode_2,
 * CO_ZoomMode_2 and STD_LockingState_1 tie the descriptions together. The methods share no state,
 * and each call builds a new array.
 */
using CoDIA.BasicDataTypes;
using CoDIA.Extension.EDDDataTypes;
using CoDIA.Extension.Frameworks.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.DataObjects.Rules;
using CoDIA.Extension.Frameworks.EDDDataObjects;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    public partial class DatasetParameterContainer : DataObjectContainerBase
    {
        /// <summary>
        /// The dependency and refresh lists below name these members as strings, so renaming a
        /// member means updating every list that mentions it. LocalUserLevel is listed only by the
        /// current span's global dependency.
        /// Of the settings shown, only HO_QVSelector_1 lists this as a dependency source.
        /// Dependency and refresh lists name members by string, and those strings match these field
        /// names, so renaming a field means updating every list that names it.
        /// The dependency string arrays below refer to these fields by name. A rename here must be
        /// repeated in those strings, since the compiler does not check them.
        /// _LocalUserLevel Element
        /// The LocalUserLevel data object
        /// The dependency declarations below refer to these five fields by name in strings, so
        /// renaming a field here means changing each matching string too.
        /// </summary>
        public EDDI32DataObject LocalUserLevel;


        /// <summary>
        /// Among the attribute arrays here, only CO_PowerOnValue_2's global dependency names this
        /// member, beside CO_OperatingMode_2 and STD_LockingState_1.
        /// </summary>
        public EDDEnumerated16DataObject CO_PowerOnMode_2;



        /// <summary>
        /// Named only by the global dependencies of CO_Input20mA_2 and CO_Input04mA_2, as the last
        /// of their fifteen strings.
        /// </summary>
        public EDDEnumerated16DataObject CO_ZoomMode_2;




        /// <summary>
        /// Among the arrays here, only CO_FailsafeValue_2's global dependency names this member,
        /// beside CO_OperatingMode_2 and STD_LockingState_1.
        /// </summary>
        public EDDEnumerated16DataObject CO_FailsafeMode_2;



        /// <summary>
        /// LE_LimitLo_1 and LE_LimitHi_1 are listed only in the current span's offline dependency.
        /// The LE_LimitLo_1 data object
        /// </summary>
        public EDDFloatDataObject LE_LimitLo_1;











        /// <summary>
        /// EDD Dataobject 20mAValue:
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] CO_Input20mA_2_Attrs()
        {
            // The explicit size 13 must equal the number of initializers or the code does not
            // compile, so adding or removing an attribute means changing the size too; this holds
            // for every method below. The default, range and unit use Dynamic attribute types
            // rather than Constant ones. The static range of float.MinValue to float.MaxValue with
            // default 0 admits every finite float. The dependency list matches CO_Input04mA_2's
            // string for string.
            return new DataObjectDecoratorAttributeBase[13]
            {
                new CommunicationConfigHARTAttribute((short)192, (byte)1),
                new NotVisibleAttribute(),
                new ConstantHelpLinkAttribute("CO_Input20mA_2_1.html"),
                new DynamicFloatDefaultAttribute(0f),
                new DynamicRangeAttribute(float.MinValue, float.MaxValue),
                new ConstantEDDEditDisplayFormatAttribute("6.3f"),
                new ConstraintAttribute(typeof(FloatMinMaxRule), 1e-05f),
                new DynamicUnitAttribute("DeviceModelResources", "_unit", "79162f27-8055-efe6-10d6-04f0fc252a32", "unit", "UNIT"),
                new DependencyAttribute(typeof(CO_Input20mA_2_GlobalDep), "$.Parameters.CurrentOutput_ActInstance", "LE_CstOutputUnit_1", "LE_EmptyScale_1", "LE_FullScale_1", "CO_InputSelector_2", "SU_Length_1", "CO_OperatingMode_2", "SB_PresentProbeLengthDrag_1", "STD_LockingState_1", "SU_CustomVolumeOffset_1", "SU_CustomVolumeScale_1", "SU_Temperature_1", "DIAG_Unit_1", "DIAG_Unit_2", "CO_ZoomMode_2"),
                new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter),
                new ConstantLabelAttribute("DeviceModelResources", "20mAValue", "713e1453-8b60-6d73-8d6f-d6ee02e314eb", "20 mA value", "Input value that yields 20mA output current"),
                new ConstantHelpAttribute("DeviceModelResources", "20mAValue_TT", "37205d37-8a90-7a81-7c27-2980d106f024", "Enter 20 mA value", "Input value that yields 20mA output current"),
                new UserLevelAttribute(1, 2)
            };
        }

        /// <summary>
        /// EDD Dataobject CO_SimulationValue_2:
        /// 
        /// Value current output 2
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] CO_SimulationValue_2_Attrs()
        {
            // The default 3.59 equals the lower bound of the 3.59 to 22.5 range. Raising that
            // bound would therefore leave the default outside the range. CO_SimulationMode_2's
            // RefreshParametersAttribute names this member. Its dependency strings are the same as
            // CO_TrimValueHi_2's: the instance path, CO_AdjustMode_2, CO_SimulationMode_2 and
            // STD_LockingState_1.
            return new DataObjectDecoratorAttributeBase[12]
            {
                new CommunicationConfigHARTAttribute((short)185, (byte)1),
                new NotVisibleAttribute(),
                new ConstantHelpLinkAttribute("CO_SimulationValue_2_1.html"),
                new ConstantFloatDefaultAttribute(3.59f),
                new ConstantRangeAttribute(3.59f, 22.5f),
                new ConstantEDDEditDisplayFormatAttribute("6.2f"),
                new ConstantUnitAttribute("DeviceModelResources", "mA_mA", "71655555-7089-784d-0ff6-19280d1e122a", "mA", "UNIT"),
                new ConstraintAttribute(typeof(FloatMinMaxRule), 1e-05f),
                new DependencyAttribute(typeof(CO_SimulationValue_2_GlobalDep), "$.Parameters.CurrentOutput_ActInstance", "CO_AdjustMode_2", "CO_SimulationMode_2", "STD_LockingState_1"),
                new ConstantLabelAttribute("DeviceModelResources", "ValueCurrentOutputX_2", "d8e6cd9a-1fba-d6cf-edc6-daca41879582", "Value current output 2", "Simulated current value"),
                new ConstantHelpAttribute("DeviceModelResources", "ValueCurrentOutput_TT", "dfd9a4ca-e4f9-d6e1-dac0-d26b7587878b", "Enter the current value for simulation", "Simulated current value"),
                new UserLevelAttribute(1, 2)
            };
        }

        /// <summary>
        /// EDD Dataobject CO_TrimValueHi_2:
        /// 
        /// Trim value high
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] CO_TrimValueHi_2_Attrs()
        {
            // This is the only array here with NotPersistentAttribute. It is also the only one
            // whose UserLevelAttribute takes the single argument 3, where the others use (1, 2).
            // It has a label but no ConstantHelpAttribute. The default of 20 lies inside the 18 to
            // 22 range, with 2 to spare on each side.
            return new DataObjectDecoratorAttributeBase[12]
            {
                new NotPersistentAttribute(),
                new CommunicationConfigHARTAttribute((short)186, (byte)1),
                new NotVisibleAttribute(),
                new ConstantHelpLinkAttribute(""),
                new ConstantFloatDefaultAttribute(20f),
                new ConstantRangeAttribute(18f, 22f),
                new ConstantEDDEditDisplayFormatAttribute("6.2f"),
                new ConstantUnitAttribute("DeviceModelResources", "mA_mA", "374f5d37-3f33-0704-f8f6-113403f72528", "mA", "UNIT"),
                new ConstraintAttribute(typeof(FloatMinMaxRule), 1e-05f),
                new DependencyAttribute(typeof(CO_TrimValueHi_2_GlobalDep), "$.Parameters.CurrentOutput_ActInstance", "CO_AdjustMode_2", "CO_SimulationMode_2", "STD_LockingState_1"),
                new ConstantLabelAttribute("DeviceModelResources", "TrimValueHigh", "713e433a-bc7e-7d56-7158-7b905271648b", "Trim value high", "Upper trim value for adjustment (around 20mA)"),
                new UserLevelAttribute(3)
            };
        }

        /// <summary>
        /// EDD Dataobject 4mAValue:
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] CO_Input04mA_2_Attrs()
        {
            // This array mirrors CO_Input20mA_2_Attrs entry for entry: thirteen attributes in the
            // same order, the same dynamic default, range and unit, and the same fifteen
            // dependency strings. Only the HART number (191 against 192), the help link and the
            // label and help texts differ. A change to one dependency list leaves the two out of
            // step unless it is repeated in the other.
            return new DataObjectDecoratorAttributeBase[13]
            {
                new CommunicationConfigHARTAttribute((short)191, (byte)1),
                new NotVisibleAttribute(),
                new ConstantHelpLinkAttribute("CO_Input04mA_2_1.html"),
                new DynamicFloatDefaultAttribute(0f),
                new DynamicRangeAttribute(float.MinValue, float.MaxValue),
                new ConstantEDDEditDisplayFormatAttribute("6.3f"),
                new ConstraintAttribute(typeof(FloatMinMaxRule), 1e-05f),
                new DynamicUnitAttribute("DeviceModelResources", "_unit", "79162f27-8055-edea-10d6-04f0fc252a32", "unit", "UNIT"),
                new DependencyAttribute(typeof(CO_Input04mA_2_GlobalDep), "$.Parameters.CurrentOutput_ActInstance", "LE_CstOutputUnit_1", "LE_EmptyScale_1", "LE_FullScale_1", "CO_InputSelector_2", "SU_Length_1", "CO_OperatingMode_2", "SB_PresentProbeLengthDrag_1", "STD_LockingState_1", "SU_CustomVolumeOffset_1", "SU_CustomVolumeScale_1", "SU_Temperature_1", "DIAG_Unit_1", "DIAG_Unit_2", "CO_ZoomMode_2"),
                new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter),
                new ConstantLabelAttribute("DeviceModelResources", "4mAValue", "71405127-a06b-787c-7d0a-d4f202e314eb", "4 mA value", "Input value that yields either 0mA (4-wire only) or 4mA output current "),
                new ConstantHelpAttribute("DeviceModelResources", "4mAValue_TT", "395d314c-959b-8371-761a-2d2cd106f024", "Enter 4 mA value", "Input value that yields either 0mA (4-wire only) or 4mA output current "),
                new UserLevelAttribute(1, 2)
            };
        }

        /// <summary>
        /// EDD Dataobject CO_SimulationMode_2:
        /// 
        /// Simulation current output 2 (46)
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] CO_SimulationMode_2_Attrs()
        {
            // This parameter is an enumeration: a constant OffOn_ENUM16 list validated by
            // EDDEnumValidationRule instead of a float range and FloatMinMaxRule. It has no
            // NotVisibleAttribute, unlike most float parameters here. It refreshes
            // CO_SimulationValue_2 and is itself a dependency source for CO_SimulationValue_2 and
            // CO_TrimValueHi_2. It depends on CO_AdjustMode_2 and STD_LockingState_1.
            return new DataObjectDecoratorAttributeBase[10]
            {
                new CommunicationConfigHARTAttribute((short)184, (byte)1),
                new ConstantHelpLinkAttribute("CO_SimulationMode_2_1.html"),
                new ConstantU16DefaultAttribute((ushort)33004),
                new ConstantEDDEnumeratedListAttribute(typeof(OffOn_ENUM16)),
                new ConstraintAttribute(typeof(EDDEnumValidationRule)),
                new DependencyAttribute(typeof(CO_SimulationMode_2_GlobalDep), "$.Parameters.CurrentOutput_ActInstance", "CO_AdjustMode_2", "STD_LockingState_1"),
                new RefreshParametersAttribute("CO_SimulationValue_2"),
                new ConstantLabelAttribute("DeviceModelResources", "46_SimulationCurrentOutputX_2", "433fe988-f1e5-ad9f-e5c9-be16e7eef9ef", "Simulation current output 2 (46)", "(Off) if simulation is off, (On) if simulation is active."),
                new ConstantHelpAttribute("DeviceModelResources", "SimulationCurrentOutputX_TT", "dec7c18d-0cf1-c3ee-f8d3-ef11c1e3cecb", "Switch the simulation of the current output on and off", "(Off) if simulation is off, (On) if simulation is active."),
                new UserLevelAttribute(1, 2)
            };
        }

        /// <summary>
        /// EDD Dataobject CO_FailsafeValue_2:
        /// 
        /// Failure current (35)
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] CO_FailsafeValue_2_Attrs()
        {
            // The default 22.5 equals the upper bound of the 3.59 to 22.5 range, the opposite end
            // from CO_SimulationValue_2's default. Its DatasetAffinityAttribute uses 7, as do
            // CO_OperatingMode_2 and CO_PowerOnValue_2, while the two input-value parameters use
            // 3. Its global dependency adds CO_FailsafeMode_2 and CO_OperatingMode_2 to the
            // instance path and locking state.
            return new DataObjectDecoratorAttributeBase[13]
            {
                new CommunicationConfigHARTAttribute((short)178, (byte)1),
                new NotVisibleAttribute(),
                new ConstantHelpLinkAttribute("CO_FailsafeValue_2_1.html"),
                new ConstantFloatDefaultAttribute(22.5f),
                new ConstantRangeAttribute(3.59f, 22.5f),
                new ConstantEDDEditDisplayFormatAttribute("6.2f"),
                new ConstantUnitAttribute("DeviceModelResources", "mA_mA", "6a4f2255-9e63-0703-16f6-0b24f311283e", "mA", "UNIT"),
                new ConstraintAttribute(typeof(FloatMinMaxRule), 1e-05f),
                new DependencyAttribute(typeof(CO_FailsafeValue_2_GlobalDep), "$.Parameters.CurrentOutput_ActInstance", "CO_FailsafeMode_2", "CO_OperatingMode_2", "STD_LockingState_1"),
                new DatasetAffinityAttribute(7, _String_UpDownloadDatasetParameter),
                new ConstantLabelAttribute("DeviceModelResources", "35_FailureCurrent", "fce3b57d-18ae-345f-556a-6f916f6b7b69", "Failure current (35)", "Custom failsafe value"),
                new ConstantHelpAttribute("DeviceModelResources", "FailureCurrent_TT", "d8c381a9-cb83-706f-8b69-70675c7a9d9f", "Enter current output value in alarm condition", "Custom failsafe value"),
                new UserLevelAttribute(1, 2)
            };
        }

        /// <summary>
        /// EDD Dataobject CO_OperatingMode_2:
        /// 
        /// Current span (32)
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] CO_OperatingMode_2_Attrs()
        {
            // This is the only array with two DependencyAttributes. The global one lists the
            // instance path, LocalUserLevel and STD_LockingState_1. The offline one lists
            // CO_AdjustMode_2, LE_LimitLo_1 and LE_LimitHi_1 without the instance path.
            // CO_AdjustMode_2 therefore appears both as a refresh target and as an offline source.
            // The enumerated list is Dynamic here, unlike CO_SimulationMode_2's constant list.
            // Four arrays here name this member as a dependency: CO_Input20mA_2, CO_Input04mA_2,
            // CO_FailsafeValue_2 and CO_PowerOnValue_2.
            return new DataObjectDecoratorAttributeBase[12]
            {
                new CommunicationConfigHARTAttribute((short)183, (byte)1),
                new ConstantHelpLinkAttribute("CO_OperatingMode_2_1.html"),
                new ConstantU16DefaultAttribute((ushort)32780),
                new DynamicEDDEnumeratedListAttribute(typeof(CurrentOperatingMode_ENUM16_WithLegend)),
                new ConstraintAttribute(typeof(EDDEnumValidationRule)),
                new DependencyAttribute(typeof(CO_OperatingMode_2_GlobalDep), "$.Parameters.CurrentOutput_ActInstance", "LocalUserLevel", "STD_LockingState_1"),
                new RefreshParametersAttribute("CO_AdjustMode_2"),
                new DependencyAttribute(typeof(CO_OperatingMode_2_OfflineDep), "CO_AdjustMode_2", "LE_LimitLo_1", "LE_LimitHi_1"),
                new DatasetAffinityAttribute(7, _String_UpDownloadDatasetParameter),
                new ConstantLabelAttribute("DeviceModelResources", "32_CurrentSpan", "e6d2b118-a943-405b-586c-8b9a6878767c", "Current span (32)", "Operating mode (current range) 4-20mA, 4-20mA NAMUR, etc."),
                new ConstantHelpAttribute("DeviceModelResources", "CurrentSpan_TT", "bea32255-7da6-757b-6978-828068559c88", "Select current range for process value output and upper/lower level for alarm signal", "Operating mode (current range) 4-20mA, 4-20mA NAMUR, etc."),
                new UserLevelAttribute(1, 2)
            };
        }

        /// <summary>
        /// EDD Dataobject CO_PowerOnValue_2:
        /// 
        ///  Start-up current
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] CO_PowerOnValue_2_Attrs()
        {
            // The default 3.6 lies 0.01 above the 3.59 lower bound of its range, so it is in range
            // with little margin. Like CO_TrimValueHi_2, it carries a label but no
            // ConstantHelpAttribute. Its global dependency combines CO_OperatingMode_2 and
            // CO_PowerOnMode_2 with the instance path and STD_LockingState_1.
            return new DataObjectDecoratorAttributeBase[12]
            {
                new CommunicationConfigHARTAttribute((short)194, (byte)1),
                new NotVisibleAttribute(),
                new ConstantHelpLinkAttribute("CO_PowerOnValue_2_1.html"),
                new ConstantFloatDefaultAttribute(3.6f),
                new ConstantRangeAttribute(3.59f, 22.5f),
                new ConstantEDDEditDisplayFormatAttribute("6.2f"),
                new ConstantUnitAttribute("DeviceModelResources", "mA_mA", "64224f63-7c30-15fb-15e4-1315fe1c312e", "mA", "UNIT"),
                new ConstraintAttribute(typeof(FloatMinMaxRule), 1e-05f),
                new DependencyAttribute(typeof(CO_PowerOnValue_2_GlobalDep), "$.Parameters.CurrentOutput_ActInstance", "CO_OperatingMode_2", "CO_PowerOnMode_2", "STD_LockingState_1"),
                new DatasetAffinityAttribute(7, _String_UpDownloadDatasetParameter),
                new ConstantLabelAttribute("DeviceModelResources", "StartUpCurrent", "e5df1645-9d85-6e80-7c5d-647060769394", "Start-up current", "Custom startup value for output current"),
                new UserLevelAttribute(1, 2)
            };
        }

        /// <summary>
        /// EDD Dataobject CO_OutValue_2:
        /// 
        /// Output current 2
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] CO_OutValue_2_Attrs()
        {
            // This is the only array with DeviceReadableWritableAttribute(true, false) and a
            // three-argument CommunicationConfigHARTAttribute. It has no range attribute, so
            // FloatMinMaxRule has no ConstantRange or DynamicRange entry in this array. It uses
            // UserLevelValidityAttribute(1) instead of UserLevelAttribute and has no
            // NotVisibleAttribute. Its dependency list holds only the instance path, so no sibling
            // member is named.
            return new DataObjectDecoratorAttributeBase[10]
            {
                new DeviceReadableWritableAttribute(true, false),
                new CommunicationConfigHARTAttribute((short)173, (byte)1, true),
                new ConstantHelpLinkAttribute("CO_OutValue_2_1.html"),
                new ConstantFloatDefaultAttribute(3.59f),
                new ConstantEDDEditDisplayFormatAttribute("6.2f"),
                new ConstantUnitAttribute("DeviceModelResources", "mA_mA", "46efeff5-3a36-12ec-0402-1a24fce11b36", "mA", "UNIT"),
                new ConstraintAttribute(typeof(FloatMinMaxRule), 1e-05f),
                new DependencyAttribute(typeof(CO_OutValue_2_GlobalDep), "$.Parameters.CurrentOutput_ActInstance"),
                new ConstantLabelAttribute("DeviceModelResources", "OutputCurrentX_2", "61815856-bf84-5680-6b69-76a26e5a464b", "Output current 2", "Most recent output current (prior to adjustment)"),
                new UserLevelValidityAttribute(1)
            };
        }
    }
}
