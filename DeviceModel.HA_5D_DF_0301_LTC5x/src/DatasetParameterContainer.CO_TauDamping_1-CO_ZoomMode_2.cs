/*
 * Describes a block of device parameters as data, most of them for a current output. Each private
 * static factory builds a new array of decorator attributes for one parameter. The array gives its
 * HART communication settings, default, range, display format and unit, validation rule,
 * dependency classes with the parameters that trigger them, refresh lists, dataset affinity,
 * resource-backed label and help texts, and user level. The factories do not call each other, and
 * the only shared value they read is _String_UpDownloadDatasetParameter. Parameters are linked to
 * each other only through the name strings in the dependency and refresh lists. Every parameter
 * with the suffix _2 passes (byte)1 to its HART configuration and lists
 * "$.Parameters.CurrentOutput_ActInstance" as a trigger, and no _1 parameter does either.
 */
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.Rules;
using CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes;
using CoDIA.Extension.Frameworks.EDDDataObjects;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies;
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{

    public partial class DatasetParameterContainer : DataObjectContainerBase
    {
        #region ClassName_VariablesAndProperties
        /// <summary>
        /// The instance-specific settings refer to this field by the path
        /// "$.Parameters.CurrentOutput_ActInstance", and their dependencies are re-evaluated when
        /// it changes. The compiler does not check that string, so renaming this field silently
        /// breaks those dependencies.
        /// The fields below are the parameters that the dependency and refresh lists name by
        /// string. The compiler does not check those strings, so renaming a field without updating
        /// every list breaks the link silently.
        /// Gets or sets the CurrentOutput_ActInstance data object.
        /// Every dependency list below starts with this member, written as the path
        /// "$.Parameters.CurrentOutput_ActInstance" instead of the bare name.
        /// </summary>
        public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDU32DataObject CurrentOutput_ActInstance;
        /// <summary>
        /// CO_SimulationValue_2 and the four fields after it are all named in the refresh list of
        /// CO_AdjustMode_2_Attrs, so they are tied to the adjust mode through those strings alone.
        /// </summary>
        public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDFloatDataObject CO_SimulationValue_2;
        public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDFloatDataObject CO_TrimValueHi_2;
        public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDFloatDataObject CO_TrimValueLo_2;
        public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDFloatDataObject LE_SimulatValue_1;
        public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDEnumerated16DataObject LE_SimulatMode_1;

        

        #region CO_TauDamping_1CreateAttrs
        /// <summary>
        /// Builds the damping time constant in seconds. The default 0.0 sits on the lower bound of
        /// the 0.0 to 999.9 range, and "6.1f" shows one decimal, so the upper limit prints as
        /// "999.9". Only the locking state triggers its dependency class, so a change of
        /// CurrentOutput_ActInstance does not re-evaluate it.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] CO_TauDamping_1_Attrs()
        {
            // A new array is built on every call, so no two callers receive the same array
            // instance.
            return new DataObjectDecoratorAttributeBase[]
            {
                new CommunicationConfigHARTAttribute((short)176),
                new ConstantHelpLinkAttribute("CO_TauDamping_1_1.html"),
                new ConstantFloatDefaultAttribute(0.0f),
                new ConstantRangeAttribute(0.0f, 999.9f),
                new ConstantEDDEditDisplayFormatAttribute("6.1f"),
                new ConstantUnitAttribute("DeviceModelResources", "Second_s", "6463eff5-3f22-13da-0403-15280c171bf9", "s", "UNIT"),
                new ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001f),
                new DependencyAttribute(typeof(CO_TauDamping_1_GlobalDep), new string[] { "STD_LockingState_1" }),
                new DatasetAffinityAttribute(7, _String_UpDownloadDatasetParameter),
                new ConstantLabelAttribute("DeviceModelResources", "DampingOutputX", "436b2847-b785-687a-4e46-87a36e869071", "Damping output","Time constant [sec] for damping input value"),
                new ConstantHelpAttribute("DeviceModelResources", "DampingOutput_TT", "b8345163-af8b-8142-5378-899874827d4a", "Set reaction time for output signal to fluctuations in the measured value","Time constant [sec] for damping input value"),
                new UserLevelAttribute(1, 2)
            };
        }
        #endregion

        #region CO_CorrOffset_1CreateAttrs
        /// <summary>
        /// Builds an offset correction in mA, limited to -5.0 to 5.0 and shown with three decimals
        /// by "6.3f", so 5 mA prints as "5.000". Unlike the other float parameters here, it has no
        /// default, label or help attribute. Its dataset affinity is 1 where most parameters use 7,
        /// and its user level is (1, 3) where most use (1, 2).
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] CO_CorrOffset_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[]
            {
                new CommunicationConfigHARTAttribute((short)190),
                new ConstantHelpLinkAttribute(""),
                new ConstantRangeAttribute(-5.0f, 5.0f),
                new ConstantEDDEditDisplayFormatAttribute("6.3f"),
                new ConstantUnitAttribute("DeviceModelResources", "mA_mA", "645d31f5-2e30-1009-f1fb-0b3203241bf9", "mA", "UNIT"),
                new ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001f),
                new DependencyAttribute(typeof(CO_CorrOffset_1_GlobalDep), new string[] { "STD_LockingState_1" }),
                new DatasetAffinityAttribute(1, _String_UpDownloadDatasetParameter),
                new UserLevelAttribute(1, 3)
            };
        }
        #endregion

        #region CO_FailsafeMode_1CreateAttrs
        /// <summary>
        /// Hidden enumerated parameter whose allowed values come from
        /// CurrentFailSafeMode_ENUM16_WithLegend and are checked by EDDEnumValidationRule. Its
        /// dependency class is re-evaluated when CO_OperatingMode_1 or the locking state changes;
        /// these are the _1 counterparts of the operating-mode trigger used by the _2 enumerations
        /// below.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] CO_FailsafeMode_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[]
            {
                new CommunicationConfigHARTAttribute((short)177),
                new NotVisibleAttribute(),
                new ConstantHelpLinkAttribute("CO_FailsafeMode_1_1.html"),
                new ConstantU16DefaultAttribute((ushort)32962),
                new ConstantEDDEnumeratedListAttribute(typeof(CurrentFailSafeMode_ENUM16_WithLegend)),
                new ConstraintAttribute(typeof(EDDEnumValidationRule)),
                new DependencyAttribute(typeof(CO_FailsafeMode_1_GlobalDep), new string[] { "CO_OperatingMode_1", "STD_LockingState_1" }),
                new DatasetAffinityAttribute(7, _String_UpDownloadDatasetParameter),
                new ConstantLabelAttribute("DeviceModelResources", "34_FailureMode", "dbd01545-7d3b-5e46-7072-729a6c55718d", "Failure mode (34)", "Failsafe mode (min, max, actual, hold, custom value)"),
                new ConstantHelpAttribute("DeviceModelResources", "FailureModeCurrentOutput_TT", "d693b4aa-07da-e8ec-f8d1-ccf296cf669f", "Select alarm condition for current output value","Failsafe mode (min, max, actual, hold, custom value)"),
                new UserLevelAttribute(1, 2)
            };
        }
        #endregion

        #region CO_MeasuringMode_2CreateAttrs
        /// <summary>
        /// Same layout as the failure-mode factory, but for the instance-specific measuring mode.
        /// It adds (byte)1 to the HART configuration and uses CurrentOutput_ActInstance as its
        /// first trigger, and CO_OperatingMode_2 replaces CO_OperatingMode_1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] CO_MeasuringMode_2_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[]
            {
                new CommunicationConfigHARTAttribute((short)182, (byte)1),
                new NotVisibleAttribute(),
                new ConstantHelpLinkAttribute("CO_MeasuringMode_2_1.html"),
                new ConstantU16DefaultAttribute((ushort)33106),
                new ConstantEDDEnumeratedListAttribute(typeof(CurrentMeasuringMode_ENUM16)),
                new ConstraintAttribute(typeof(EDDEnumValidationRule)),
                new DependencyAttribute(typeof(CO_MeasuringMode_2_GlobalDep), new string[] { "$.Parameters.CurrentOutput_ActInstance", "CO_OperatingMode_2", "STD_LockingState_1" }),
                new DatasetAffinityAttribute(7, _String_UpDownloadDatasetParameter),
                new ConstantLabelAttribute("DeviceModelResources", "MeasuringMode", "dad64318-a95b-6859-8980-899171714f98", "Measuring mode", "Measuring mode (standard, symmetry, pulsating flow, inverse)"),
                new ConstantHelpAttribute("DeviceModelResources", "MeasuringModeOutput_TT", "cf9e97c9-f501-d4dc-e1ce-779b5f419d8d", "Select measuring mode for output","Measuring mode (standard, symmetry, pulsating flow, inverse)"),
                new UserLevelAttribute(1, 2)
            };
        }
        #endregion

        #region CO_PowerOnMode_2CreateAttrs
        /// <summary>
        /// Start-up mode with the same triggers, visibility and dataset affinity as the measuring
        /// mode. It has a label but no separate help attribute.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] CO_PowerOnMode_2_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[]
            {
                new CommunicationConfigHARTAttribute((short)193, (byte)1),
                new NotVisibleAttribute(),
                new ConstantHelpLinkAttribute("CO_PowerOnMode_2_1.html"),
                new ConstantU16DefaultAttribute((ushort)32972),
                new ConstantEDDEnumeratedListAttribute(typeof(PowerOnMode_ENUM16)),
                new ConstraintAttribute(typeof(EDDEnumValidationRule)),
                new DependencyAttribute(typeof(CO_PowerOnMode_2_GlobalDep), new string[] { "$.Parameters.CurrentOutput_ActInstance", "CO_OperatingMode_2", "STD_LockingState_1" }),
                new DatasetAffinityAttribute(7, _String_UpDownloadDatasetParameter),
                new ConstantLabelAttribute("DeviceModelResources", "StartUpMode", "713e4339-be72-7f82-5d78-419c4677191f", "Start-up mode", "Output current during power-on (min, max, custom)"),
                new UserLevelAttribute(1, 2)
            };
        }
        #endregion

        #region CO_AdjustMode_2CreateAttrs
        /// <summary>
        /// The trim mode is marked NotPersistent and has no dataset affinity or NotVisible marker,
        /// unlike the neighbouring settings. Its user level takes the single argument 3. Its
        /// refresh list starts with the parameter itself and continues with the simulation and trim
        /// values. Renaming any of those seven parameters requires editing this array by hand,
        /// because the compiler does not check the strings.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] CO_AdjustMode_2_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[]
            {
                new NotPersistentAttribute(),
                new CommunicationConfigHARTAttribute((short)175, (byte)1),
                new ConstantHelpLinkAttribute(""),
                new ConstantU16DefaultAttribute((ushort)33004),
                new ConstantEDDEnumeratedListAttribute(typeof(CurrentAdjustMode_ENUM16)),
                new ConstraintAttribute(typeof(EDDEnumValidationRule)),
                new DependencyAttribute(typeof(CO_AdjustMode_2_GlobalDep), new string[] { "$.Parameters.CurrentOutput_ActInstance", "STD_LockingState_1" }),
                new RefreshParametersAttribute(new string[] { "CO_AdjustMode_2", "CO_SimulationMode_2", "CO_SimulationValue_2", "LE_SimulatMode_1", "LE_SimulatValue_1", "CO_TrimValueHi_2", "CO_TrimValueLo_2" }),
                new ConstantLabelAttribute("DeviceModelResources", "TrimX", "446b3858-b36f-5a01-1809-190c04071a19", "Trim", "Adjust mode for process-specific re-calibration"),
                new UserLevelAttribute(3)
            };
        }
        #endregion

        #region CO_FixedValue_2CreateAttrs
        /// <summary>
        /// Fixed output current in mA. The default 4.0 equals the lower range bound, the upper
        /// bound is 22.5, and "6.2f" prints two decimals, so the upper bound shows as "22.50". Its
        /// triggers match the other instance-specific settings.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] CO_FixedValue_2_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[]
            {
                new CommunicationConfigHARTAttribute((short)179, (byte)1),
                new NotVisibleAttribute(),
                new ConstantHelpLinkAttribute("CO_FixedValue_2_1.html"),
                new ConstantFloatDefaultAttribute(4.0f),
                new ConstantRangeAttribute(4.0f, 22.5f),
                new ConstantEDDEditDisplayFormatAttribute("6.2f"),
                new ConstantUnitAttribute("DeviceModelResources", "mA_mA", "645d31f5-312a-16fb-07eb-062b13151bfa", "mA", "UNIT"),
                new ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001f),
                new DependencyAttribute(typeof(CO_FixedValue_2_GlobalDep), new string[] { "$.Parameters.CurrentOutput_ActInstance", "CO_OperatingMode_2", "STD_LockingState_1" }),
                new DatasetAffinityAttribute(7, _String_UpDownloadDatasetParameter),
                new ConstantLabelAttribute("DeviceModelResources", "33_FixedCurrent", "b86b1719-a94d-7087-6d5e-3e95738a7f87", "Fixed current (33)", "Value of fixed output current"),
                new UserLevelAttribute(1, 2)
            };
        }
        #endregion

        #region CO_OutStatus_2CreateAttrs
        /// <summary>
        /// Status byte of the most recent output value. It is NotPersistent, carries
        /// DeviceReadableWritableAttribute(true, false) and passes a third true argument to the
        /// HART configuration; no other factory here uses either of the last two. U8MinMaxRule gets
        /// no extra argument. Its only trigger is CurrentOutput_ActInstance, without the locking
        /// state. UserLevelValidityAttribute takes the place of UserLevelAttribute.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] CO_OutStatus_2_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[]
            {
                new NotPersistentAttribute(),
                new DeviceReadableWritableAttribute(true, false),
                new CommunicationConfigHARTAttribute((short)174, (byte)1, true),
                new ConstantHelpLinkAttribute(""),
                new ConstraintAttribute(typeof(U8MinMaxRule)),
                new DependencyAttribute(typeof(CO_OutStatus_2_GlobalDep), new string[] { "$.Parameters.CurrentOutput_ActInstance" }),
                new ConstantLabelAttribute("DeviceModelResources", "Status", "715f5847-be85-860b-f50a-06330a1614eb", "Status", "Status of most recent output current (OutValue)"),
                new UserLevelValidityAttribute(3)
            };
        }
        #endregion

        #region CO_InputSelector_2CreateAttrs
        /// <summary>
        /// The only factory here with two DependencyAttribute entries. CO_InputSelector_2_GlobalDep
        /// reacts to the instance, SB_MeasurementMode_1 and the locking state.
        /// CO_InputSelector_2_OfflineDep reacts to HO_PVSelector_1, CO_Input20mA_2 and
        /// SB_PresentProbeLengthDrag_1. Its value list uses DynamicEDDEnumeratedListAttribute
        /// instead of the constant list used by the other enumerations. CO_Input20mA_2 appears both
        /// as an offline trigger and in the refresh list.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] CO_InputSelector_2_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[]
            {
                new CommunicationConfigHARTAttribute((short)180, (byte)1),
                new ConstantHelpLinkAttribute("CO_InputSelector_2_1.html"),
                new ConstantU16DefaultAttribute((ushort)32949),
                new DynamicEDDEnumeratedListAttribute(typeof(CurrentInputSelector_ENUM16)),
                new ConstraintAttribute(typeof(EDDEnumValidationRule)),
                new DependencyAttribute(typeof(CO_InputSelector_2_GlobalDep), new string[] { "$.Parameters.CurrentOutput_ActInstance", "SB_MeasurementMode_1", "STD_LockingState_1" }),
                new RefreshParametersAttribute(new string[] { "CO_Input04mA_2", "CO_Input20mA_2" }),
                new DependencyAttribute(typeof(CO_InputSelector_2_OfflineDep), new string[] { "HO_PVSelector_1", "CO_Input20mA_2", "SB_PresentProbeLengthDrag_1" }),
                new DatasetAffinityAttribute(7, _String_UpDownloadDatasetParameter),
                new ConstantLabelAttribute("DeviceModelResources", "AssignCurrentOutputX", "eff2928d-1ebb-f4ee-d971-6667767a8a93", "Assign current output", "Select an input quantity for CurrentOutput block"),
                new ConstantHelpAttribute("DeviceModelResources", "AssignCurrentOutput_TT", "eb9e97c9-e518-f5d4-d2ab-4da0687c98a2", "Select process variable for current output","Select an input quantity for CurrentOutput block"),
                new UserLevelAttribute(1, 2)
            };
        }
        #endregion

        #region CO_ZoomMode_2CreateAttrs
        /// <summary>
        /// Hidden on/off turn-down switch validated against OffOn_ENUM16. It refreshes the same two
        /// parameters, CO_Input04mA_2 and CO_Input20mA_2, as the input selector. It is the only
        /// parameter here with dataset affinity 3.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] CO_ZoomMode_2_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[]
            {
                new CommunicationConfigHARTAttribute((short)188, (byte)1),
                new NotVisibleAttribute(),
                new ConstantHelpLinkAttribute("CO_ZoomMode_2_1.html"),
                new ConstantU16DefaultAttribute((ushort)33004),
                new ConstantEDDEnumeratedListAttribute(typeof(OffOn_ENUM16)),
                new ConstraintAttribute(typeof(EDDEnumValidationRule)),
                new DependencyAttribute(typeof(CO_ZoomMode_2_GlobalDep), new string[] { "$.Parameters.CurrentOutput_ActInstance", "CO_OperatingMode_2", "STD_LockingState_1" }),
                new RefreshParametersAttribute(new string[] { "CO_Input04mA_2", "CO_Input20mA_2" }),
                new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter),
                new ConstantLabelAttribute("DeviceModelResources", "TurnDown", "66815654-8e8a-8474-10e2-1423f902e619", "Turn down", " On  activates zoom ( Stromlupe )"),
                new UserLevelAttribute(1, 2)
            };
        }
        #endregion


        #region Constructors
        #endregion
        #endregion
    }
}
