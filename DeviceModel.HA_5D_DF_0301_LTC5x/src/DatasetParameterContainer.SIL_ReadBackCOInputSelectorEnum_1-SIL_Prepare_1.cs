/*
 * Builds the array of decorator attributes for each of a set of SIL-related device parameters.
 * Each array carries the parameter's HART communication number, default, value list or string
 * limit, validation rule, dependencies, label and user level. Every method is private and static,
 * takes no input, shares no state and returns a newly built array on each call. Parameters refer
 * to one another only through string names in the dependency and refresh lists. The compiler does
 * not check those strings, so renaming a parameter means finding and editing each string by hand.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x {
    using global::CoDIA.Extension;
    using global::CoDIA.Extension.Frameworks.DataObjects.Framework;
    using global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes;
    using global::CoDIA.Extension.Frameworks.DataObjects.Attributes;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
    using global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies;
    using global::CoDIA.Extension.Frameworks.DataObjects.Constraints;

    public partial class DatasetParameterContainer : DataObjectContainerBase {
        /// <summary>
        /// Describes the hidden read-back of CO_InputSelector, one of the entries
        /// SIL_Commissioning_1 asks to refresh.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SIL_ReadBackCOInputSelectorEnum_1_Attrs() {
            // The length is set by hand to the number of slots filled below. Adding an attribute
            // without raising it throws IndexOutOfRangeException, and a slot left unfilled stays
            // null in the returned array.
            DataObjectDecoratorAttributeBase[] _a = new DataObjectDecoratorAttributeBase[10];
            // The (true, false) pair appears on every read-back entry here and on SIL_Prepare_1,
            // while the confirm and commissioning entries leave this attribute out.
            _a[0] = new DeviceReadableWritableAttribute(true, false);
            _a[1] = new CommunicationConfigHARTAttribute(1927);
            _a[2] = new NotVisibleAttribute();
            _a[3] = new ConstantHelpLinkAttribute("SIL_ReadBackCOInputSelectorEnum_1_1.html");
            _a[4] = new ConstantU16DefaultAttribute(72);
            // Uses the dynamic list attribute, as SIL_Commissioning_1 and
            // SIL_ReadBackSBBinTypeEnum_1 do; every other enum entry here uses the constant one.
            _a[5] = new DynamicEDDEnumeratedListAttribute(typeof(SILCurrentInputSelector_ENUM16));
            _a[6] = new ConstraintAttribute(typeof(EDDEnumValidationRule));
            // The only listed dependency is SB_MeasurementMode_1, whose read-back is described by
            // the next method.
            _a[7] = new DependencyAttribute(typeof(SIL_ReadBackCOInputSelectorEnum_1_GlobalDep), "SB_MeasurementMode_1");
            // The arguments are a resource set name, a resource key, an identifier and two English
            // texts: the label and its description.
            _a[8] = new ConstantLabelAttribute("DeviceModelResources", "AssignCurrentOutputX", "3d290b29-5d5c-3d2a-d0cb-9e05dcc5cbec", "Assign current output", "Read back the string representation of the parameter CO_InputSelector");
            // Read-back entries and SIL_Prepare_1 use UserLevelValidityAttribute, whereas confirm
            // and commissioning entries use UserLevelAttribute. The level is chosen by casting an
            // integer, so renumbering UserLevel would change which level applies here.
            _a[9] = new UserLevelValidityAttribute((UserLevel)(1));
            return _a;
        }

        /// <summary>
        /// Unlike the other read-back entries, this one has no NotVisibleAttribute and no
        /// dependency, so it has eight slots instead of ten.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SIL_ReadBackSBMeasurementModeEnum_1_Attrs() {
            DataObjectDecoratorAttributeBase[] _a = new DataObjectDecoratorAttributeBase[8];
            _a[0] = new DeviceReadableWritableAttribute(true, false);
            _a[1] = new CommunicationConfigHARTAttribute(1922);
            _a[2] = new ConstantHelpLinkAttribute("SIL_ReadBackSBMeasurementModeEnum_1_1.html");
            _a[3] = new ConstantU16DefaultAttribute(72);
            _a[4] = new ConstantEDDEnumeratedListAttribute(typeof(SILMeasurementMode_ENUM16));
            _a[5] = new ConstraintAttribute(typeof(EDDEnumValidationRule));
            _a[6] = new ConstantLabelAttribute("DeviceModelResources", "OperatingMode", "3d4b28b2-ddf1-a4d9-ceda-bce1d0e0d48e", "Operating mode", "Read back the string representation of the parameter SB_MeasurementMode");
            _a[7] = new UserLevelValidityAttribute((UserLevel)(1));
            return _a;
        }

        /// <summary>
        /// The only entry with NotPrintableAttribute and DatasetAffinityAttribute, and the only one
        /// without a label. It depends on STD_LockingState_1 and is itself a dependency of
        /// SIL_Commissioning_1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SIL_SilParameterChanged_1_Attrs() {
            DataObjectDecoratorAttributeBase[] _a = new DataObjectDecoratorAttributeBase[9];
            _a[0] = new NotPrintableAttribute();
            _a[1] = new CommunicationConfigHARTAttribute(1886);
            _a[2] = new ConstantHelpLinkAttribute("");
            _a[3] = new ConstantU16DefaultAttribute(32979);
            _a[4] = new ConstantEDDEnumeratedListAttribute(typeof(NoYes_ENUM16));
            _a[5] = new ConstraintAttribute(typeof(EDDEnumValidationRule));
            _a[6] = new DependencyAttribute(typeof(SIL_SilParameterChanged_1_GlobalDep), "STD_LockingState_1");
            // The affinity type is picked by casting an integer, so the meaning of this slot rests
            // on the numbering of DatasetAffinityType.
            _a[7] = new DatasetAffinityAttribute((DatasetAffinityType)(3), _String_UpDownloadDatasetParameter);
            // No other entry in this file uses this user level value.
            _a[8] = new UserLevelAttribute((UserLevel)(4));
            return _a;
        }

        /// <summary>
        /// Pairs by description with SIL_ReadBackLEFull_1, the read-back whose value this entry
        /// confirms. It has no readable/writable attribute, unlike the read-back entries.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SIL_ConfirmLEFull_1_Attrs() {
            DataObjectDecoratorAttributeBase[] _a = new DataObjectDecoratorAttributeBase[8];
            _a[0] = new CommunicationConfigHARTAttribute(1866);
            _a[1] = new ConstantHelpLinkAttribute("");
            _a[2] = new ConstantU16DefaultAttribute(32979);
            _a[3] = new ConstantEDDEnumeratedListAttribute(typeof(NoYes_ENUM16));
            _a[4] = new ConstraintAttribute(typeof(EDDEnumValidationRule));
            // STD_LockingState_1 appears in the dependency list of every confirm entry,
            // SIL_SilParameterChanged_1 and SIL_Commissioning_1.
            _a[5] = new DependencyAttribute(typeof(SIL_ConfirmLEFull_1_GlobalDep), "STD_LockingState_1");
            // The key SILConfirmation is reused by several confirm entries, each with its own
            // identifier and description, so they share one label text.
            _a[6] = new ConstantLabelAttribute("DeviceModelResources", "SILConfirmation", "e8ecc9ae-d67f-344f-5d3f-7d9f68586c6d", "SIL confirmation", "Confirm the value of LE_Full which was read back");
            _a[7] = new UserLevelAttribute((UserLevel)(1));
            return _a;
        }

        /// <summary>
        /// The entry with the widest links in this file: it depends on eight parameters and names a
        /// further set to refresh.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SIL_Commissioning_1_Attrs() {
            DataObjectDecoratorAttributeBase[] _a = new DataObjectDecoratorAttributeBase[9];
            _a[0] = new CommunicationConfigHARTAttribute(1859);
            _a[1] = new ConstantHelpLinkAttribute("SIL_Commissioning_1_1.html");
            _a[2] = new ConstantU16DefaultAttribute(32989);
            _a[3] = new DynamicEDDEnumeratedListAttribute(typeof(CommissioningMode_ENUM16));
            _a[4] = new ConstraintAttribute(typeof(EDDEnumValidationRule));
            // The eight names mix SB_, CO_, SIL_ and STD_ parameters; each must match an existing
            // parameter name exactly.
            _a[5] = new DependencyAttribute(typeof(SIL_Commissioning_1_GlobalDep), "SB_ApplicationParameterChanged_1", "CO_FailsafeMode_1", "CO_InputSelector_1", "SB_MeasurementMode_1", "CO_OperatingMode_1", "CO_PowerOnMode_1", "SIL_SilParameterChanged_1", "STD_LockingState_1");
            // Lists 21 parameter names after the number argument, among them SIL_Prepare_1,
            // SIL_ConfirmFunctionTest_1 and the read-back entries SIL_ReadBackLEFull_1,
            // SIL_ReadBackSBMeasurementModeEnum_1, SIL_ReadBackSBBinTypeEnum_1 and
            // SIL_ReadBackCOInputSelectorEnum_1 from this file.
            _a[6] = new RefreshParametersAttribute(5000, "SIL_ConfirmFunctionTest_1", "SIL_Prepare_1", "SIL_ReadBackLEEmpty_1", "SIL_ReadBackLEFull_1", "SIL_ReadBackSBHighBlockDistance_1", "SIL_ReadBackSBMeasurementModeEnum_1", "SIL_ReadBackSBMediumTypeEnum_1", "SIL_ReadBackSBPresentProbeLengthDrag_1", "SIL_ReadBackSBTankFullnessPropEnum_1", "SIL_ReadBackSBTubeDiameter_1", "SIL_ReadBackSBUpperMedFixDCRngEnum_1", "SIL_ReadBackSBUpperMediumFixDC_1", "SB_SimulationDistanceOn_1", "SIL_SimulationOK_1", "SIL_WrongSafetyCode_1", "SIL_ReadBackSBProcessPropertyEnum_1", "SIL_ReadBackSBSpecProcConditionEnum_1", "SIL_CharacterTestString_1", "SIL_ReadBackSBBinTypeEnum_1", "SIL_ReadBackCOInputSelectorEnum_1", "SIL_ReadBackSBTankTypeEnum_1");
            _a[7] = new ConstantLabelAttribute("DeviceModelResources", "Commissioning", "e4e8c23f-687f-2475-7d70-77a57b759396", "Commissioning", "Commissioning of SIL in the different modes");
            // Passes two user levels, as SIL_ConfirmFunctionTest_1 does; every other
            // UserLevelAttribute here passes one.
            _a[8] = new UserLevelAttribute((UserLevel)(1), (UserLevel)(2));
            return _a;
        }

        /// <summary>
        /// Built like the other confirm entries: same default, the NoYes_ENUM16 list, the enum rule
        /// and a dependency on STD_LockingState_1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SIL_ConfirmCharacterTest_1_Attrs() {
            DataObjectDecoratorAttributeBase[] _a = new DataObjectDecoratorAttributeBase[8];
            _a[0] = new CommunicationConfigHARTAttribute(1861);
            _a[1] = new ConstantHelpLinkAttribute("");
            _a[2] = new ConstantU16DefaultAttribute(32979);
            _a[3] = new ConstantEDDEnumeratedListAttribute(typeof(NoYes_ENUM16));
            _a[4] = new ConstraintAttribute(typeof(EDDEnumValidationRule));
            _a[5] = new DependencyAttribute(typeof(SIL_ConfirmCharacterTest_1_GlobalDep), "STD_LockingState_1");
            _a[6] = new ConstantLabelAttribute("DeviceModelResources", "ConfirmCharacterTest", "5fd6c9c1-dffa-96dd-e5d3-e1c7d37df1fc", "Confirm Character Test", "no description available");
            _a[7] = new UserLevelAttribute((UserLevel)(1));
            return _a;
        }

        /// <summary>
        /// Appears in the refresh list of SIL_Commissioning_1, so its value is asked for again
        /// along with that entry.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SIL_ConfirmFunctionTest_1_Attrs() {
            DataObjectDecoratorAttributeBase[] _a = new DataObjectDecoratorAttributeBase[8];
            _a[0] = new CommunicationConfigHARTAttribute(1860);
            _a[1] = new ConstantHelpLinkAttribute("SIL_ConfirmFunctionTest_1_1.html");
            _a[2] = new ConstantU16DefaultAttribute(32979);
            _a[3] = new ConstantEDDEnumeratedListAttribute(typeof(NoYes_ENUM16));
            _a[4] = new ConstraintAttribute(typeof(EDDEnumValidationRule));
            _a[5] = new DependencyAttribute(typeof(SIL_ConfirmFunctionTest_1_GlobalDep), "STD_LockingState_1");
            _a[6] = new ConstantLabelAttribute("DeviceModelResources", "ConfirmFunctionTest", "def2ca95-1be2-a9ed-eeca-ade4aacb0d8e", "Confirm function test", "no description available");
            // Matches the two-level set on SIL_Commissioning_1.
            _a[7] = new UserLevelAttribute((UserLevel)(1), (UserLevel)(2));
            return _a;
        }

        /// <summary>
        /// Hidden confirm entry that, unlike most confirm entries, also depends on
        /// SB_MeasurementMode_1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SIL_ConfirmSBUpperMediumFixDC_1_Attrs() {
            DataObjectDecoratorAttributeBase[] _a = new DataObjectDecoratorAttributeBase[9];
            _a[0] = new CommunicationConfigHARTAttribute(1880);
            _a[1] = new NotVisibleAttribute();
            _a[2] = new ConstantHelpLinkAttribute("");
            _a[3] = new ConstantU16DefaultAttribute(32979);
            _a[4] = new ConstantEDDEnumeratedListAttribute(typeof(NoYes_ENUM16));
            _a[5] = new ConstraintAttribute(typeof(EDDEnumValidationRule));
            // Lists two dependencies, the same two as SIL_ConfirmSBUpperMediumFixDCRange_1.
            _a[6] = new DependencyAttribute(typeof(SIL_ConfirmSBUpperMediumFixDC_1_GlobalDep), "SB_MeasurementMode_1", "STD_LockingState_1");
            _a[7] = new ConstantLabelAttribute("DeviceModelResources", "SILConfirmation", "22dbac9b-d0c8-b4dd-ecd2-c608dbaea3dd", "SIL confirmation", "Confirm the value of SB_UpperMediumFixDC which was read back");
            _a[8] = new UserLevelAttribute((UserLevel)(1));
            return _a;
        }

        /// <summary>
        /// Hidden confirm entry with three dependencies: antenna/probe type, locking state and tank
        /// type.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SIL_ConfirmSBTubeDiameter_1_Attrs() {
            DataObjectDecoratorAttributeBase[] _a = new DataObjectDecoratorAttributeBase[9];
            _a[0] = new CommunicationConfigHARTAttribute(1878);
            _a[1] = new NotVisibleAttribute();
            _a[2] = new ConstantHelpLinkAttribute("");
            _a[3] = new ConstantU16DefaultAttribute(32979);
            _a[4] = new ConstantEDDEnumeratedListAttribute(typeof(NoYes_ENUM16));
            _a[5] = new ConstraintAttribute(typeof(EDDEnumValidationRule));
            _a[6] = new DependencyAttribute(typeof(SIL_ConfirmSBTubeDiameter_1_GlobalDep), "SB_AntennaProbeType_1", "STD_LockingState_1", "SB_TankType_1");
            _a[7] = new ConstantLabelAttribute("DeviceModelResources", "SILConfirmation", "d3b1c892-07ea-c0d8-e6d5-e900a1554a57", "SIL confirmation", "Confirm the value of SB_TubeDiameter which was read back");
            _a[8] = new UserLevelAttribute((UserLevel)(1));
            return _a;
        }

        /// <summary>
        /// The only string-valued entry in this file; the others carry U16 defaults and enumerated
        /// lists.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SIL_ReadBackLEFull_1_Attrs() {
            DataObjectDecoratorAttributeBase[] _a = new DataObjectDecoratorAttributeBase[9];
            _a[0] = new DeviceReadableWritableAttribute(true, false);
            _a[1] = new CommunicationConfigHARTAttribute(1865);
            _a[2] = new ConstantHelpLinkAttribute("SIL_ReadBackLEFull_1_1.html");
            // The default is two spaces. At two characters it passes the regex below, so the
            // default itself is valid.
            _a[3] = new ConstantStringDefaultAttribute("  ");
            // Accepts 0 to 20 characters; "." matches any character except a newline. For example,
            // a 21-character text fails and an empty text passes.
            _a[4] = new ConstantStringValidationRegexAttribute("^.{0,20}$");
            // Applies the regex above through a match rule, as the enum entries apply
            // EDDEnumValidationRule.
            _a[5] = new ConstraintAttribute(typeof(StringRegexValidationMatchRule));
            // The size of 20 equals the regex's upper bound, so the two limits must change
            // together.
            _a[6] = new EDDStringSizeAttribute(20);
            _a[7] = new ConstantLabelAttribute("DeviceModelResources", "FullCalibration", "cae2d4b5-06bf-4f42-7966-5363597a6a61", "Full calibration", "Read back the string representation of the parameter LE_Full");
            _a[8] = new UserLevelValidityAttribute((UserLevel)(1));
            return _a;
        }

        /// <summary>
        /// Confirms the range form of SB_UpperMediumFixDC and is built like
        /// SIL_ConfirmSBUpperMediumFixDC_1, differing in HART number, identifier and description.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SIL_ConfirmSBUpperMediumFixDCRange_1_Attrs() {
            DataObjectDecoratorAttributeBase[] _a = new DataObjectDecoratorAttributeBase[9];
            _a[0] = new CommunicationConfigHARTAttribute(1882);
            _a[1] = new NotVisibleAttribute();
            _a[2] = new ConstantHelpLinkAttribute("");
            _a[3] = new ConstantU16DefaultAttribute(32979);
            _a[4] = new ConstantEDDEnumeratedListAttribute(typeof(NoYes_ENUM16));
            _a[5] = new ConstraintAttribute(typeof(EDDEnumValidationRule));
            _a[6] = new DependencyAttribute(typeof(SIL_ConfirmSBUpperMediumFixDCRange_1_GlobalDep), "SB_MeasurementMode_1", "STD_LockingState_1");
            _a[7] = new ConstantLabelAttribute("DeviceModelResources", "SILConfirmation", "514c3521-5325-a4c2-cfb5-970ae8a0a3d3", "SIL confirmation", "Confirm the value of SB_UpperMediumFixDCRange which was read back");
            _a[8] = new UserLevelAttribute((UserLevel)(1));
            return _a;
        }

        /// <summary>
        /// Its default differs from the other read-back enums, so it has to be a value of
        /// SILBinType_ENUM16 rather than the one used above.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SIL_ReadBackSBBinTypeEnum_1_Attrs() {
            DataObjectDecoratorAttributeBase[] _a = new DataObjectDecoratorAttributeBase[10];
            _a[0] = new DeviceReadableWritableAttribute(true, false);
            _a[1] = new CommunicationConfigHARTAttribute(1988);
            _a[2] = new NotVisibleAttribute();
            _a[3] = new ConstantHelpLinkAttribute("SIL_ReadBackSBBinTypeEnum_1_1.html");
            _a[4] = new ConstantU16DefaultAttribute(1512);
            _a[5] = new DynamicEDDEnumeratedListAttribute(typeof(SILBinType_ENUM16));
            _a[6] = new ConstraintAttribute(typeof(EDDEnumValidationRule));
            // Depends on three SB_ parameters, so it may change when any of them does.
            _a[7] = new DependencyAttribute(typeof(SIL_ReadBackSBBinTypeEnum_1_GlobalDep), "SB_AntennaProbeType_1", "SB_MeasurementMode_1", "SB_MediumType_1");
            _a[8] = new ConstantLabelAttribute("DeviceModelResources", "BinType", "c2c9dba4-1690-5541-726f-547f296d4a65", "Bin type", "Read back the enum mapping of the parameter SB_BinType");
            _a[9] = new UserLevelValidityAttribute((UserLevel)(1));
            return _a;
        }

        /// <summary>
        /// The only entry in this file whose attributes include neither a dependency nor a
        /// NotVisibleAttribute. SIL_Commissioning_1 names it in its refresh list.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SIL_Prepare_1_Attrs() {
            DataObjectDecoratorAttributeBase[] _a = new DataObjectDecoratorAttributeBase[8];
            _a[0] = new DeviceReadableWritableAttribute(true, false);
            _a[1] = new CommunicationConfigHARTAttribute(1883);
            _a[2] = new ConstantHelpLinkAttribute("SIL_Prepare_1_1.html");
            _a[3] = new ConstantU16DefaultAttribute(273);
            // Takes its values from PrepareSIL_ENUM16, a list used by no other entry here.
            _a[4] = new ConstantEDDEnumeratedListAttribute(typeof(PrepareSIL_ENUM16));
            _a[5] = new ConstraintAttribute(typeof(EDDEnumValidationRule));
            _a[6] = new ConstantLabelAttribute("DeviceModelResources", "SILWHGPreparation", "d3554037-7f67-3e7b-6d76-67a35b764f88", "SIL/WHG preparation", "no description available");
            _a[7] = new UserLevelValidityAttribute((UserLevel)(1));
            return _a;
        }
    }
}
