/*
 * Declares the decorator attribute sets for nine PFS parameters of this container, each built by a
 * private static method that returns a new attribute array. Each array gives its parameter a HART
 * communication number, a default, a range or enumeration list with a constraint rule, label text
 * from DeviceModelResources and a user level. Each DependencyAttribute names a GlobalDep type and
 * then the parameters it draws on, and every list begins with the
 * "$.Parameters.PulseFrequencyState_ActInstance" path. RefreshParametersAttribute entries tie some
 * parameters to others by name, for example the limit-check selector lists both switch values.
 */
using CoDIA.Extension.Frameworks.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.DataObjects;
using CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART;
using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.DataObjects.Rules;
using CoDIA.Extension.Frameworks.EDDDataObjects;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies;
using System;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    public partial class DatasetParameterContainer : DataObjectContainerBase
    {
        /// <summary>
        /// Every dependency below lists this instance object first, so renaming it breaks each
        /// "$.Parameters.PulseFrequencyState_ActInstance" path, which is matched by string and not
        /// checked by the compiler.
        /// The DependencyAttribute lists below name these fields as plain strings, including the
        /// "$.Parameters." path for PulseFrequencyState_ActInstance. Renaming a field means
        /// changing every string that names it.
        /// </summary>
        public EDDU32DataObject PulseFrequencyState_ActInstance;
        /// <summary>
        /// PFS_StateMode_1 is named as a bare string in the dependency lists of both delay
        /// parameters, the limit-check selector and the switch-on value. Its field name must stay
        /// in step with those four lists.
        /// </summary>
        public EDDEnumerated16DataObject PFS_StateMode_1;
        /// <summary>
        /// PFS_StateSimulationMode_1 is named in the dependency list of PFS_StateSimulationValue_1.
        /// It is also named in the RefreshParametersAttribute lists of that parameter, of itself
        /// and of PFS_OperatingMode_1, so renaming it means editing all four strings.
        /// </summary>
        public EDDEnumerated16DataObject PFS_StateSimulationMode_1;

        #region PFS_StateSwitchOffDelay_1

        /// <summary>
        /// Every call builds and returns a new array, so no attribute instance is shared between
        /// calls. The same holds for each _Attrs method below.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] PFS_StateSwitchOffDelay_1_Attrs()
        {
            // The default of 0 lies inside the constant range 0 to 100 and is shown with the
            // "6.1f" format in the seconds unit. FloatMinMaxRule is constructed with 1E-05 as its
            // extra argument. NotVisibleAttribute appears on this parameter and the next four, but
            // not on the last four.
            return new DataObjectDecoratorAttributeBase[] { 
            new CommunicationConfigHARTAttribute(1947), 
            new NotVisibleAttribute(), 
            new ConstantHelpLinkAttribute("PFS_StateSwitchOffDelay_1_1.html"), 
            new ConstantFloatDefaultAttribute(0F), 
            new ConstantRangeAttribute(0F, 100F), 
            new ConstantEDDEditDisplayFormatAttribute("6.1f"), 
            new ConstantUnitAttribute("DeviceModelResources", "Second_s", "54634d2e-af80-7371-762c-57a907241f31", "s", "UNIT"), 
            new ConstraintAttribute(typeof(FloatMinMaxRule), (float)1E-05), 
            new DependencyAttribute(typeof(PFS_StateSwitchOffDelay_1_GlobalDep), "$.Parameters.PulseFrequencyState_ActInstance", "PFS_LimitCheckSelector_1", "PFS_StateMode_1", "STD_LockingState_1"), 
            new DatasetAffinityAttribute(7, _String_UpDownloadDatasetParameter), 
            new ConstantLabelAttribute("DeviceModelResources", "59_SwitchOffDelay", "f1c4cba6-ead4-c3d2-c1ce-a7d2ba458870", "Switch-off delay (59)", "Previous: AusschaltVerzoegerung, Die Ausschaltverzögerung ist eine Zeitangabe in Sekunden, welche den Ausschaltvorgang des Statusausgangs verzögert."), 
            new ConstantHelpAttribute("DeviceModelResources", "SwitchOffDelay_TT", "bcb2b394-f3e5-dfd2-ef8b-abdd71849690", "Define delay for the switch-off of status output", "Previous: AusschaltVerzoegerung, Die Ausschaltverzögerung ist eine Zeitangabe in Sekunden, welche den Ausschaltvorgang des Statusausgangs verzögert."), 
            new UserLevelAttribute(1, 2)};
        }
        #endregion

        #region PFS_LimitCheckSelector_1

        private static DataObjectDecoratorAttributeBase[] PFS_LimitCheckSelector_1_Attrs()
        {
            // This is the only enumerated parameter here whose list uses the Dynamic variant, over
            // LimitCheckSelector_ENUM16. Its dependency list adds SB_MeasurementMode_1 to the
            // usual instance, state mode and locking state. The default is written as a raw
            // UInt16, not as an enumeration member, so it has to be kept in step with that
            // enumeration by hand. The refresh list names the two switch values as strings.
            return new DataObjectDecoratorAttributeBase[] { 
            new CommunicationConfigHARTAttribute(1953), 
            new NotVisibleAttribute(), 
            new ConstantHelpLinkAttribute("PFS_LimitCheckSelector_1_1.html"), 
            new ConstantU16DefaultAttribute((UInt16)33004), 
            new DynamicEDDEnumeratedListAttribute(typeof(LimitCheckSelector_ENUM16)), 
            new ConstraintAttribute(typeof(EDDEnumValidationRule)), 
            new DependencyAttribute(typeof(PFS_LimitCheckSelector_1_GlobalDep), "$.Parameters.PulseFrequencyState_ActInstance", "SB_MeasurementMode_1", "PFS_StateMode_1", "STD_LockingState_1"), 
            new RefreshParametersAttribute("PFS_StateSwitchOffValue_1", "PFS_StateSwitchOnValue_1"), 
            new DatasetAffinityAttribute(7, _String_UpDownloadDatasetParameter), 
            new ConstantLabelAttribute("DeviceModelResources", "AssignLimit", "d3bdc6af-0b09-5972-6f30-7843707b818c", "Assign limit ", "PFS-State: Selector for mode limit check."), 
            new UserLevelAttribute(1, 2)};
        }
        #endregion

        #region PFS_StateSwitchOnValue_1

        private static DataObjectDecoratorAttributeBase[] PFS_StateSwitchOnValue_1_Attrs()
        {
            // Unlike the delays, the default, range and unit here all use the Dynamic attribute
            // variants. The range starts as the full float span, float.MinValue to float.MaxValue,
            // rather than fixed bounds. Its dependency list is the longest here: it adds the
            // output unit, full scale, length, probe length, custom volume offset and scale, and
            // temperature parameters to the selector, state mode and locking state. The "6.5f"
            // format gives five decimal places where the delays show one.
            return new DataObjectDecoratorAttributeBase[] { 
            new CommunicationConfigHARTAttribute(1950), 
            new NotVisibleAttribute(), 
            new ConstantHelpLinkAttribute("PFS_StateSwitchOnValue_1_1.html"), 
            new DynamicFloatDefaultAttribute(0F), 
            new DynamicRangeAttribute(float.MinValue, float.MaxValue), 
            new ConstantEDDEditDisplayFormatAttribute("6.5f"), 
            new ConstraintAttribute(typeof(FloatMinMaxRule), (float)1E-05), 
            new DynamicUnitAttribute("DeviceModelResources", "_unit", "91757a57-9085-667c-757e-28470d3e324a", "unit", "UNIT"), 
            new DependencyAttribute(typeof(PFS_StateSwitchOnValue_1_GlobalDep), "$.Parameters.PulseFrequencyState_ActInstance", "LE_CstOutputUnit_1", "LE_FullScale_1", "SU_Length_1", "PFS_LimitCheckSelector_1", "SB_PresentProbeLengthDrag_1", "PFS_StateMode_1", "STD_LockingState_1", "SU_CustomVolumeOffset_1", "SU_CustomVolumeScale_1", "SU_Temperature_1"), 
            new DatasetAffinityAttribute(7, _String_UpDownloadDatasetParameter), 
            new ConstantLabelAttribute("DeviceModelResources", "73_SwitchOnValue", "e3cfc29b-eefa-bcd1-cfb0-ce493f6b7c94", "Switch-on value (73)", "Previous: EinschaltPunkt, Der Einschaltpunkt ist der (Grenz-)Wert für das Umschalten des Statusausgangs."), 
            new ConstantHelpAttribute("DeviceModelResources", "SwitchOnValue_TT", "a3d993ac-23fe-dcb6-9cae-4bad638f8595", "Enter measured value for the switch-on point", "Previous: EinschaltPunkt, Der Einschaltpunkt ist der (Grenz-)Wert für das Umschalten des Statusausgangs."), 
            new UserLevelAttribute(1, 2)};
        }
        #endregion

        #region PFS_StateSwitchOnDelay_1

        private static DataObjectDecoratorAttributeBase[] PFS_StateSwitchOnDelay_1_Attrs()
        {
            // This array matches the switch-off delay entry for entry. Only the HART number, help
            // link, resource keys and GUIDs differ, so a change to range, format, constraint or
            // dependencies made in only one of them makes the pair diverge.
            return new DataObjectDecoratorAttributeBase[] { 
            new CommunicationConfigHARTAttribute(1949), 
            new NotVisibleAttribute(), 
            new ConstantHelpLinkAttribute("PFS_StateSwitchOnDelay_1_1.html"), 
            new ConstantFloatDefaultAttribute(0F), 
            new ConstantRangeAttribute(0F, 100F), 
            new ConstantEDDEditDisplayFormatAttribute("6.1f"), 
            new ConstantUnitAttribute("DeviceModelResources", "Second_s", "546b2b4f-b675-8b57-485a-6b3607241f31", "s", "UNIT"), 
            new ConstraintAttribute(typeof(FloatMinMaxRule), (float)1E-05), 
            new DependencyAttribute(typeof(PFS_StateSwitchOnDelay_1_GlobalDep), "$.Parameters.PulseFrequencyState_ActInstance", "PFS_LimitCheckSelector_1", "PFS_StateMode_1", "STD_LockingState_1"), 
            new DatasetAffinityAttribute(7, _String_UpDownloadDatasetParameter), 
            new ConstantLabelAttribute("DeviceModelResources", "48_SwitchOnDelay", "e3cfc289-f2fa-96e9-cf9c-e246446b7c94", "Switch-on delay (48)", "Previous: EinschaltVerzoegerung, Die Einschaltverzögerung ist eine Zeitangabe in Sekunden, welche den Einschaltvorgang des Statusausgangs verzögert."), 
            new ConstantHelpAttribute("DeviceModelResources", "SwitchOnDelay_TT", "a3d96fb4-23d6-05b6-9cae-4bad638f8595", "Define delay for the switch-on of status output", "Previous: EinschaltVerzoegerung, Die Einschaltverzögerung ist eine Zeitangabe in Sekunden, welche den Einschaltvorgang des Statusausgangs verzögert."), 
            new UserLevelAttribute(1, 2)};
        }
        #endregion

        #region PFS_StateSimulationValue_1

        private static DataObjectDecoratorAttributeBase[] PFS_StateSimulationValue_1_Attrs()
        {
            // This parameter shares PFSStateOutput_ENUM16 and the same default with
            // PFS_StateOutValue_1. Its dependency list names PFS_StateSimulationMode_1 and
            // STD_LockingState_1 but not PFS_StateMode_1. It is one of three parameters here
            // without a DatasetAffinityAttribute, along with PFS_StateOutValue_1 and
            // PFS_StateSimulationMode_1.
            return new DataObjectDecoratorAttributeBase[] { 
            new CommunicationConfigHARTAttribute(1946), 
            new NotVisibleAttribute(), 
            new ConstantHelpLinkAttribute("PFS_StateSimulationValue_1_1.html"), 
            new ConstantU16DefaultAttribute((UInt16)32988), 
            new ConstantEDDEnumeratedListAttribute(typeof(PFSStateOutput_ENUM16)), 
            new ConstraintAttribute(typeof(EDDEnumValidationRule)), 
            new DependencyAttribute(typeof(PFS_StateSimulationValue_1_GlobalDep), "$.Parameters.PulseFrequencyState_ActInstance", "PFS_StateSimulationMode_1", "STD_LockingState_1"), 
            new RefreshParametersAttribute("PFS_StateSimulationMode_1"), 
            new ConstantLabelAttribute("DeviceModelResources", "SwitchStatus", "e7e3c29f-21d7-c6ec-ec6f-69435d63a18f", "Switch status", "Previous: WertSimulationSchaltpunkt, Der Parameter bestimmt den Wert, der bei aktiver Simulation auf dem Statusausgang ausgegeben wird."), 
            new ConstantHelpAttribute("DeviceModelResources", "SwitchStatus_TT", "dccea9cc-02e9-f3e0-dbae-7d875193949a", "Select the status of the status output for the simulation", "Previous: WertSimulationSchaltpunkt, Der Parameter bestimmt den Wert, der bei aktiver Simulation auf dem Statusausgang ausgegeben wird."), 
            new UserLevelAttribute(1, 2)};
        }
        #endregion

        #region PFS_StateOutValue_1

        private static DataObjectDecoratorAttributeBase[] PFS_StateOutValue_1_Attrs()
        {
            // This is the only parameter here with DeviceReadableWritableAttribute(true, false),
            // and the only one that passes a second argument to CommunicationConfigHARTAttribute.
            // Its dependency list holds just the instance path. It has no help attribute and uses
            // UserLevelValidityAttribute(1) instead of UserLevelAttribute(1, 2). Its label key
            // "SwitchStatus" is the same as the simulation value's, with a different GUID.
            return new DataObjectDecoratorAttributeBase[] { 
            new DeviceReadableWritableAttribute(true, false), 
            new CommunicationConfigHARTAttribute(1944, true), 
            new ConstantHelpLinkAttribute("PFS_StateOutValue_1_1.html"), 
            new ConstantU16DefaultAttribute((UInt16)32988), 
            new ConstantEDDEnumeratedListAttribute(typeof(PFSStateOutput_ENUM16)), 
            new ConstraintAttribute(typeof(EDDEnumValidationRule)), 
            new DependencyAttribute(typeof(PFS_StateOutValue_1_GlobalDep), "$.Parameters.PulseFrequencyState_ActInstance"), 
            new ConstantLabelAttribute("DeviceModelResources", "SwitchStatus", "f3f4563c-6f7f-4482-6d7e-6d765d8b6c8f", "Switch status", "Previous: IstzustandStatus, Aktueller Schaltzustand des Statusausgangs"), 
            new UserLevelValidityAttribute(1)};
        }
        #endregion

        #region PFS_StateSimulationMode_1

        private static DataObjectDecoratorAttributeBase[] PFS_StateSimulationMode_1_Attrs()
        {
            // The RefreshParametersAttribute here names this parameter itself. The dependency list
            // names only the instance path and STD_LockingState_1, leaving out the state mode and
            // limit selector used by the switch and delay parameters. The enumeration is
            // OffOn_ENUM16 with a raw UInt16 default.
            return new DataObjectDecoratorAttributeBase[] { 
            new CommunicationConfigHARTAttribute(1945), 
            new ConstantHelpLinkAttribute("PFS_StateSimulationMode_1_1.html"), 
            new ConstantU16DefaultAttribute((UInt16)33004), 
            new ConstantEDDEnumeratedListAttribute(typeof(OffOn_ENUM16)), 
            new ConstraintAttribute(typeof(EDDEnumValidationRule)), 
            new DependencyAttribute(typeof(PFS_StateSimulationMode_1_GlobalDep), "$.Parameters.PulseFrequencyState_ActInstance", "STD_LockingState_1"), 
            new RefreshParametersAttribute("PFS_StateSimulationMode_1"), 
            new ConstantLabelAttribute("DeviceModelResources", "SwitchOutputSimulation", "4657a9c1-21dd-d5e3-bcd2-a8e6bde80804", "Switch output simulation", "Previous: SimulationSchaltpunkt,Aktivierung der Simulation des Statusausgangs."), 
            new ConstantHelpAttribute("DeviceModelResources", "SwitchOutputSimulation_TT", "50152021-08f8-eab0-df99-cce7d6f909f8", "Switch the simulation of the switch output on and off", "Previous: SimulationSchaltpunkt,Aktivierung der Simulation des Statusausgangs."), 
            new UserLevelAttribute(1, 2)};
        }
        #endregion

        #region PFS_OutSignalInvert_1

        private static DataObjectDecoratorAttributeBase[] PFS_OutSignalInvert_1_Attrs()
        {
            // This has the same two-entry dependency list as the simulation mode, but no refresh
            // list, and it keeps dataset affinity 7. The enumeration is NoYes_ENUM16, paired like
            // the others with EDDEnumValidationRule.
            return new DataObjectDecoratorAttributeBase[] { 
            new CommunicationConfigHARTAttribute(1942), 
            new ConstantHelpLinkAttribute("PFS_OutSignalInvert_1_1.html"), 
            new ConstantU16DefaultAttribute((UInt16)32979), 
            new ConstantEDDEnumeratedListAttribute(typeof(NoYes_ENUM16)), 
            new ConstraintAttribute(typeof(EDDEnumValidationRule)), 
            new DependencyAttribute(typeof(PFS_OutSignalInvert_1_GlobalDep), "$.Parameters.PulseFrequencyState_ActInstance", "STD_LockingState_1"), 
            new DatasetAffinityAttribute(7, _String_UpDownloadDatasetParameter), 
            new ConstantLabelAttribute("DeviceModelResources", "InvertOutputSignal", "f4f2cbc3-06e8-85d9-c1c3-848b75787078", "Invert output signal", "Previous: Invertierung, Bestimmt, ob das Ausgangssignal invertiert ausgegeben wird."), 
            new ConstantHelpAttribute("DeviceModelResources", "InvertOutputSignal_TT", "ebd7cdb1-13a8-e0b5-d0d4-c5f366627da7", "Invert the output signal", "Previous: Invertierung, Bestimmt, ob das Ausgangssignal invertiert ausgegeben wird."), 
            new UserLevelAttribute(1, 2)};
        }
        #endregion

        #region PFS_OperatingMode_1

        private static DataObjectDecoratorAttributeBase[] PFS_OperatingMode_1_Attrs()
        {
            // Like the simulation value, this parameter lists PFS_StateSimulationMode_1 in its
            // RefreshParametersAttribute. So the operating mode, the simulation value and the
            // simulation mode itself all name that one parameter for refresh. The enumeration is
            // PFSOperatingMode_ENUM16, whose default is given as a raw UInt16.
            return new DataObjectDecoratorAttributeBase[] { 
            new CommunicationConfigHARTAttribute(1941), 
            new ConstantHelpLinkAttribute(""), 
            new ConstantU16DefaultAttribute((UInt16)33091), 
            new ConstantEDDEnumeratedListAttribute(typeof(PFSOperatingMode_ENUM16)), 
            new ConstraintAttribute(typeof(EDDEnumValidationRule)), 
            new DependencyAttribute(typeof(PFS_OperatingMode_1_GlobalDep), "$.Parameters.PulseFrequencyState_ActInstance", "STD_LockingState_1"), 
            new RefreshParametersAttribute("PFS_StateSimulationMode_1"), 
            new DatasetAffinityAttribute(7, _String_UpDownloadDatasetParameter), 
            new ConstantLabelAttribute("DeviceModelResources", "OperatingMode", "f0d4bb3c-6f7f-3c77-6d7a-67a7677f8354", "Operating mode", "Previous: Betriebsart, Betriebsart (P/F/S) des Funktionsblocks"), 
            new ConstantHelpAttribute("DeviceModelResources", "OperatingModeOutput_TT", "cdc79590-1ecf-f3d5-e6ac-e1916d7559a3", "Define the output as a pulse, frequency or switch output", "Previous: Betriebsart, Betriebsart (P/F/S) des Funktionsblocks"), 
            new UserLevelAttribute(1, 2)};
        }
        #endregion
    }
}
