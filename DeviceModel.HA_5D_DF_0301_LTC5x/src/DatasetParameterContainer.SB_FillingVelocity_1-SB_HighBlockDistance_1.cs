/*
 * Declares, for one part of a device-parameter container, five public data-object fields and a set
 * of static factories that each build the decorator attribute array for one device parameter. That
 * array covers the parameter's HART communication entry, default, range, display format, unit,
 * validation rule, label, help and user level. Each call to a factory allocates a fresh array and
 * fresh attribute objects, so no attribute instance is shared between calls. The factories refer
 * to other parameters only by name. DependencyAttribute and RefreshParametersAttribute carry those
 * names as plain strings, and several of them match the fields declared here.
 */
using System;

using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes;

using CoDIA.Extension.Frameworks.DataObjects.Rules;

using CoDIA.Extension.Frameworks.DataObjects.Constraints;
using CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.EDDDataObjects;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    public partial class DatasetParameterContainer : global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectContainerBase
    {
        /// <summary>
        /// These fields are named in the string lists of the factories below. SB_FirstEchoMode_1
        /// appears in the first echo factor's dependencies, and SB_SimulationDistance_1 and
        /// SB_SimulationInterfaceDistance_1 in the simulation switch's refresh list.
        /// SB_EchoHoldOn_1 appears in filling velocity's dependencies and STD_FieldbusType_1 in the
        /// measurement selector's. The compiler does not check those strings, so a rename here has
        /// to be repeated in them.
        /// </summary>
        public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDEnumerated16DataObject SB_FirstEchoMode_1;
        public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDFloatDataObject SB_SimulationInterfaceDistance_1;
        public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDFloatDataObject SB_SimulationDistance_1;
        public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDEnumerated16DataObject SB_EchoHoldOn_1;
        public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDEnumerated8DataObject STD_FieldbusType_1;

        /// <summary>
        /// Hidden float whose range runs from Single.MinValue to Single.MaxValue, so every finite
        /// float, negatives included, lies inside it, and the default of 17.999985 does too. Its
        /// constant "6.1f" format is, in printf notation, width 6 with one decimal, which shows
        /// that default as 18.0. The unit is dynamic, and SU_Length_1 is among its dependencies, as
        /// it is for every length-valued float in this file.
        /// </summary>
        static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_FillingVelocity_1_Attrs() {
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                    new CommunicationConfigHARTAttribute((short) 558),
                    new NotVisibleAttribute(), 
                    new ConstantHelpLinkAttribute(""), 
                    new DynamicFloatDefaultAttribute(17.999985F), new DynamicRangeAttribute(Single.MinValue, Single.MaxValue), 
                    new ConstantEDDEditDisplayFormatAttribute("6.1f"), 
                    new ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001F), new DynamicUnitAttribute(strings.ResourceManager, "_unit", "64246978-c593-801e-191b-314e21393042", "unit", "UNIT"), 
                    new DependencyAttribute(typeof(SB_FillingVelocity_1_GlobalDep), "SB_EchoHoldOn_1", "SU_Length_1", "STD_LockingState_1"), 
                    new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter), new ConstantLabelAttribute(strings.ResourceManager, "FillingSpeed", "dadacc52-a938-6649-786b-7f8f596f7499", "Filling speed", "filling velocity"), new UserLevelAttribute(3)};
            }

        /// <summary>
        /// Enumerated parameter with no DependencyAttribute. Its allowed values come from
        /// Result_ENUM16, paired with EDDEnumValidationRule, and its default is given as an
        /// unsigned 16-bit constant. The four factories marked readable from device all pass true
        /// as the second HART argument and use UserLevelValidityAttribute in place of
        /// UserLevelAttribute. This is one of them.
        /// </summary>
        static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_AnalogPathTestResult_1_Attrs() {
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                    new DeviceReadableWritableAttribute(true), // Readable from Device
                    new CommunicationConfigHARTAttribute((short) 1198, true),
                    new ConstantHelpLinkAttribute("SB_AnalogPathTestResult_1_1.html"), 
                    new ConstantU16DefaultAttribute(33117), // Initial value from EDD
            new ConstantEDDEnumeratedListAttribute(typeof(Result_ENUM16)), 
                    new ConstraintAttribute(typeof(EDDEnumValidationRule)), new ConstantLabelAttribute(strings.ResourceManager, "ResultSelfCheck", "e3f3bb90-1cdb-c4cc-e8c7-a86e487c9083", "Result self check", "result of analog path test"), new UserLevelValidityAttribute(1)};
            }

        /// <summary>
        /// Has no range attribute, and its dynamic default is -150. Its dependency is
        /// SU_Temperature_1 rather than SU_Length_1, making it the only dynamic unit here that is
        /// not a length. It also has no DatasetAffinityAttribute, and STD_LockingState_1 is not
        /// among its dependencies.
        /// </summary>
        static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_ElectronicTemperature_1_Attrs() {
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                    new DeviceReadableWritableAttribute(true), // Readable from Device
                    new CommunicationConfigHARTAttribute((short) 548, true),
                    new ConstantHelpLinkAttribute("SB_ElectronicTemperature_1_1.html"), 
                    new DynamicFloatDefaultAttribute(-150F), 
                    new ConstantEDDEditDisplayFormatAttribute("6.1f"), 
                    new ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001F), new DynamicUnitAttribute(strings.ResourceManager, "_unit", "9773a191-c09a-6f37-7074-767c773d4c4e", "unit", "UNIT"), 
                    new DependencyAttribute(typeof(SB_ElectronicTemperature_1_GlobalDep), "SU_Temperature_1"), 
                    new ConstantLabelAttribute(strings.ResourceManager, "ElectronicTemperature", "4d53d6ad-2bd0-e1c5-dddc-e6c4d4b2f8e8", "Electronic temperature", "electronic temperature"), new UserLevelValidityAttribute(1)};
            }

        /// <summary>
        /// Uses the dynamic format "6.0f", which shows no decimals, and lists
        /// SU_DecimalPlacesLength_1 as a dependency. In this file every dynamic display format
        /// comes with that dependency and every constant one without it. The (Single) cast rounds
        /// the double literal 656.16797 to the nearest float; SB_HighBlockDistance_1 uses the same
        /// upper bound. The default of 4 lies between 0 and that bound. No label attribute is
        /// given.
        /// </summary>
        static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_PresentProbeLengthEE_1_Attrs() {
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                    new CommunicationConfigHARTAttribute((short) 1671),
            new ConstantHelpLinkAttribute(""), 
                    new DynamicFloatDefaultAttribute(4F), new DynamicRangeAttribute(0F, (Single) 656.16797), 
                    new DynamicEDDEditDisplayFormatAttribute("6.0f"), 
                    new ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001F), new DynamicUnitAttribute(strings.ResourceManager, "_unit", "8c919b41-a385-3d6a-6876-7d95231c4157", "unit", "UNIT"), 
                    new DependencyAttribute(typeof(SB_PresentProbeLengthEE_1_GlobalDep), "SU_DecimalPlacesLength_1", "SU_Length_1", "STD_LockingState_1"), 
                    new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter), new UserLevelAttribute(3)};
            }

        /// <summary>
        /// Passes true as the second HART argument, yet it has no DeviceReadableWritableAttribute
        /// and keeps a UserLevelAttribute. It is the exception to the pairing seen in the readable
        /// parameters. "6.6f" shows six decimals, so the default 0.016 prints as 0.016000, inside
        /// the range 0 to 32.8084. Its dependencies add SB_MeasurementMode_1, and it has no
        /// DatasetAffinityAttribute.
        /// </summary>
        static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_IsolatedProbeDiameterDrag_1_Attrs() {
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                    new CommunicationConfigHARTAttribute((short) 1544, true),
            new NotVisibleAttribute(), 
                    new ConstantHelpLinkAttribute(""), 
                    new DynamicFloatDefaultAttribute(0.016F), new DynamicRangeAttribute(0F, (Single) 32.8084), 
                    new ConstantEDDEditDisplayFormatAttribute("6.6f"), 
                    new ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001F), new DynamicUnitAttribute(strings.ResourceManager, "_unit", "da83999a-dcb4-768e-684d-765f5f8a6e9b", "unit", "UNIT"), 
                    new DependencyAttribute(typeof(SB_IsolatedProbeDiameterDrag_1_GlobalDep), "SU_Length_1", "SB_MeasurementMode_1", "STD_LockingState_1"), 
                    new ConstantLabelAttribute(strings.ResourceManager, "IsolatedProbeDiameterDrag", "35281126-7d4b-2f52-3a21-cf06bcbfcac3", "Calculated diameter isolated probe ", "Probe diameter with isolation drag"), new UserLevelAttribute(3)};
            }

        /// <summary>
        /// The only float here with both a constant range and a constant unit: 0 to 100 percent,
        /// fixed whatever the unit settings, and so no SU_ parameter appears in its dependencies.
        /// It has no default attribute. It depends on SB_FirstEchoMode_1, which is declared above.
        /// </summary>
        static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_FixFactFromHighestEcho_1_Attrs() {
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                    new CommunicationConfigHARTAttribute((short) 1187),
            new NotVisibleAttribute(), 
                    new ConstantHelpLinkAttribute(""), 
                    new ConstantRangeAttribute(0.0F, (Single) 100.0), 
                    new ConstantEDDEditDisplayFormatAttribute("6.1f"), 
                    new ConstantUnitAttribute(strings.ResourceManager, "Percent_%", "6e674b5b-a49e-5b40-6c68-78366f442911", "%", "UNIT"), 
                    new ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001F), 
                    new DependencyAttribute(typeof(SB_FixFactFromHighestEcho_1_GlobalDep), "SB_FirstEchoMode_1", "STD_LockingState_1"), 
                    new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter), new ConstantLabelAttribute(strings.ResourceManager, "FirstEchoFactor", "cce8cf86-13e2-ea9a-adc2-eb027e746a90", "First echo factor", "first echo factor from Max Echo"), new UserLevelAttribute(3)};
            }

        /// <summary>
        /// Text parameter bounded twice. The regex ^.{0,14}$ under StringRegexValidationMatchRule
        /// accepts 0 to 14 characters, and EDDStringSizeAttribute gives the same size of 14. A
        /// 15-character value fails the pattern and an empty one passes. In .NET the dot does not
        /// match a newline, so text containing one also fails. The default is spaces only, not
        /// empty. Changing one of the two 14s without the other lets the bounds disagree.
        /// </summary>
        static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_MaxSensorModuleTempTSString_1_Attrs() {
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                    new DeviceReadableWritableAttribute(true), // Readable from Device
                    new CommunicationConfigHARTAttribute((short) 1665, true),
            new ConstantHelpLinkAttribute("SB_MaxSensorModuleTempTSString_1_1.html"), 
                    new ConstantStringDefaultAttribute("              "), // Initial value from EDD
                    new ConstantStringValidationRegexAttribute("^.{0,14}$"), 
                    new ConstraintAttribute(typeof(StringRegexValidationMatchRule)), 
                    new EDDStringSizeAttribute(14), new ConstantLabelAttribute(strings.ResourceManager, "TimeMaxElectronicsTemperature", "452129f5-7b35-373a-1c2c-1e7450575768", "Time max. electronics temperature", "timestamp of the maximal sensor module temperature"), new UserLevelValidityAttribute(1)};
            }

        /// <summary>
        /// Readable, hidden float with no range attribute and a dynamic default of 0. Its
        /// dependency list is SB_CalibrationDistanceMode_1 plus the decimal-places and length-unit
        /// parameters, and STD_LockingState_1 is left out, unlike most writable floats here.
        /// </summary>
        static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_PresentCalibrationDistance_1_Attrs() {
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                    new DeviceReadableWritableAttribute(true), // Readable from Device
                    new CommunicationConfigHARTAttribute((short) 1159, true),
            new NotVisibleAttribute(), 
                    new ConstantHelpLinkAttribute("SB_PresentCalibrationDistance_1_1.html"), 
                    new DynamicFloatDefaultAttribute(0F), // Initial value from EDD
            new DynamicEDDEditDisplayFormatAttribute("6.0f"), 
                    new ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001F), new DynamicUnitAttribute(strings.ResourceManager, "_unit", "d7e0a160-e7b9-a08c-745a-7687318192ab", "unit", "UNIT"), 
                    new DependencyAttribute(typeof(SB_PresentCalibrationDistance_1_GlobalDep), "SB_CalibrationDistanceMode_1", "SU_DecimalPlacesLength_1", "SU_Length_1"), 
                    new ConstantLabelAttribute(strings.ResourceManager, "PresentReferenceDistance", "0943e929-8c68-451d-5726-ecfaabd9ebf0", "Present reference distance", "present calibration distance"), new UserLevelValidityAttribute(1)};
            }

        /// <summary>
        /// Enumerated parameter drawn from DigitalOutputLink_ENUM16 with a constant 16-bit default.
        /// Its dependency on STD_FieldbusType_1 is the only reference in this file to the 8-bit
        /// enumerated field declared above. UserLevelAttribute gets two levels, 1 and 2, as it does
        /// for SB_HighBlockDistance_1, while the rest pass a single level.
        /// </summary>
        static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_MeasurementOnSelector_1_Attrs() {
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                    new CommunicationConfigHARTAttribute((short) 540),
            new NotVisibleAttribute(), 
                    new ConstantHelpLinkAttribute(""), 
                    new ConstantU16DefaultAttribute(32890), 
                    new ConstantEDDEnumeratedListAttribute(typeof(DigitalOutputLink_ENUM16)), 
                    new ConstraintAttribute(typeof(EDDEnumValidationRule)), 
                    new DependencyAttribute(typeof(SB_MeasurementOnSelector_1_GlobalDep), "STD_FieldbusType_1", "STD_LockingState_1"), 
                    new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter), new ConstantLabelAttribute(strings.ResourceManager, "MeasurementOnSelector", "4462b9a3-24d8-d4e0-d4eb-c9bacdbaeb04", "Control measurement", "measurement on selector"), new UserLevelAttribute(1, 2)};
            }

        /// <summary>
        /// Same attribute shape as SB_HighBlockDistance_1 below: dynamic default 0, dynamic range
        /// and format, and an identical dependency list. It differs in its HART entry, a larger
        /// upper bound of 3280.8367, the absence of a ConstantHelpAttribute, a dataset affinity of
        /// 3 instead of 7, and a user level of 3 instead of 1 and 2.
        /// </summary>
        static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_BpHighBlockDistance_1_Attrs() {
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                    new CommunicationConfigHARTAttribute((short) 1247),
            new ConstantHelpLinkAttribute(""), 
                    new DynamicFloatDefaultAttribute(0F), new DynamicRangeAttribute(0F, (Single) 3280.8367), 
                    new DynamicEDDEditDisplayFormatAttribute("6.0f"), 
                    new ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001F), new DynamicUnitAttribute(strings.ResourceManager, "_unit", "867d7444-b359-654e-7d6e-7c4a02394f5d", "unit", "UNIT"), 
                    new DependencyAttribute(typeof(SB_BpHighBlockDistance_1_GlobalDep), "SU_DecimalPlacesLength_1", "SU_Length_1", "STD_LockingState_1"), 
                    new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter), new ConstantLabelAttribute(strings.ResourceManager, "UpperBlockingDistanceBrokenProbe", "da54461c-7c49-301e-1ff9-45cad2f0e0fc", "UBD broken probe ", "broken probe high blocking distance"), new UserLevelAttribute(3)};
            }

        /// <summary>
        /// Off/on switch marked not printable, at user level 5, the highest level in this file.
        /// RefreshParametersAttribute names SB_SimulationDistance_1 and
        /// SB_SimulationInterfaceDistance_1, both float fields declared above. These are plain
        /// strings, so a misspelling is not caught when compiling. Its only dependency is
        /// STD_LockingState_1.
        /// </summary>
        static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_SimulationDistanceOn_1_Attrs() {
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                    new NotPrintableAttribute(), 
                    new CommunicationConfigHARTAttribute((short) 1176),
            new ConstantHelpLinkAttribute(""), 
                    new ConstantU16DefaultAttribute(33004), // Initial value from EDD
            new ConstantEDDEnumeratedListAttribute(typeof(OffOn_ENUM16)), 
                    new ConstraintAttribute(typeof(EDDEnumValidationRule)), 
                    new DependencyAttribute(typeof(SB_SimulationDistanceOn_1_GlobalDep), "STD_LockingState_1"), 
                    new RefreshParametersAttribute("SB_SimulationDistance_1", "SB_SimulationInterfaceDistance_1"), 
                    new ConstantLabelAttribute(strings.ResourceManager, "SimulationDistance", "e7e0dca3-28e5-b0bc-f9d5-9801b4e09073", "Simulation distance", "switch for simulation distance"), new UserLevelAttribute(5)};
            }

        /// <summary>
        /// The only factory that carries a ConstantHelpAttribute text beside its help page, and the
        /// only one with a dataset affinity of 7 rather than 3. Its range is 0 to 656.16797 after
        /// float rounding, so the default of 0 sits exactly on the lower edge and still passes
        /// FloatMinMaxRule. Like every length float here, its dependencies include SU_Length_1 and
        /// SU_DecimalPlacesLength_1, the latter because its display format is dynamic.
        /// </summary>
        static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_HighBlockDistance_1_Attrs() {
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                    new CommunicationConfigHARTAttribute((short) 1223),
            new ConstantHelpLinkAttribute("SB_HighBlockDistance_1_1.html"), 
                    new DynamicFloatDefaultAttribute(0F), // Initial value from EDD
            new DynamicRangeAttribute(0F, (Single) 656.16797), 
                    new DynamicEDDEditDisplayFormatAttribute("6.0f"), 
                    new ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001F), new DynamicUnitAttribute(strings.ResourceManager, "_unit", "685a692f-b278-786f-7a21-094831443d57", "unit", "UNIT"), 
                    new DependencyAttribute(typeof(SB_HighBlockDistance_1_GlobalDep), "SU_DecimalPlacesLength_1", "SU_Length_1", "STD_LockingState_1"), 
                    new DatasetAffinityAttribute(7, _String_UpDownloadDatasetParameter), new ConstantLabelAttribute(strings.ResourceManager, "19_BlockingDistance", "f0e9c3ae-f1d7-d9a3-cb77-adf23a7a6886", "Blocking distance (19)", "high block distance [mm]"), new ConstantHelpAttribute(strings.ResourceManager, "BlockDistance_TT", "edc2bfbc-fde8-8ab2-276e-8385672f91ab", "Dead band in front of the process connection", "high block distance [mm]"), new UserLevelAttribute(1, 2)};
            }
    }
}
