/*
 * Builds, for one part of the partial DatasetParameterContainer class, the attribute arrays that
 * describe thirteen device parameters, one private static method per parameter. Each method
 * allocates a fixed-size array, fills it slot by slot with decorator attributes and returns it, so
 * every call yields a new array and no state is shared between methods or calls. Because the
 * methods are private, only code inside the class, including its other partial parts, can call
 * them. Most parameters are floats with a format, a unit, a FloatMinMaxRule constraint and, for
 * some, a DependencyAttribute naming other parameters by string. The last two describe a 16-bit
 * bit-enumerated value and a fixed-length string.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    using System;
    using global::CoDIA.Extension.Frameworks.DataObjects.Attributes;
    using global::CoDIA.Extension.Frameworks.DataObjects.Constraints;
    using global::CoDIA.Extension.Frameworks.DataObjects.Framework;
    using global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes;
    using global::CoDIA.Extension.Frameworks.DataObjects.Rules;
    using global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies;
    
    public partial class DatasetParameterContainer : DataObjectContainerBase
    {

        #region SBS_AbsoluteInterfaceAmplitude_1

        /// <summary>
        /// Eleven slots: readable and writable flags, the HART configuration, hidden from view, a
        /// constant default of 0, a constant display format and a constant millivolt unit, the
        /// float constraint, one dependency on SB_MeasurementMode_1, the label and the user level.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SBS_AbsoluteInterfaceAmplitude_1_Attrs()
        {
            // The array length must equal the number of slots written below, here indexes 0 to 10.
            // A skipped index stays null, and an index past the end throws
            // IndexOutOfRangeException when the method runs.
            DataObjectDecoratorAttributeBase[] attributeBaseArr = new DataObjectDecoratorAttributeBase[11];
            attributeBaseArr[0] = new DeviceReadableWritableAttribute(true, false);
            attributeBaseArr[1] = new CommunicationConfigHARTAttribute(1822, true);
            attributeBaseArr[2] = new NotVisibleAttribute();
            attributeBaseArr[3] = new ConstantHelpLinkAttribute("");
            attributeBaseArr[4] = new ConstantFloatDefaultAttribute(0f);
            // Read as a printf-style format: width six with no decimals, so 12.7 would show as
            // four spaces followed by 13.
            attributeBaseArr[5] = new ConstantEDDEditDisplayFormatAttribute("6.0f");
            attributeBaseArr[6] = new ConstantUnitAttribute("DeviceModelResources", "milliVolt_mV", "9bd1b6a1-ad67-4177-826e-83a7785d8f9c", "mV", "UNIT");
            // Every float parameter in this file passes the same 0.00001f to its FloatMinMaxRule
            // constraint.
            attributeBaseArr[7] = new ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001f);
            // This is a second reference to the same array, not a copy, so the write through it on
            // the line with num lands in attributeBaseArr.
            DataObjectDecoratorAttributeBase[] dataObjectDecoratorAttributeBaseArr = attributeBaseArr;
            // num must be the next free index after the constraint. If it pointed at a slot
            // already filled, that attribute would be overwritten, and the skipped slot would stay
            // null.
            int num = 8;
            Type refType = typeof(SBS_AbsoluteInterfaceAmplitude_1_GlobalDep);
            // The dependency names are plain strings, so the compiler does not notice if a listed
            // parameter is renamed or removed.
            string[] dependencies = new string[]{
        "SB_MeasurementMode_1"};
            dataObjectDecoratorAttributeBaseArr[num] = new DependencyAttribute(refType, dependencies);
            attributeBaseArr[9] = new ConstantLabelAttribute("DeviceModelResources", "AbsoluteInterfaceAmplitude", "4c0429e5-4364-2413-625e-584b51f1c700", "Absolute interface amplitude", "absolute interface amplitude [mV]");
            attributeBaseArr[10] = new UserLevelValidityAttribute(1);
            return attributeBaseArr;
        }

        #endregion

        #region SBS_FilteredDistance_1

        /// <summary>
        /// Ten slots. There is no NotVisibleAttribute, so every later attribute moves up by one:
        /// the dependency goes in slot 7 and the label in slot 8. The default, display format and
        /// unit are all Dynamic variants, and the parameter depends on three others.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SBS_FilteredDistance_1_Attrs()
        {
            // Decorate parameter with attributes
            DataObjectDecoratorAttributeBase[] attributeBaseArr = new DataObjectDecoratorAttributeBase[10];
            attributeBaseArr[0] = new DeviceReadableWritableAttribute(true, false);
            attributeBaseArr[1] = new CommunicationConfigHARTAttribute(1819, true);
            attributeBaseArr[2] = new ConstantHelpLinkAttribute("");
            attributeBaseArr[3] = new DynamicFloatDefaultAttribute(0f);
            attributeBaseArr[4] = new DynamicEDDEditDisplayFormatAttribute("6.0f");
            attributeBaseArr[5] = new ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001f);
            // A dynamic unit keyed "_unit" stands here in place of a fixed millivolt unit. This
            // matches the dependency list, which names the length unit parameters.
            attributeBaseArr[6] = new DynamicUnitAttribute("DeviceModelResources", "_unit", "6a523b62-d494-7970-27f9-2e5232314a2c", "unit", "UNIT");
            DataObjectDecoratorAttributeBase[] dataObjectDecoratorAttributeBaseArr = attributeBaseArr;
            int num = 7;
            Type refType = typeof(SBS_FilteredDistance_1_GlobalDep);
            string[] dependencies = new string[]{
        "SU_DecimalPlacesLength_1",
        "SU_Length_1",
        "SB_PresentProbeLengthDrag_1"};
            // num is 7 here, not 8, so the dependency fills the slot left free after the unit at
            // index 6.
            dataObjectDecoratorAttributeBaseArr[num] = new DependencyAttribute(refType, dependencies);
            attributeBaseArr[8] = new ConstantLabelAttribute("DeviceModelResources", "99_DistanceX", "e6eeb8ac-f985-4331-6e43-43903e706c97", "Distance (99)", "filtered distance [mm]");
            attributeBaseArr[9] = new UserLevelValidityAttribute(1);
            return attributeBaseArr;
        }
        #endregion

        #region SBS_CalculatedEop_1

        
        /// <summary>
        /// NotPersistentAttribute takes slot 0, which moves the remaining attributes down by one.
        /// There is no label attribute, so the dependency on SU_Length_1 at slot 8 and the user
        /// level at slot 9 close the array. The default and unit are dynamic, but the format is the
        /// constant "6.2f".
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SBS_CalculatedEop_1_Attrs()
        {
            // Decorate parameter with attributes
            DataObjectDecoratorAttributeBase[] attributeBaseArr = new DataObjectDecoratorAttributeBase[10];
            attributeBaseArr[0] = new NotPersistentAttribute();
            attributeBaseArr[1] = new DeviceReadableWritableAttribute(true, false);
            attributeBaseArr[2] = new CommunicationConfigHARTAttribute(1854, true);
            attributeBaseArr[3] = new ConstantHelpLinkAttribute("");
            attributeBaseArr[4] = new DynamicFloatDefaultAttribute(0f);
            attributeBaseArr[5] = new ConstantEDDEditDisplayFormatAttribute("6.2f");
            attributeBaseArr[6] = new ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001f);
            attributeBaseArr[7] = new DynamicUnitAttribute("DeviceModelResources", "_unit", "6465706c-c256-2a18-371b-29240d201bf9", "unit", "UNIT");
            DataObjectDecoratorAttributeBase[] dataObjectDecoratorAttributeBaseArr = attributeBaseArr;
            int num = 8;
            Type refType = typeof(SBS_CalculatedEop_1_GlobalDep);
            string[] dependencies = new string[]{
        "SU_Length_1"};
            dataObjectDecoratorAttributeBaseArr[num] = new DependencyAttribute(refType, dependencies);
            attributeBaseArr[9] = new UserLevelValidityAttribute(1);
            return attributeBaseArr;
        }
        #endregion

        #region SBS_PresentCalibrationDistance_1

        /// <summary>
        /// Hidden and built with eleven slots like SBS_AbsoluteInterfaceAmplitude_1. It differs by
        /// having a dynamic default, format and unit, and by depending on the calibration distance
        /// mode as well as the two length settings.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SBS_PresentCalibrationDistance_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attributeBaseArr = new DataObjectDecoratorAttributeBase[11];
            attributeBaseArr[0] = new DeviceReadableWritableAttribute(true, false);
            attributeBaseArr[1] = new CommunicationConfigHARTAttribute(1843, true);
            attributeBaseArr[2] = new NotVisibleAttribute();
            attributeBaseArr[3] = new ConstantHelpLinkAttribute("");
            attributeBaseArr[4] = new DynamicFloatDefaultAttribute(0f);
            attributeBaseArr[5] = new DynamicEDDEditDisplayFormatAttribute("6.0f");
            attributeBaseArr[6] = new ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001f);
            attributeBaseArr[7] = new DynamicUnitAttribute("DeviceModelResources", "_unit", "d7e0a160-e7b9-a08c-745a-7687318192ab", "unit", "UNIT");
            DataObjectDecoratorAttributeBase[] dataObjectDecoratorAttributeBaseArr = attributeBaseArr;
            int num = 8;
            Type refType = typeof(SBS_PresentCalibrationDistance_1_GlobalDep);
            string[] dependencies = new string[]{
        "SB_CalibrationDistanceMode_1",
        "SU_DecimalPlacesLength_1",
        "SU_Length_1"};
            dataObjectDecoratorAttributeBaseArr[num] = new DependencyAttribute(refType, dependencies);
            attributeBaseArr[9] = new ConstantLabelAttribute("DeviceModelResources", "PresentReferenceDistance", "49032bce-8e62-453e-294a-3507d0b9ebf0", "Present reference distance", "present calibration distance");
            attributeBaseArr[10] = new UserLevelValidityAttribute(1);
            return attributeBaseArr;
        }
        #endregion

        #region SBS_DebugValue_1

        
        /// <summary>
        /// Eight slots with no unit and no dependency. The default is the constant 4, the format
        /// shows five decimals, and the user level is 3 where most parameters here use 1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SBS_DebugValue_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attributeBaseArr = new DataObjectDecoratorAttributeBase[8];
            attributeBaseArr[0] = new DeviceReadableWritableAttribute(true, false);
            attributeBaseArr[1] = new CommunicationConfigHARTAttribute(1848, true);
            attributeBaseArr[2] = new ConstantHelpLinkAttribute("");
            attributeBaseArr[3] = new ConstantFloatDefaultAttribute(4f);
            // With five decimals in a field of six, the default of 4 would show as 4.00000. That
            // result is seven characters, so the width acts only as a minimum.
            attributeBaseArr[4] = new ConstantEDDEditDisplayFormatAttribute("6.5f");
            attributeBaseArr[5] = new ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001f);
            attributeBaseArr[6] = new ConstantLabelAttribute("DeviceModelResources", "DebugValue", "713d531d-a382-5763-5b6c-788a5b0f2a1f", "Debug value", "debug value");
            attributeBaseArr[7] = new UserLevelValidityAttribute(3);
            return attributeBaseArr;
        }
        #endregion

        #region SBS_SignalNoise_1

        
        /// <summary>
        /// Eight slots with no default attribute at all. It has a constant millivolt unit, a
        /// two-decimal format and no dependency.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SBS_SignalNoise_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attributeBaseArr = new DataObjectDecoratorAttributeBase[8];
            attributeBaseArr[0] = new DeviceReadableWritableAttribute(true, false);
            attributeBaseArr[1] = new CommunicationConfigHARTAttribute(1847, true);
            attributeBaseArr[2] = new ConstantHelpLinkAttribute("");
            attributeBaseArr[3] = new ConstantEDDEditDisplayFormatAttribute("6.2f");
            attributeBaseArr[4] = new ConstantUnitAttribute("DeviceModelResources", "milliVolt_mV", "64314257-a014-07fd-11f6-110d0d192f2e", "mV", "UNIT");
            attributeBaseArr[5] = new ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001f);
            attributeBaseArr[6] = new ConstantLabelAttribute("DeviceModelResources", "SignalNoise", "776b2538-9189-586e-6b70-549a4c85832d", "Noise of signal", "signal noise [mVdB]");
            attributeBaseArr[7] = new UserLevelValidityAttribute(1);
            return attributeBaseArr;
        }
        #endregion

        #region SBS_EopShift_1

        /// <summary>
        /// Hidden, with eleven slots and the same layout as SBS_PresentCalibrationDistance_1. Its
        /// dependency list swaps the calibration mode for SB_TbrEopOn_1 and puts the two length
        /// settings first.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SBS_EopShift_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attributeBaseArr = new DataObjectDecoratorAttributeBase[11];
            attributeBaseArr[0] = new DeviceReadableWritableAttribute(true, false);
            attributeBaseArr[1] = new CommunicationConfigHARTAttribute(1832, true);
            attributeBaseArr[2] = new NotVisibleAttribute();
            attributeBaseArr[3] = new ConstantHelpLinkAttribute("");
            attributeBaseArr[4] = new DynamicFloatDefaultAttribute(0f);
            attributeBaseArr[5] = new DynamicEDDEditDisplayFormatAttribute("6.0f");
            attributeBaseArr[6] = new ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001f);
            attributeBaseArr[7] = new DynamicUnitAttribute("DeviceModelResources", "_unit", "25123027-5e49-27fc-17f4-d51e131e253d", "unit", "UNIT");
            DataObjectDecoratorAttributeBase[] dataObjectDecoratorAttributeBaseArr = attributeBaseArr;
            int num = 8;
            Type refType = typeof(SBS_EopShift_1_GlobalDep);
            string[] dependencies = new string[]{
        "SU_DecimalPlacesLength_1",
        "SU_Length_1",
        "SB_TbrEopOn_1"};
            dataObjectDecoratorAttributeBaseArr[num] = new DependencyAttribute(refType, dependencies);
            attributeBaseArr[9] = new ConstantLabelAttribute("DeviceModelResources", "EopShift", "71516349-9188-4c6c-87e8-0d28fa1714ea", "EOP shift", "end-of-probe shift [mm]");
            attributeBaseArr[10] = new UserLevelValidityAttribute(1);
            return attributeBaseArr;
        }
        #endregion

        #region SBS_CouplingEchoCorrection_1

        /// <summary>
        /// Ten slots, visible, with the same layout as SBS_FilteredDistance_1. It depends only on
        /// the two length settings and uses user level 3.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SBS_CouplingEchoCorrection_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attributeBaseArr = new DataObjectDecoratorAttributeBase[10];
            attributeBaseArr[0] = new DeviceReadableWritableAttribute(true, false);
            attributeBaseArr[1] = new CommunicationConfigHARTAttribute(1825, true);
            attributeBaseArr[2] = new ConstantHelpLinkAttribute("");
            attributeBaseArr[3] = new DynamicFloatDefaultAttribute(0f);
            attributeBaseArr[4] = new DynamicEDDEditDisplayFormatAttribute("6.0f");
            attributeBaseArr[5] = new ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001f);
            attributeBaseArr[6] = new DynamicUnitAttribute("DeviceModelResources", "_unit", "977593a0-e49c-7564-3b3a-7d9576674b5b", "unit", "UNIT");
            DataObjectDecoratorAttributeBase[] dataObjectDecoratorAttributeBaseArr = attributeBaseArr;
            int num = 7;
            Type refType = typeof(SBS_CouplingEchoCorrection_1_GlobalDep);
            string[] dependencies = new string[]{
        "SU_DecimalPlacesLength_1",
        "SU_Length_1"};
            // num is 7 here because no NotVisibleAttribute precedes the dependency, so the label
            // and user level follow at 8 and 9.
            dataObjectDecoratorAttributeBaseArr[num] = new DependencyAttribute(refType, dependencies);
            attributeBaseArr[8] = new ConstantLabelAttribute("DeviceModelResources", "PresentFineZeroDistanceCorrection", "60550c1c-826c-cf42-6d47-405f49140d45", "Present fine zero distance correction", "no description available");
            attributeBaseArr[9] = new UserLevelValidityAttribute(3);
            return attributeBaseArr;
        }
        #endregion

        #region SBS_CapacityPhaseAngle_1

        /// <summary>
        /// Hidden, with eleven slots. It has a constant default of 0, a two-decimal format and a
        /// constant radian unit, and like the amplitude parameter it depends only on
        /// SB_MeasurementMode_1. The user level is 3.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SBS_CapacityPhaseAngle_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attributeBaseArr = new DataObjectDecoratorAttributeBase[11];
            attributeBaseArr[0] = new DeviceReadableWritableAttribute(true, false);
            attributeBaseArr[1] = new CommunicationConfigHARTAttribute(1824, true);
            attributeBaseArr[2] = new NotVisibleAttribute();
            attributeBaseArr[3] = new ConstantHelpLinkAttribute("");
            attributeBaseArr[4] = new ConstantFloatDefaultAttribute(0f);
            attributeBaseArr[5] = new ConstantEDDEditDisplayFormatAttribute("6.2f");
            attributeBaseArr[6] = new ConstantUnitAttribute("DeviceModelResources", "Radian_rad", "78652458-b170-6466-3558-80947b00242a", "rad", "UNIT");
            attributeBaseArr[7] = new ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001f);
            DataObjectDecoratorAttributeBase[] dataObjectDecoratorAttributeBaseArr = attributeBaseArr;
            int num = 8;
            Type refType = typeof(SBS_CapacityPhaseAngle_1_GlobalDep);
            string[] dependencies = new string[]{
        "SB_MeasurementMode_1"};
            dataObjectDecoratorAttributeBaseArr[num] = new DependencyAttribute(refType, dependencies);
            attributeBaseArr[9] = new ConstantLabelAttribute("DeviceModelResources", "CapacityPhaseAngle", "dcf3d26a-15e8-c0c2-b396-ced7cf8c6685", "Capacitance phase angle", "phase angle of the complex resistance from the capacity measurement");
            attributeBaseArr[10] = new UserLevelValidityAttribute(3);
            return attributeBaseArr;
        }
        #endregion

        #region SBS_CalculatedLevel_1

        /// <summary>
        /// Same ten-slot layout as SBS_CalculatedEop_1: not persistent, no label, and a dynamic
        /// unit depending on SU_Length_1. Only the HART number and the unit identifier differ.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SBS_CalculatedLevel_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attributeBaseArr = new DataObjectDecoratorAttributeBase[10];
            attributeBaseArr[0] = new NotPersistentAttribute();
            attributeBaseArr[1] = new DeviceReadableWritableAttribute(true, false);
            attributeBaseArr[2] = new CommunicationConfigHARTAttribute(1855, true);
            attributeBaseArr[3] = new ConstantHelpLinkAttribute("");
            attributeBaseArr[4] = new DynamicFloatDefaultAttribute(0f);
            attributeBaseArr[5] = new ConstantEDDEditDisplayFormatAttribute("6.2f");
            attributeBaseArr[6] = new ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001f);
            attributeBaseArr[7] = new DynamicUnitAttribute("DeviceModelResources", "_unit", "64216178-bc9f-7e18-371b-292b23462135", "unit", "UNIT");
            DataObjectDecoratorAttributeBase[] dataObjectDecoratorAttributeBaseArr = attributeBaseArr;
            int num = 8;
            Type refType = typeof(SBS_CalculatedLevel_1_GlobalDep);
            string[] dependencies = new string[]{
        "SU_Length_1"};
            dataObjectDecoratorAttributeBaseArr[num] = new DependencyAttribute(refType, dependencies);
            attributeBaseArr[9] = new UserLevelValidityAttribute(1);
            return attributeBaseArr;
        }
        #endregion

        #region SBS_DynPosWindowDownView_1

        /// <summary>
        /// A third parameter with the not-persistent, unlabelled layout of SBS_CalculatedEop_1. It
        /// differs only in its HART number and unit identifier.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SBS_DynPosWindowDownView_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attributeBaseArr = new DataObjectDecoratorAttributeBase[10];
            attributeBaseArr[0] = new NotPersistentAttribute();
            attributeBaseArr[1] = new DeviceReadableWritableAttribute(true, false);
            attributeBaseArr[2] = new CommunicationConfigHARTAttribute(1852, true);
            attributeBaseArr[3] = new ConstantHelpLinkAttribute("");
            attributeBaseArr[4] = new DynamicFloatDefaultAttribute(0f);
            attributeBaseArr[5] = new ConstantEDDEditDisplayFormatAttribute("6.2f");
            attributeBaseArr[6] = new ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001f);
            attributeBaseArr[7] = new DynamicUnitAttribute("DeviceModelResources", "_unit", "9367a36a-b28f-424d-8172-72a235144b60", "unit", "UNIT");
            DataObjectDecoratorAttributeBase[] dataObjectDecoratorAttributeBaseArr = attributeBaseArr;
            int num = 8;
            Type refType = typeof(SBS_DynPosWindowDownView_1_GlobalDep);
            string[] dependencies = new string[]{
        "SU_Length_1"};
            dataObjectDecoratorAttributeBaseArr[num] = new DependencyAttribute(refType, dependencies);
            attributeBaseArr[9] = new UserLevelValidityAttribute(1);
            return attributeBaseArr;
        }
        #endregion


        /// <summary>
        /// Nine slots describing an unsigned 16-bit value rather than a float. It has a constant
        /// default of 0, a help link to an HTML page, a label and a separate help text, and no unit
        /// or dependency.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] STD_LockingState_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attributeBaseArr = new DataObjectDecoratorAttributeBase[9];
            attributeBaseArr[0] = new DeviceReadableWritableAttribute(true, false);
            attributeBaseArr[1] = new CommunicationConfigHARTAttribute(95, true);
            attributeBaseArr[2] = new ConstantHelpLinkAttribute("STD_LockingState_1_1.html");
            attributeBaseArr[3] = new ConstantU16DefaultAttribute(0);
            // The bit-enumerated list names LockingStates_BIT_ENUM16 as its type. The
            // EDDBitEnumValidationRule in the next slot takes no extra argument, unlike the float
            // rules, which each pass 0.00001f.
            attributeBaseArr[4] = new ConstantEDDBitEnumeratedListAttribute(typeof(LockingStates_BIT_ENUM16));
            attributeBaseArr[5] = new ConstraintAttribute(typeof(EDDBitEnumValidationRule));
            attributeBaseArr[6] = new ConstantLabelAttribute("DeviceModelResources", "LockingStatus", "fbe4531c-8e6c-5969-716a-7c944f6a8a8f", "Locking status", "Gibt den Zustand des von den Benutzerrollen unabhängigen Schreibschutzes an.");
            attributeBaseArr[7] = new ConstantHelpAttribute("DeviceModelResources", "LockingStatus_TT", "ddbe7a8e-967c-7065-776d-7a79587c94ae", "Indicates the write protection with the highest priority that is currently active", "Gibt den Zustand des von den Benutzerrollen unabhängigen Schreibschutzes an.");
            attributeBaseArr[8] = new UserLevelValidityAttribute(1);
            return attributeBaseArr;
        }

        /// <summary>
        /// Nine slots describing a string of at most sixteen characters. It has a constant default
        /// text, a regular expression, a matching validation rule, a size attribute and a label.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] STD_ENPVersion_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attributeBaseArr = new DataObjectDecoratorAttributeBase[9];
            attributeBaseArr[0] = new DeviceReadableWritableAttribute(true, false);
            // This is the only call in the file to CommunicationConfigHARTAttribute that passes
            // just the number, without the second true argument.
            attributeBaseArr[1] = new CommunicationConfigHARTAttribute(86);
            attributeBaseArr[2] = new ConstantHelpLinkAttribute("STD_ENPVersion_1_1.html");
            // The default is 2.02.00 followed by nine spaces, which brings it to sixteen
            // characters. That is the upper bound allowed by the regular expression and the size
            // of sixteen below.
            attributeBaseArr[3] = new ConstantStringDefaultAttribute("2.02.00         ");
            // This allows zero to sixteen characters. Because the dot does not match a newline
            // character, a value containing a line break fails the StringRegexValidationMatchRule
            // in the next slot.
            attributeBaseArr[4] = new ConstantStringValidationRegexAttribute("^.{0,16}$");
            attributeBaseArr[5] = new ConstraintAttribute(typeof(StringRegexValidationMatchRule));
            // The size of 16 must stay in step with the {0,16} bound in the regular expression and
            // with the length of the default string.
            attributeBaseArr[6] = new EDDStringSizeAttribute(16);
            attributeBaseArr[7] = new ConstantLabelAttribute("DeviceModelResources", "ENPVersion", "713d5330-7d70-394a-655f-73a0760c2428", "ENP version", "no description available");
            attributeBaseArr[8] = new UserLevelValidityAttribute(1);
            return attributeBaseArr;
        }
    }
}
