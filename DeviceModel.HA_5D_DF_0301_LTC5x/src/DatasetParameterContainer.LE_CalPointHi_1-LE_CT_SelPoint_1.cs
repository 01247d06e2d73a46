#pragma warning disable 1591

using CoDIA.Extension.Frameworks.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.DataObjects.Rules;
using CoDIA.Extension.Frameworks.EDDDataObjects;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    public partial class DatasetParameterContainer : DataObjectContainerBase
    {
        #region Attribute definitions for LE_CalPointHi_1

        /// <summary>
        /// LE_CalPointHi_1 gets a symmetric DynamicRangeAttribute from -32808.395 to 32808.395, and
        /// its default of 0 sits at the midpoint of that range. The dependency list names three
        /// parameters as plain strings. These are matched by text only, so the compiler would not
        /// catch a rename of any of them, and the same holds for every dependency and refresh list
        /// in this file.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LE_CalPointHi_1_Attrs()
        {           
            // DatasetAffinityAttribute takes 7 and the _String_UpDownloadDatasetParameter field of
            // the containing partial class. In this file only LE_CalPointHi_1, LE_ScndVmaxEmpty_1
            // and LE_ErrorMode_1 carry it.
            return new DataObjectDecoratorAttributeBase[]
            {
                new CommunicationConfigHARTAttribute(472),
                new ConstantHelpLinkAttribute(""),
                new DynamicFloatDefaultAttribute(0f),
                new DynamicRangeAttribute(-32808.395f, 32808.395f),
                new DynamicEDDEditDisplayFormatAttribute("6.0f"),
                new ConstraintAttribute(typeof(FloatMinMaxRule), 1e-05f),
                new DynamicUnitAttribute("DeviceModelResources", "_unit", "6e642223-5b50-2725-37dd-0e1ece0f3137", "unit", "UNIT"),
                new DependencyAttribute(typeof(LE_CalPointHi_1_GlobalDep), "SU_DecimalPlacesLength_1", "SU_Length_1", "STD_LockingState_1"),
                new DatasetAffinityAttribute(7, _String_UpDownloadDatasetParameter),
                new ConstantLabelAttribute("DeviceModelResources", "UpperCalPoint", "436b424c-ba69-7146-5471-5e9c72599219", "Upper cal point", "Sensor value for High level calibration"),
                new UserLevelAttribute(2),
            };
        }

        #endregion

        #region Attribute definitions for LE_PrimCstOut_Val_1

        /// <summary>
        /// LE_PrimCstOut_Val_1 follows the pattern shared with LE_PrimLevOut_Val_1,
        /// LE_SemiautomaticXValue_1 and LE_CstFullValue_1. That pattern is
        /// DeviceReadableWritableAttribute(true, false), a UserLevelValidityAttribute in place of a
        /// UserLevelAttribute, and no range attribute. Its dependency list is the longest here,
        /// with eight names.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LE_PrimCstOut_Val_1_Attrs()
        {           
            // The CommunicationConfigHARTAttribute here takes a second argument of true. The same
            // is done for LE_PrimMinLev_Val_1, LE_PrimLevOut_Val_1, LE_SemiautomaticXValue_1 and
            // LE_PrimMaxES_Val_1, while the other methods pass only the number.
            return new DataObjectDecoratorAttributeBase[]
            {
                new DeviceReadableWritableAttribute(true, false),
                new CommunicationConfigHARTAttribute(431, true),
                new ConstantHelpLinkAttribute("LE_PrimCstOut_Val_1_1.html"),
                new DynamicFloatDefaultAttribute(0f),
                new DynamicEDDEditDisplayFormatAttribute("6.0f"),
                new ConstraintAttribute(typeof(FloatMinMaxRule), 1e-05f),
                new DynamicUnitAttribute("DeviceModelResources", "_unit", "365c886e-c178-312b-122b-393e14112828", "unit", "UNIT"),
                new DependencyAttribute(typeof(LE_PrimCstOut_Val_1_GlobalDep), "LE_CstEmptyValue_1", "LE_CstFullValue_1", "LE_CstLinType_1", "LE_CustomUnit_1", "SU_DecimalPlacesLength_1", "SU_LevelWithConversion_1", "SU_CustomVolumeOffset_1", "SU_CustomVolumeScale_1"),
                new ConstantLabelAttribute("DeviceModelResources", "LevelLinearized", "dad6d3a0-df70-5c65-863e-847f4d868e7a", "Level linearized", "Customized Level Value"),
                new UserLevelValidityAttribute(1),
            };
        }

        #endregion

        #region Attribute definitions for LE_PrimMinLev_Val_1

        /// <summary>
        /// LE_PrimMinLev_Val_1 has a default of 9999999, which lies well inside its range of
        /// float.MinValue to float.MaxValue. Its UserLevelAttribute takes two numbers (1, 5), where
        /// LE_CalPointHi_1 passes one. Its six dependency names are the same six, in the same
        /// order, as those of LE_CstFullValue_1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LE_PrimMinLev_Val_1_Attrs()
        {           
            return new DataObjectDecoratorAttributeBase[]
            {
                new CommunicationConfigHARTAttribute(421, true),
                new ConstantHelpLinkAttribute("LE_PrimMinLev_Val_1_1.html"),
                new DynamicFloatDefaultAttribute(9999999f),
                new DynamicRangeAttribute(float.MinValue, float.MaxValue),
                new DynamicEDDEditDisplayFormatAttribute("6.0f"),
                new ConstraintAttribute(typeof(FloatMinMaxRule), 1e-05f),
                new DynamicUnitAttribute("DeviceModelResources", "_unit", "365c886e-c182-2725-0f1b-3b3e14112828", "unit", "UNIT"),
                new DependencyAttribute(typeof(LE_PrimMinLev_Val_1_GlobalDep), "LE_CstLinType_1", "LE_CustomUnit_1", "SU_DecimalPlacesLength_1", "SU_LevelWithConversion_1", "SU_CustomVolumeOffset_1", "SU_CustomVolumeScale_1"),
                new ConstantLabelAttribute("DeviceModelResources", "MinLevelValue", "d4e2be3b-7b70-5d69-7e2f-73a34674817a", "Min. level value", "Primary Custom Value for the Minimum Level"),
                new UserLevelAttribute(1, 5),
            };
        }

        #endregion

        #region Attribute definitions for LE_ScndVmaxEmpty_1

        /// <summary>
        /// LE_ScndVmaxEmpty_1 uses the Constant forms of the default, range, display format and
        /// unit attributes rather than the Dynamic forms. The unit is given as the fixed text
        /// "%/min" under its own resource key instead of the "_unit" key and "unit" text used by
        /// the Dynamic unit entries. The default of 0 is the lower bound of the range 0 to 50000,
        /// and the display format "6.4f" differs from the "6.0f" used by the Dynamic entries.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LE_ScndVmaxEmpty_1_Attrs()
        {           
            // NotVisibleAttribute appears in three methods here: this one,
            // LE_SemiautomaticXValue_1 and LE_CT_SelPoint_1.
            return new DataObjectDecoratorAttributeBase[]
            {
                new CommunicationConfigHARTAttribute(399),
                new NotVisibleAttribute(),
                new ConstantHelpLinkAttribute(""),
                new ConstantFloatDefaultAttribute(0f),
                new ConstantRangeAttribute(0f, 50000f),
                new ConstantEDDEditDisplayFormatAttribute("6.4f"),
                new ConstantUnitAttribute("DeviceModelResources", "ToFES_LevSpeedUnit_PercPerMin_%/min", "7e581755-6353-7964-6703-0637e21d2c3d", "%/min", "UNIT"),
                new ConstraintAttribute(typeof(FloatMinMaxRule), 1e-05f),
                new DependencyAttribute(typeof(LE_ScndVmaxEmpty_1_GlobalDep), "SB_MeasurementMode_1", "STD_LockingState_1"),
                new DatasetAffinityAttribute(7, _String_UpDownloadDatasetParameter),
                new ConstantLabelAttribute("DeviceModelResources", "InterfaceMaxDrainSpeed", "fec9be6e-13cb-c2e9-d1c3-dc81704d6f8b", "I max. drain speed", "Secondary level maximum speed for emptying"),
                new UserLevelAttribute(3),
            };
        }

        #endregion

        #region Attribute definitions for LE_PrimLevOut_Val_1

        /// <summary>
        /// LE_PrimLevOut_Val_1 has the shortest dependency list of the output-value group, with two
        /// names. Both of those names also appear in the lists of LE_PrimCstOut_Val_1 and
        /// LE_SemiautomaticXValue_1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LE_PrimLevOut_Val_1_Attrs()
        {           
            return new DataObjectDecoratorAttributeBase[]
            {
                new DeviceReadableWritableAttribute(true, false),
                new CommunicationConfigHARTAttribute(427, true),
                new ConstantHelpLinkAttribute("LE_PrimLevOut_Val_1_1.html"),
                new DynamicFloatDefaultAttribute(0f),
                new DynamicEDDEditDisplayFormatAttribute("6.0f"),
                new ConstraintAttribute(typeof(FloatMinMaxRule), 1e-05f),
                new DynamicUnitAttribute("DeviceModelResources", "_unit", "365c886e-c181-232d-122b-393e14112828", "unit", "UNIT"),
                new DependencyAttribute(typeof(LE_PrimLevOut_Val_1_GlobalDep), "SU_DecimalPlacesLength_1", "SU_LevelWithConversion_1"),
                new ConstantLabelAttribute("DeviceModelResources", "7_LevelX", "686d593b-7b70-475f-5c47-809a50702919", "Level (7)", "Primary level output value in level unit"),
                new UserLevelValidityAttribute(1),
            };
        }

        #endregion

        #region Attribute definitions for LE_ErrorMode_1

        /// <summary>
        /// LE_ErrorMode_1 is an enumerated parameter. It has a U16 default of 32928 and a list type
        /// of ErrorMode_ENUM16_WithLegend checked by EDDEnumValidationRule. That rule is given no
        /// extra argument, unlike FloatMinMaxRule, which every float parameter here passes 1e-05f.
        /// The label resource key and text carry the number 27.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LE_ErrorMode_1_Attrs()
        {           
            return new DataObjectDecoratorAttributeBase[]
            {
                new CommunicationConfigHARTAttribute(454),
                new ConstantHelpLinkAttribute("LE_ErrorMode_1_1.html"),
                new ConstantU16DefaultAttribute(32928),
                new DynamicEDDEnumeratedListAttribute(typeof(ErrorMode_ENUM16_WithLegend)),
                new ConstraintAttribute(typeof(EDDEnumValidationRule)),
                new DependencyAttribute(typeof(LE_ErrorMode_1_GlobalDep), "LE_CstLinType_1", "STD_LockingState_1"),
                new DatasetAffinityAttribute(7, _String_UpDownloadDatasetParameter),
                new ConstantLabelAttribute("DeviceModelResources", "27_OutputEchoLost", "e4b2243b-997b-8479-877c-37916177605a", "Output echo lost (27)", "Behavior of the output at erroneous conditions of the primary level"),
                new UserLevelAttribute(1, 2),
            };
        }

        #endregion

        #region Attribute definitions for LE_SemiautomaticXValue_1

        /// <summary>
        /// LE_SemiautomaticXValue_1 combines the output-value group pattern with
        /// NotVisibleAttribute. It is the only parameter in this file whose dependency list
        /// includes LE_CT_EditMode_1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LE_SemiautomaticXValue_1_Attrs()
        {           
            return new DataObjectDecoratorAttributeBase[]
            {
                new DeviceReadableWritableAttribute(true, false),
                new CommunicationConfigHARTAttribute(513, true),
                new NotVisibleAttribute(),
                new ConstantHelpLinkAttribute("LE_SemiautomaticXValue_1_1.html"),
                new DynamicFloatDefaultAttribute(0f),
                new DynamicEDDEditDisplayFormatAttribute("6.0f"),
                new ConstraintAttribute(typeof(FloatMinMaxRule), 1e-05f),
                new DynamicUnitAttribute("DeviceModelResources", "_unit", "868c7b69-b353-7280-806c-7a532733343f", "unit", "UNIT"),
                new DependencyAttribute(typeof(LE_SemiautomaticXValue_1_GlobalDep), "LE_CstLinType_1", "LE_CT_EditMode_1", "SU_DecimalPlacesLength_1", "SU_LevelWithConversion_1"),
                new ConstantLabelAttribute("DeviceModelResources", "68_LevelX", "f1d4b18a-ab80-7869-6b28-79693c6f6293", "Level (68)", "Primary level output value in level unit"),
                new UserLevelValidityAttribute(1),
            };
        }

        #endregion

        #region Attribute definitions for LE_PrimMaxES_Val_1

        /// <summary>
        /// LE_PrimMaxES_Val_1 is the only parameter here whose DependencyAttribute receives just
        /// the handler type and no parameter names. Its constant range runs from 0 to 9999999, with
        /// the default of 0 at the lower bound, and its display format is "6.1f".
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LE_PrimMaxES_Val_1_Attrs()
        {           
            return new DataObjectDecoratorAttributeBase[]
            {
                new CommunicationConfigHARTAttribute(426, true),
                new ConstantHelpLinkAttribute("LE_PrimMaxES_Val_1_1.html"),
                new ConstantFloatDefaultAttribute(0f),
                new ConstantRangeAttribute(0f, 9999999f),
                new ConstantEDDEditDisplayFormatAttribute("6.1f"),
                new ConstantUnitAttribute("DeviceModelResources", "ToFES_LevSpeedUnit_PercPerMin_%/min", "71581755-6062-746d-5ef6-1d04f00f122a", "%/min", "UNIT"),
                new ConstraintAttribute(typeof(FloatMinMaxRule), 1e-05f),
                new DependencyAttribute(typeof(LE_PrimMaxES_Val_1_GlobalDep)),
                new ConstantLabelAttribute("DeviceModelResources", "MaxDrainingSpeed", "c6e8b172-0e5e-7178-5455-67a0485f8277", "Max. draining speed", "primary custom value for the maximum  emptying speed."),
                new UserLevelAttribute(1, 5),
            };
        }

        #endregion

        #region Attribute definitions for LE_CstOutputUnit_1

        /// <summary>
        /// LE_CstOutputUnit_1 has a U16 default of 1342 checked against the CustomOutputUnit_ENUM16
        /// list and depends only on LE_CustomUnitText_1. It is one of two parameters here with a
        /// RefreshParametersAttribute, and its list names twelve parameters, the most in the file.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LE_CstOutputUnit_1_Attrs()
        {           
            return new DataObjectDecoratorAttributeBase[]
            {
                new CommunicationConfigHARTAttribute(462),
                new ConstantHelpLinkAttribute(""),
                new ConstantU16DefaultAttribute(1342),
                new DynamicEDDEnumeratedListAttribute(typeof(CustomOutputUnit_ENUM16)),
                new ConstraintAttribute(typeof(EDDEnumValidationRule)),
                new DependencyAttribute(typeof(LE_CstOutputUnit_1_GlobalDep), "LE_CustomUnitText_1"),
                new RefreshParametersAttribute("PFS_StateSwitchOnValue_1", "CO_Input04mA_1", "CO_Input04mA_2", "CO_Input20mA_1", "CO_Input20mA_2", "HO_QvValue_1", "HO_PvValue_1", "HO_TvValue_1", "LE_EmptyScale_1", "PFS_StateSwitchOffValue_1", "HO_SvValue_1", "LE_FullScale_1"),
                new ConstantLabelAttribute("DeviceModelResources", "57_UnitAfterLinearization", "edccb57b-0f9a-bad3-c1da-f60dbaeb7e8d", "Unit after linearization (57)", "Custom or level unit, whatever is selected by CstLinType"),
                new UserLevelAttribute(1, 2),
            };
        }

        #endregion

        #region Attribute definitions for LE_CstFullValue_1

        /// <summary>
        /// LE_CstFullValue_1 is the only method in this file without a ConstantLabelAttribute.
        /// Otherwise it matches the output-value group, and its dependency list is identical to
        /// that of LE_PrimMinLev_Val_1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LE_CstFullValue_1_Attrs()
        {           
            return new DataObjectDecoratorAttributeBase[]
            {
                new DeviceReadableWritableAttribute(true, false),
                new CommunicationConfigHARTAttribute(464),
                new ConstantHelpLinkAttribute(""),
                new DynamicFloatDefaultAttribute(0f),
                new DynamicEDDEditDisplayFormatAttribute("6.0f"),
                new ConstraintAttribute(typeof(FloatMinMaxRule), 1e-05f),
                new DynamicUnitAttribute("DeviceModelResources", "_unit", "7a5e7d7f-5156-2a23-1917-3134030fec28", "unit", "UNIT"),
                new DependencyAttribute(typeof(LE_CstFullValue_1_GlobalDep), "LE_CstLinType_1", "LE_CustomUnit_1", "SU_DecimalPlacesLength_1", "SU_LevelWithConversion_1", "SU_CustomVolumeOffset_1", "SU_CustomVolumeScale_1"),
                new UserLevelValidityAttribute(1),
            };
        }

        #endregion

        #region Attribute definitions for LE_CT_SelPoint_1

        /// <summary>
        /// LE_CT_SelPoint_1 is a byte-sized parameter with a U8 default of 1 and a constant range
        /// from 1 to 32, checked by U8MinMaxRule with no tolerance argument. The casts to byte are
        /// needed because the bare literals would otherwise be int. Within that range, 1 is the
        /// lowest value allowed and 32 the highest, so 0 or 33 fall outside it.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LE_CT_SelPoint_1_Attrs()
        {           
            // The RefreshParametersAttribute here names three LE_CT parameters, while its only
            // dependency is LE_CstLinType_1, so the names a change of this value points to differ
            // from the names it depends on.
            return new DataObjectDecoratorAttributeBase[]
            {
                new CommunicationConfigHARTAttribute(459),
                new NotVisibleAttribute(),
                new ConstantHelpLinkAttribute("LE_CT_SelPoint_1_1.html"),
                new ConstantU8DefaultAttribute(1),
                new ConstantRangeAttribute((byte)1, (byte)32),
                new ConstraintAttribute(typeof(U8MinMaxRule)),
                new DependencyAttribute(typeof(LE_CT_SelPoint_1_GlobalDep), "LE_CstLinType_1"),
                new RefreshParametersAttribute("LE_CT_ActTable_1", "LE_CT_SelectedXpoint_1", "LE_CT_SelectedYpoint_1"),
                new ConstantLabelAttribute("DeviceModelResources", "24_TableNumber", "e33d4c0e-7e63-4657-5867-765d79798593", "Table number (24)", "Select A specific Point for Editing"),
                new UserLevelAttribute(1, 2),
            };
        }

        #endregion
    }
}

#pragma warning restore 1591
