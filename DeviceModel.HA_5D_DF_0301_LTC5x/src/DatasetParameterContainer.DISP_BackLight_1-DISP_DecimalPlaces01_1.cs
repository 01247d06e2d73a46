/*
 * Describes the display parameters of a device model as attribute arrays, and declares data object
 * fields for several display and module values. Each private static method creates a new
 * fixed-size array of decorator attributes for one parameter, fills it slot by slot and returns
 * it. The attributes give the parameter's HART communication number, visibility, help link,
 * default, allowed values, validation rule, dependency rule with the parameter names it reads,
 * dataset affinity, label, help text and user level. The dependency and refresh attributes refer
 * to other parameters only by name strings, some of which match fields declared here.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    using global::CoDIA.Extension.Frameworks.DataObjects.Attributes;
    using global::CoDIA.Extension.Frameworks.DataObjects.Framework;
    using global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes;
    using global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
    using global::CoDIA.Extension.Frameworks.DataObjects.Rules;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies;
    using global::CoDIA.Extension.Frameworks.DataObjects;
    using global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes;
    using global::CoDIA.Extension.Frameworks;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
    
    
    public partial class DatasetParameterContainer : DataObjectContainerBase
    {

        /// <summary>
        /// Gets or sets the DISP_IsRestoreAvailable_1 data object.
        /// </summary>
        public EDDU8DataObject DISP_IsRestoreAvailable_1;

        /// <summary>
        /// Gets or sets the DISP_LockingState_1 data object.
        /// </summary>
        public EDDEnumerated16DataObject DISP_LockingState_1;

        /// <summary>
        /// Gets or sets the DISP_IsCloneAvailable_1 data object.
        /// </summary>
        public EDDU8DataObject DISP_IsCloneAvailable_1;

        /// <summary>
        /// Gets or sets the DISP_StateOfCompDisplayAndDevice_1 data object.
        /// </summary>
        public EDDEnumerated16DataObject DISP_StateOfCompDisplayAndDevice_1;

        /// <summary>
        /// Gets or sets the DISP_BackupAction_1 data object.
        /// </summary>
        public EDDEnumerated16DataObject DISP_BackupAction_1;

        /// <summary>
        /// Gets or sets the DISP_UserLevel_1 data object.
        /// </summary>
        public EDDEnumerated16DataObject DISP_UserLevel_1;

        /// <summary>
        /// Gets or sets the DISP_DeviceDateTimestamp_1 data object.
        /// </summary>
        public EDDStringASCIIDataObject DISP_DeviceDateTimestamp_1;

        /// <summary>
        /// Gets or sets the MDI_ModuleAvailable_4 data object.
        /// Module 4 availability. Four rule classes read it.
        /// </summary>
        public EDDU8DataObject MDI_ModuleAvailable_4;

        /// <summary>
        /// Gets or sets the MDI_ModuleID_4 data object.
        /// </summary>
        public EDDU16DataObject MDI_ModuleID_4;



        /// <summary>
        /// Builds the attributes for the backlight setting, an enumerated 16-bit value whose
        /// default is checked by an enum validation rule against the EnableDisable_ENUM16 list.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] DISP_BackLight_1_Attrs()
        {
            // The array has exactly 11 slots, indices 0 to 10. Adding an attribute without raising
            // this count throws IndexOutOfRangeException, and raising it without filling the new
            // slot leaves a null entry in the returned array.
            DataObjectDecoratorAttributeBase[] attributes = new DataObjectDecoratorAttributeBase[11];    
            attributes[0] = new CommunicationConfigHARTAttribute(207);
            attributes[1] = new NotVisibleAttribute();
            attributes[2] = new ConstantHelpLinkAttribute("DISP_BackLight_1_1.html");
            // The default is a 16-bit unsigned constant, which matches the 16-bit enumerated list
            // set in the next slot.
            attributes[3] = new ConstantU16DefaultAttribute(32852);
            attributes[4] = new ConstantEDDEnumeratedListAttribute(typeof(EnableDisable_ENUM16));
            attributes[5] = new ConstraintAttribute(typeof(EDDEnumValidationRule));
            // Of all the dependency lists in this file, only this one names MDI_ModuleID_4. The
            // names are plain strings, so renaming a field or parameter is not caught by the
            // compiler and must be matched here by hand.
            attributes[6] = new DependencyAttribute(typeof(DISP_BackLight_1_GlobalDep), new string[] {"MDI_ModuleAvailable_4", "MDI_ModuleID_4", "STD_LockingState_1"});
            attributes[7] = new DatasetAffinityAttribute(23, _String_UpDownloadDatasetParameter);
            // The label takes a resource set name, a resource key, an identifier string and two
            // texts. Its last text is repeated word for word as the last argument of the help
            // attribute below.
            attributes[8] = new ConstantLabelAttribute("DeviceModelResources", "Backlight", "713d4422-9f74-6845-6d60-787ffd0a1d2e", "Backlight", "illuminate the display from the back");
            attributes[9] = new ConstantHelpAttribute("DeviceModelResources", "Backlight_TT", "36502c4b-9e8b-4c61-6d69-65874c633324", "Switch the local display backlight on and off", "illuminate the display from the back");
            attributes[10] = new UserLevelAttribute(1);

            return attributes;
        }

        /// <summary>
        /// Builds the attributes for display contrast, a float parameter with a range, unit, edit
        /// format and a float min/max constraint.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] DISP_Contrast_1_Attrs()
        {
            // Thirteen slots, indices 0 to 12. The range attribute takes slot 4, so every later
            // index depends on it staying there.
            DataObjectDecoratorAttributeBase[] attributes = new DataObjectDecoratorAttributeBase[13];    
            attributes[0] = new CommunicationConfigHARTAttribute(210);
            attributes[1] = new NotVisibleAttribute();
            attributes[2] = new ConstantHelpLinkAttribute("DISP_Contrast_1_1.html");
            // The default of 30 lies inside the 20 to 80 range set next, so a parameter left at
            // its default passes the range.
            attributes[3] = new ConstantFloatDefaultAttribute(30f);
            // The range is kept in a local only to assign it to slot 4. Passing float arguments
            // selects the float form of the constructor, which matches the FloatMinMaxRule
            // constraint below.
            ConstantRangeAttribute constantRangeAttribute = new ConstantRangeAttribute(20f, 80f);
            attributes[4] = constantRangeAttribute;
            attributes[5] = new ConstantEDDEditDisplayFormatAttribute("6.0f");
            attributes[6] = new ConstantUnitAttribute("DeviceModelResources", "Percent_%", "6416e9e9-3b20-e006-110a-172011241bf9", "%", "UNIT");
            // Unlike the enum rules in this file, the float rule is given an extra float argument
            // after the rule type.
            attributes[7] = new ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001f);
            attributes[8] = new DependencyAttribute(typeof(DISP_Contrast_1_GlobalDep), new string[] {"MDI_ModuleAvailable_4", "STD_LockingState_1"});
            attributes[9] = new DatasetAffinityAttribute(23, _String_UpDownloadDatasetParameter);
            attributes[10] = new ConstantLabelAttribute("DeviceModelResources", "ContrastDisplay", "bc6b284f-ac85-6f3b-8578-5d9a6986957a", "Contrast display", "no description available");
            attributes[11] = new ConstantHelpAttribute("DeviceModelResources", "ContrastDisplay_TT", "c388ad58-af92-4279-854e-809374877f6f", "Adjust local display contrast setting to ambient conditions (e.g. lighting or reading angle)", "no description available");
            attributes[12] = new UserLevelAttribute(1);

            return attributes;
        }

        /// <summary>
        /// Builds the attributes for the fixed displayed input selector. It carries neither
        /// NotVisibleAttribute nor label or help text, so it uses only eight slots.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] DISP_FixDisplayedInput_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attributes = new DataObjectDecoratorAttributeBase[8];    
            attributes[0] = new CommunicationConfigHARTAttribute(213);
            attributes[1] = new ConstantHelpLinkAttribute("");
            attributes[2] = new ConstantU16DefaultAttribute(32989);
            attributes[3] = new ConstantEDDEnumeratedListAttribute(typeof(DisplayedFixInputSelector_ENUM16));
            attributes[4] = new ConstraintAttribute(typeof(EDDEnumValidationRule));
            // The dependency rule reads only STD_LockingState_1, not the module availability that
            // most other display parameters here depend on.
            attributes[5] = new DependencyAttribute(typeof(DISP_FixDisplayedInput_1_GlobalDep), new string[] {"STD_LockingState_1"});
            attributes[6] = new DatasetAffinityAttribute(7, _String_UpDownloadDatasetParameter);
            // Two values are given to the user level attribute here, as against a single value for
            // the backlight, contrast and keylock parameters.
            attributes[7] = new UserLevelAttribute(1, 2);

            return attributes;
        }

        /// <summary>
        /// Builds the attributes for the keylock parameter, the only one here whose default and
        /// enumerated list are 8-bit (ConstantU8DefaultAttribute with OffOn_ENUM8).
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] DISP_Keylock_1_Attrs()
        {
            // Seven slots. There is no dependency attribute among them, so no dependency rule is
            // attached to this parameter.
            DataObjectDecoratorAttributeBase[] attributes = new DataObjectDecoratorAttributeBase[7];    
            attributes[0] = new CommunicationConfigHARTAttribute(1911);
            attributes[1] = new ConstantHelpLinkAttribute("");
            attributes[2] = new ConstantU8DefaultAttribute(0);
            attributes[3] = new ConstantEDDEnumeratedListAttribute(typeof(OffOn_ENUM8));
            attributes[4] = new ConstraintAttribute(typeof(EDDEnumValidationRule));
            // This is the only parameter in this file with dataset affinity 3; the others use 7 or
            // 23, and the comparison result has no affinity attribute at all.
            attributes[5] = new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter);
            attributes[6] = new UserLevelAttribute(1);

            return attributes;
        }

        /// <summary>
        /// Builds the attributes for the access code parameter, a 16-bit unsigned value limited to
        /// a range and checked by a U16 min/max rule. It has no default attribute.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] DISP_PrivateCode_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attributes = new DataObjectDecoratorAttributeBase[10];    
            attributes[0] = new CommunicationConfigHARTAttribute(225);
            attributes[1] = new ConstantHelpLinkAttribute("DISP_PrivateCode_1_1.html");
            // The casts to ushort make the range 16-bit unsigned, so it fits U16MinMaxRule.
            // Without them the literals would be int and select a different constructor form.
            // Valid values run from 0 to 9999, so 10000 falls outside the range.
            ConstantRangeAttribute constantRangeAttribute = new ConstantRangeAttribute((ushort)0, (ushort)9999);
            attributes[2] = constantRangeAttribute;
            attributes[3] = new ConstraintAttribute(typeof(U16MinMaxRule));
            attributes[4] = new DependencyAttribute(typeof(DISP_PrivateCode_1_GlobalDep), new string[] {"STD_LockingState_1"});
            // When this parameter changes, DISP_UserLevel_1, a field declared in this class, is
            // named to be refreshed. This refresh attribute has no number before the list, unlike
            // the one on the backup action.
            attributes[5] = new RefreshParametersAttribute(new string[] {"DISP_UserLevel_1"});
            attributes[6] = new DatasetAffinityAttribute(23, _String_UpDownloadDatasetParameter);
            attributes[7] = new ConstantLabelAttribute("DeviceModelResources", "DefineAccessCode", "e9b4b375-0355-624d-7e6d-80616c6b5d9c", "Define access code", "Kundenspezifischer Verriegelungscode für die Vorortanzeige");
            attributes[8] = new ConstantHelpAttribute("DeviceModelResources", "DefineAccessCode_TT", "adbf7fae-ded9-a872-7a71-4796594fa19c", "Define release code for write access to parameters", "Kundenspezifischer Verriegelungscode für die Vorortanzeige");
            attributes[9] = new UserLevelAttribute(1, 2);

            return attributes;
        }

        /// <summary>
        /// Builds the attributes for the header selection on the local display, an enumerated
        /// 16-bit value that depends on module availability and the locking state.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] DISP_MainMeasDesignation_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attributes = new DataObjectDecoratorAttributeBase[11];    
            attributes[0] = new CommunicationConfigHARTAttribute(220);
            attributes[1] = new NotVisibleAttribute();
            attributes[2] = new ConstantHelpLinkAttribute("DISP_MainMeasDesignation_1_1.html");
            attributes[3] = new ConstantU16DefaultAttribute(32851);
            attributes[4] = new ConstantEDDEnumeratedListAttribute(typeof(MainMeasDesignationSelector_ENUM16));
            attributes[5] = new ConstraintAttribute(typeof(EDDEnumValidationRule));
            attributes[6] = new DependencyAttribute(typeof(DISP_MainMeasDesignation_1_GlobalDep), new string[] {"MDI_ModuleAvailable_4", "STD_LockingState_1"});
            attributes[7] = new DatasetAffinityAttribute(7, _String_UpDownloadDatasetParameter);
            // The resource key and label carry a number in parentheses, as do the comparison
            // result and configuration management labels below.
            attributes[8] = new ConstantLabelAttribute("DeviceModelResources", "38_Header", "bfe4afab-12e4-714d-736d-723d5937605d", "Header (38)", "Selection of the Optional main measured value Designation.");
            attributes[9] = new ConstantHelpAttribute("DeviceModelResources", "Header_TT", "ddccb0ac-f094-5467-7a63-23833a7f648e", "Select header contents on local display", "Selection of the Optional main measured value Designation.");
            attributes[10] = new UserLevelAttribute(1, 2);

            return attributes;
        }

        /// <summary>
        /// Builds the attributes for the first displayed value selector. Its dependency rule reads
        /// more parameters than any other here except the backup action.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] DISP_InputSelector01_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attributes = new DataObjectDecoratorAttributeBase[11];    
            attributes[0] = new CommunicationConfigHARTAttribute(215);
            attributes[1] = new NotVisibleAttribute();
            attributes[2] = new ConstantHelpLinkAttribute("DISP_InputSelector01_1_1.html");
            attributes[3] = new ConstantU16DefaultAttribute(32949);
            // This uses DynamicEDDEnumeratedListAttribute instead of the constant form. In this
            // file only this parameter and the backup action do so.
            attributes[4] = new DynamicEDDEnumeratedListAttribute(typeof(DisplayInputSelectorWithoutNone_ENUM16));
            attributes[5] = new ConstraintAttribute(typeof(EDDEnumValidationRule));
            // CurrentOutput_ActInstance and SB_MeasurementMode_1 appear in no other dependency
            // list in this file.
            attributes[6] = new DependencyAttribute(typeof(DISP_InputSelector01_1_GlobalDep), new string[] {"CurrentOutput_ActInstance", "SB_MeasurementMode_1", "MDI_ModuleAvailable_4", "STD_LockingState_1"});
            attributes[7] = new DatasetAffinityAttribute(7, _String_UpDownloadDatasetParameter);
            attributes[8] = new ConstantLabelAttribute("DeviceModelResources", "ValueXDisplay_1", "def3c4be-cfbb-bb42-705c-7b9f5d6d7963", "Value 1 display", "Selects the block sending data to the display block");
            attributes[9] = new ConstantHelpAttribute("DeviceModelResources", "ValueDisplay_TT", "e9ccbd93-cbd3-6c64-696c-85875b578d9b", "Select the measured value that is shown on the local display", "Selects the block sending data to the display block");
            attributes[10] = new UserLevelAttribute(1, 2);

            return attributes;
        }

        /// <summary>
        /// Builds the attributes for the comparison result between device data and display backup.
        /// It has no dataset affinity and depends only on MDI_ModuleAvailable_4.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] DISP_StateOfCompDisplayAndDevice_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attributes = new DataObjectDecoratorAttributeBase[10];    
            attributes[0] = new CommunicationConfigHARTAttribute(242);
            attributes[1] = new NotVisibleAttribute();
            attributes[2] = new ConstantHelpLinkAttribute("DISP_StateOfCompDisplayAndDevice_1_1.html");
            attributes[3] = new ConstantU16DefaultAttribute(33161);
            attributes[4] = new ConstantEDDEnumeratedListAttribute(typeof(ResultOfComparison_ENUM16));
            attributes[5] = new ConstraintAttribute(typeof(EDDEnumValidationRule));
            attributes[6] = new DependencyAttribute(typeof(DISP_StateOfCompDisplayAndDevice_1_GlobalDep), new string[] {"MDI_ModuleAvailable_4"});
            attributes[7] = new ConstantLabelAttribute("DeviceModelResources", "40_ComparisonResult", "5250dadf-842b-061f-d3a7-f4f889e0d706", "Comparison result (40)", "no description available");
            attributes[8] = new ConstantHelpAttribute("DeviceModelResources", "StateOfCompDisplayAndDevice_TT", "985cf429-607a-f467-0f0c-3a0c35316d39", "Comparison between present device data and display backup", "no description available");
            // It is the only parameter in this file given 1 and 4 as user levels.
            attributes[9] = new UserLevelAttribute(1, 4);

            return attributes;
        }

        /// <summary>
        /// Builds the attributes for the backup action. It is the only parameter here marked
        /// NotPersistentAttribute, and the only one whose refresh list includes itself.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] DISP_BackupAction_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attributes = new DataObjectDecoratorAttributeBase[12];    
            // NotPersistentAttribute takes slot 0, so every other attribute sits one index later
            // than in the other methods. Twelve slots hold them.
            attributes[0] = new NotPersistentAttribute();
            attributes[1] = new CommunicationConfigHARTAttribute(240);
            attributes[2] = new NotVisibleAttribute();
            attributes[3] = new ConstantHelpLinkAttribute("DISP_BackupAction_1_1.html");
            attributes[4] = new ConstantU16DefaultAttribute(32982);
            attributes[5] = new DynamicEDDEnumeratedListAttribute(typeof(HistoRomBackupAction_ENUM16_WithLegend));
            attributes[6] = new ConstraintAttribute(typeof(EDDEnumValidationRule));
            // Six names are read by the dependency rule. Five of them match fields declared in
            // this class, so the rule ties this action to the clone, restore, locking and
            // comparison values above.
            attributes[7] = new DependencyAttribute(typeof(DISP_BackupAction_1_GlobalDep), new string[] {"DISP_IsCloneAvailable_1", "DISP_IsRestoreAvailable_1", "DISP_LockingState_1", "MDI_ModuleAvailable_4", "DISP_StateOfCompDisplayAndDevice_1", "STD_LockingState_1"});
            // The refresh attribute takes the number 1500 before its list of five parameters, all
            // of which are fields of this class: the action itself, the timestamp, the two
            // availability flags and the comparison result.
            attributes[8] = new RefreshParametersAttribute(1500, new string[] {"DISP_BackupAction_1", "DISP_DeviceDateTimestamp_1", "DISP_IsCloneAvailable_1", "DISP_IsRestoreAvailable_1", "DISP_StateOfCompDisplayAndDevice_1"});
            attributes[9] = new ConstantLabelAttribute("DeviceModelResources", "39_ConfigurationManagement", "eddcc7a8-dede-7d73-d19d-e608d8b2ed18", "Configuration management (39)", "no description available");
            attributes[10] = new ConstantHelpAttribute("DeviceModelResources", "ConfigurationManagement_TT", "e3cd967c-09c4-b6cb-d9cf-ef19a3bffb97", "Select action for managing the device data in the display module", "no description available");
            attributes[11] = new UserLevelAttribute(1, 2);

            return attributes;
        }

        /// <summary>
        /// Builds the attributes for display damping, a float with unit and range, laid out like
        /// the contrast parameter but with its own range, format and dataset affinity.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] DISP_DampingTime_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attributes = new DataObjectDecoratorAttributeBase[13];    
            attributes[0] = new CommunicationConfigHARTAttribute(211);
            attributes[1] = new NotVisibleAttribute();
            attributes[2] = new ConstantHelpLinkAttribute("DISP_DampingTime_1_1.html");
            // The default of 0 equals the lower end of the 0 to 999.9 range, so the boundary must
            // stay inclusive for the default to pass the min/max rule.
            attributes[3] = new ConstantFloatDefaultAttribute(0f);
            ConstantRangeAttribute constantRangeAttribute = new ConstantRangeAttribute(0f, 999.9f);
            attributes[4] = constantRangeAttribute;
            // The edit and display format differs from contrast only in the digit after the point,
            // one here against zero there, which suits the 999.9 upper bound.
            attributes[5] = new ConstantEDDEditDisplayFormatAttribute("6.1f");
            attributes[6] = new ConstantUnitAttribute("DeviceModelResources", "Second_s", "6a501b49-ae20-e1f7-1006-0e2d05042536", "s", "UNIT");
            attributes[7] = new ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001f);
            attributes[8] = new DependencyAttribute(typeof(DISP_DampingTime_1_GlobalDep), new string[] {"MDI_ModuleAvailable_4", "STD_LockingState_1"});
            attributes[9] = new DatasetAffinityAttribute(7, _String_UpDownloadDatasetParameter);
            attributes[10] = new ConstantLabelAttribute("DeviceModelResources", "DampingDisplay", "ebd2bd11-9d55-5e48-746c-838f47737c93", "Display damping ", "Damping setting per input on Display");
            attributes[11] = new ConstantHelpAttribute("DeviceModelResources", "DisplayDamping_TT", "d8b77a9d-d389-5568-7c67-87715968989b", "Set display reaction time to fluctuations in the measured value ", "Damping setting per input on Display");
            attributes[12] = new UserLevelAttribute(1, 2);

            return attributes;
        }

        /// <summary>
        /// Builds the attributes for the first decimal places selector, an enumerated 16-bit value
        /// checked against DecimalPlacesSelector_ENUM16.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] DISP_DecimalPlaces01_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attributes = new DataObjectDecoratorAttributeBase[11];    
            attributes[0] = new CommunicationConfigHARTAttribute(212);
            attributes[1] = new NotVisibleAttribute();
            attributes[2] = new ConstantHelpLinkAttribute("DISP_DecimalPlaces01_1_1.html");
            attributes[3] = new ConstantU16DefaultAttribute(33134);
            attributes[4] = new ConstantEDDEnumeratedListAttribute(typeof(DecimalPlacesSelector_ENUM16));
            attributes[5] = new ConstraintAttribute(typeof(EDDEnumValidationRule));
            // This has the same two dependency names as contrast and damping, each paired with its
            // own rule class.
            attributes[6] = new DependencyAttribute(typeof(DISP_DecimalPlaces01_1_GlobalDep), new string[] {"MDI_ModuleAvailable_4", "STD_LockingState_1"});
            attributes[7] = new DatasetAffinityAttribute(7, _String_UpDownloadDatasetParameter);
            attributes[8] = new ConstantLabelAttribute("DeviceModelResources", "DecimalPlacesX_1", "c3dbabb6-d3b5-b46b-983d-738f5f7c6692", "Decimal places 1", "Free settable number of decimal after separator for each input on the main measured value page.");
            attributes[9] = new ConstantHelpAttribute("DeviceModelResources", "DecimalPlaces_TT", "d4b7c07f-dfde-67af-4a64-75896a589776", "Select the number of decimal places for the display value", "Free settable number of decimal after separator for each input on the main measured value page.");
            // User levels 1 and 2 match the other settings that share dataset affinity 7.
            attributes[10] = new UserLevelAttribute(1, 2);

            return attributes;
        }
    }
}
