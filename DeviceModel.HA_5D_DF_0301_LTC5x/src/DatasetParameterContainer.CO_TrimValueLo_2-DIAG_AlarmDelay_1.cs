namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    using global::CoDIA.Extension.Frameworks.DataObjects.Attributes;
    using global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes;
    using global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
    using global::CoDIA.Extension.Frameworks.DataObjects.Rules;
    using global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes;
    using global::CoDIA.Extension.Frameworks.DataObjects.Framework;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies;
    
    
    #region DatasetParameterContainer
    public partial class DatasetParameterContainer : global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectContainerBase
    {
        
        
        /// <summary>
        /// The dependency lists in the attribute methods refer to fields by plain strings matching
        /// field names, e.g. "CO_AdjustMode_2" in the CO_TrimValueLo_2 list. Renaming a field
        /// without updating those strings leaves the reference pointing at nothing. This field is
        /// named only by CO_TrimValueLo_2.
        /// </summary>
        public EDDEnumerated16DataObject CO_AdjustMode_2;
        
        /// <summary>
        /// Named by string only in the CO_TrimValueLo_2 dependency list.
        /// </summary>
        public EDDEnumerated16DataObject CO_SimulationMode_2;
        
        /// <summary>
        /// Named by string only in the CO_FailsafeMode_2 dependency list.
        /// </summary>
        public EDDEnumerated16DataObject CO_OperatingMode_2;
        
        /// <summary>
        /// Named by string in the DIAG_Hysteresis_1 dependency list.
        /// </summary>
        public EDDEnumerated16DataObject DIAG_CheckMode_1;
        
        
        /// <summary>
        /// Named by string in four dependency lists: DIAG_CheckMode_1,
        /// DIAG_ExtDiagAlarmEventClass_1, DIAG_Hysteresis_1 and DIAG_AlarmDelay_1. A rename must
        /// update all four.
        /// </summary>
        public EDDEnumerated16DataObject DIAG_InputSelectorAnalogInput_1;
        
        
        /// <summary>
        /// Named by string only in the DIAG_InputSelectorDigitalInput_1 dependency list.
        /// </summary>
        public EDDU8DataObject DIAG_PresentInstance_1;
        
        
        
        /// <summary>
        /// Each attribute list below is the full decorator set for one parameter. CO_TrimValueLo_2
        /// is the only entry here that is both NotPersistent and without a
        /// DatasetAffinityAttribute. It is also NotVisible. Its default of 4 is the midpoint of the
        /// 3 to 5 range. With "6.2f" (width 6, two decimals) it displays as "  4.00".
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] CO_TrimValueLo_2_Attrs()
        {
            // A new array and new attribute instances are built on every call, so a caller never
            // gets back an array another caller already holds.
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NotPersistentAttribute(),
                    new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(((short)(187)), ((byte)(1))),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.NotVisibleAttribute(),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute(""),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantFloatDefaultAttribute(4f),
                    new global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.ConstantRangeAttribute(3f, 5f),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute("6.2f"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantUnitAttribute("DeviceModelResources", "mA_mA", "374f5d37-3f33-0704-f8f6-113403fb2b28", "mA", "UNIT"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule), 1E-05f),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(CO_TrimValueLo_2_GlobalDep), "$.Parameters.CurrentOutput_ActInstance", "CO_AdjustMode_2", "CO_SimulationMode_2", "STD_LockingState_1"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "TrimValueLow", "713e433a-bc7e-7d56-7158-7b9056777829", "Trim value low", "Lower trim value for adjustment (around 4mA)"),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(3)    };
        }
        
        /// <summary>
        /// Default 1 lies inside the -2 to 2 range; with "6.3f" it shows as " 1.000". Shares
        /// dataset affinity 1 with CO_CorrOffset_2, and both use UserLevelAttribute(1, 3).
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] CO_CorrGain_2_Attrs()
        {
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                    new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(((short)(189)), ((byte)(1))),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute(""),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantFloatDefaultAttribute(1f),
                    new global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.ConstantRangeAttribute(-2f, 2f),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute("6.3f"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule), 1E-05f),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(CO_CorrGain_2_GlobalDep), "$.Parameters.CurrentOutput_ActInstance", "STD_LockingState_1"),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DatasetAffinityAttribute(1, _String_UpDownloadDatasetParameter),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(1, 3)    };
        }
        
        /// <summary>
        /// CO_MeasuredValue_2 is the only entry with DeviceReadableWritableAttribute(true, false)
        /// and a third HART argument (true). It is also the only float here with neither a default
        /// nor a range attribute, so FloatMinMaxRule has no range declared beside it. Its label
        /// uses UserLevelValidityAttribute instead of UserLevelAttribute.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] CO_MeasuredValue_2_Attrs()
        {
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.DeviceReadableWritableAttribute(true, false),
                    new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(((short)(181)), ((byte)(1)), true),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("CO_MeasuredValue_2_1.html"),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute("6.2f"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantUnitAttribute("DeviceModelResources", "mA_mA", "6a4f2255-a567-fe0a-1808-0a23f311283e", "mA", "UNIT"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule), 1E-05f),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(CO_MeasuredValue_2_GlobalDep), "$.Parameters.CurrentOutput_ActInstance"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "MeasuredCurrentX_2", "f9d6b18c-02ba-9a59-8980-89895d3c8b98", "Measured current 2", "Effective current measured at outupt of IO module (including adjustment)"),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1)    };
        }
        
        /// <summary>
        /// Default 0 equals the lower range bound, so the default already sits on the edge
        /// FloatMinMaxRule checks. The largest value, 999.9, prints as "999.9" under "6.1f" and
        /// fits the width of 6.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] CO_TauDamping_2_Attrs()
        {
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                    new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(((short)(176)), ((byte)(1))),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("CO_TauDamping_2_1.html"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantFloatDefaultAttribute(0f),
                    new global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.ConstantRangeAttribute(0f, 999.9f),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute("6.1f"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantUnitAttribute("DeviceModelResources", "Second_s", "6463eff5-3f22-13da-0403-15280c171bfa", "s", "UNIT"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule), 1E-05f),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(CO_TauDamping_2_GlobalDep), "$.Parameters.CurrentOutput_ActInstance", "STD_LockingState_1"),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DatasetAffinityAttribute(7, _String_UpDownloadDatasetParameter),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "DampingOutputX", "446b2847-b785-687a-4e46-87a36e869071", "Damping output", "Time constant [sec] for damping input value"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpAttribute("DeviceModelResources", "DampingOutput_TT", "b8345163-af8b-8142-5378-899874827d4b", "Set reaction time for output signal to fluctuations in the measured value", "Time constant [sec] for damping input value"),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(1, 2)    };
        }
        
        /// <summary>
        /// Unlike CO_CorrGain_2 this entry declares no default attribute, only the -5 to 5 range.
        /// The unit key "mA_mA" recurs across entries, but each ConstantUnitAttribute carries its
        /// own GUID, so a copied line must keep its own GUID.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] CO_CorrOffset_2_Attrs()
        {
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                    new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(((short)(190)), ((byte)(1))),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute(""),
                    new global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.ConstantRangeAttribute(-5f, 5f),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute("6.3f"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantUnitAttribute("DeviceModelResources", "mA_mA", "645d31f5-2e30-1009-f1fb-0b3203241bfa", "mA", "UNIT"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule), 1E-05f),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(CO_CorrOffset_2_GlobalDep), "$.Parameters.CurrentOutput_ActInstance", "STD_LockingState_1"),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DatasetAffinityAttribute(1, _String_UpDownloadDatasetParameter),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(1, 3)    };
        }
        
        /// <summary>
        /// The enumeration default is given as a raw ushort, so it must stay a member of
        /// CurrentFailSafeMode_ENUM16_WithLegend for EDDEnumValidationRule to accept it. The
        /// dependency adds CO_OperatingMode_2 to the instance path and locking state.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] CO_FailsafeMode_2_Attrs()
        {
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                    new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(((short)(177)), ((byte)(1))),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.NotVisibleAttribute(),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("CO_FailsafeMode_2_1.html"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU16DefaultAttribute(((ushort)(32962))),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEnumeratedListAttribute(typeof(CurrentFailSafeMode_ENUM16_WithLegend)),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies.EDDEnumValidationRule)),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(CO_FailsafeMode_2_GlobalDep), "$.Parameters.CurrentOutput_ActInstance", "CO_OperatingMode_2", "STD_LockingState_1"),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DatasetAffinityAttribute(7, _String_UpDownloadDatasetParameter),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "34_FailureMode", "dbd01645-7d3b-5e46-7072-729a6c55718d", "Failure mode (34)", "Failsafe mode (min, max, actual, hold, custom value)"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpAttribute("DeviceModelResources", "FailureModeCurrentOutput_TT", "d694b4aa-07da-e8ec-f8d1-ccf296cf669f", "Select alarm condition for current output value", "Failsafe mode (min, max, actual, hold, custom value)"),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(1, 2)    };
        }
        
        /// <summary>
        /// Same pairing as the other enumerations: a raw ushort default that has to remain in
        /// CheckModeSelection_ENUM16_WithLegend. The dependency list starts with
        /// DIAG_InputSelectorAnalogInput_1, not the "$.Parameters.CurrentOutput_ActInstance" path
        /// the CO_ entries use.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] DIAG_CheckMode_1_Attrs()
        {
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                    new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(((short)(1896))),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.NotVisibleAttribute(),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("DIAG_CheckMode_1_1.html"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU16DefaultAttribute(((ushort)(32984))),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEnumeratedListAttribute(typeof(CheckModeSelection_ENUM16_WithLegend)),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies.EDDEnumValidationRule)),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(DIAG_CheckMode_1_GlobalDep), "DIAG_InputSelectorAnalogInput_1", "STD_LockingState_1"),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "69_CheckModeX_1", "d06e4416-6567-4042-705e-737751767e77", "Check mode 1 (69)", "Check Mode Selection"),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(1, 2)    };
        }

        /// <summary>
        /// The ushort default has to remain a member of EventClass_ENUM16. This enumeration type
        /// carries no _WithLegend suffix, unlike the other constant lists here. The dependency
        /// names both the analog and the digital input selectors.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] DIAG_ExtDiagAlarmEventClass_1_Attrs()
        {
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                    new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(((short)(1909))),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.NotVisibleAttribute(),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("DIAG_ExtDiagAlarmEventClass_1_1.html"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU16DefaultAttribute(((ushort)(33297))),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEnumeratedListAttribute(typeof(EventClass_ENUM16)),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies.EDDEnumValidationRule)),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(DIAG_ExtDiagAlarmEventClass_1_GlobalDep), "DIAG_InputSelectorAnalogInput_1", "DIAG_InputSelectorDigitalInput_1", "STD_LockingState_1"),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "AssignEventBehaviourX_1", "1e613b01-623b-e1c6-c3e4-beddced188fb", "Assign event behaviour 1", "Select the category of Extended Diagnostic event"),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(1, 2)    };
        }
        
        /// <summary>
        /// DIAG_InputSelectorDigitalInput_1 uses DynamicEDDEnumeratedListAttribute, while every
        /// other enumeration here uses ConstantEDDEnumeratedListAttribute. It is also the only DIAG
        /// entry without NotVisibleAttribute. Its dependency names DIAG_PresentInstance_1, and this
        /// entry is the only one here that does.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] DIAG_InputSelectorDigitalInput_1_Attrs()
        {
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                    new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(((short)(1899))),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("DIAG_InputSelectorDigitalInput_1_1.html"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU16DefaultAttribute(((ushort)(32989))),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDEnumeratedListAttribute(typeof(DigitalInSelection_ENUM16)),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies.EDDEnumValidationRule)),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(DIAG_InputSelectorDigitalInput_1_GlobalDep), "DIAG_PresentInstance_1", "STD_LockingState_1"),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "75_LinkADXto_1", "06b1b389-a5d0-b0b2-f3d2-c7c0aeec06f2", "Link AD1 to (75)", "Digital Input Selector"),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(2)    };
        }
        
        /// <summary>
        /// DIAG_Hysteresis_1 is the only entry whose default, range and unit are all Dynamic*
        /// attributes rather than Constant*. Its dependency on DIAG_Unit_1, DIAG_CheckMode_1 and
        /// DIAG_InputSelectorAnalogInput_1 is the input for those values. The ±1E10 range is far
        /// wider than "6.5f". A printf width is a minimum, so a value such as 12345.5 shows as
        /// "12345.50000", longer than six characters.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] DIAG_Hysteresis_1_Attrs()
        {
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                    new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(((short)(1897))),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.NotVisibleAttribute(),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("DIAG_Hysteresis_1_1.html"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicFloatDefaultAttribute(0f),
                    new global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.DynamicRangeAttribute(-10000000000f, 10000000000f),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute("6.5f"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule), 1E-05f),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicUnitAttribute("DeviceModelResources", "_unit", "6e693a2a-7f46-301c-36fe-181ece0f3137", "unit", "UNIT"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(DIAG_Hysteresis_1_GlobalDep), "DIAG_CheckMode_1", "DIAG_InputSelectorAnalogInput_1", "DIAG_Unit_1"),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "70_HysteresisX_1", "f8c37570-6338-5c27-957c-8d89796d9b8c", "Hysteresis 1 (70)", "Hysteresis Value required for monitoring"),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(1, 2)    };
        }
        
        /// <summary>
        /// Default 10 lies in the 0 to 3600 range; with "6.0f" the upper bound prints as "  3600".
        /// Like DIAG_ExtDiagAlarmEventClass_1, it depends on both input selectors and the locking
        /// state. It shares dataset affinity 3 with every DIAG entry in this file.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] DIAG_AlarmDelay_1_Attrs()
        {
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                    new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(((short)(1892))),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.NotVisibleAttribute(),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("DIAG_AlarmDelay_1_1.html"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantFloatDefaultAttribute(10f),
                    new global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.ConstantRangeAttribute(0f, 3600f),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute("6.0f"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantUnitAttribute("DeviceModelResources", "Second_s", "6422494b-3220-de03-0408-1203031c1d42", "s", "UNIT"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule), 1E-05f),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(DIAG_AlarmDelay_1_GlobalDep), "DIAG_InputSelectorAnalogInput_1", "DIAG_InputSelectorDigitalInput_1", "STD_LockingState_1"),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "60_AlarmDelayX_1", "05c37570-6238-5c19-7b58-89991d6d8d7c", "Alarm delay 1 (60)", "Alarm Delay in seconds"),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(1, 2)    };
        }
    }
    #endregion
}
