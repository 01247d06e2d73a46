/*
 * Describes a set of HART device parameters through static builders, each returning a new
 * decorator-attribute array for one parameter, and declares two float data objects of the
 * container. Because each call builds a fresh array, no builder shares mutable state with another.
 * The only common value is the _String_UpDownloadDatasetParameter constant passed to every
 * DatasetAffinityAttribute. Parameters refer to one another by string name in DependencyAttribute
 * and RefreshParametersAttribute, so those strings must match the members they name letter for
 * letter, and a renamed member no longer matches. Eight of the eleven builders list
 * STD_LockingState_1 as a global dependency input.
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
using ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x;
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    public partial class DatasetParameterContainer : global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectContainerBase {
        /// <summary>
        /// Builds a hidden float parameter whose default of 2 lies inside the constant range 1 to
        /// 100. Its printf-style format "6.2f" means width 6 with two decimals, so 2 displays as "
        /// 2.00". Besides a global dependency on measurement mode and locking state, it carries a
        /// second, offline dependency whose list names the two fields declared below.
        /// SB_UseCalculatedDcValue_1 names this parameter in its RefreshParametersAttribute, so
        /// both builders must agree on the string "SB_UpperMediumFixDC_1".
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SB_UpperMediumFixDC_1_Attrs() {
          return new DataObjectDecoratorAttributeBase[] {
            new CommunicationConfigHARTAttribute (556),
            new NotVisibleAttribute (),
            new ConstantHelpLinkAttribute ("SB_UpperMediumFixDC_1_1.html"),
            new ConstantFloatDefaultAttribute (2F),
            new ConstantRangeAttribute (1F, 100F),
            new ConstantEDDEditDisplayFormatAttribute ("6.2f"),
            new ConstraintAttribute (typeof (FloatMinMaxRule), 0.00001F),
            new DependencyAttribute (typeof (SB_UpperMediumFixDC_1_GlobalDep), "SB_MeasurementMode_1", "STD_LockingState_1"),
            new DependencyAttribute (typeof (SB_UpperMediumFixDC_1_OfflineDep), "SB_UpperMediumDCValueDrag_1", "SB_IsolatedProbeDiameterDrag_1", "SB_IsolatedProbeDiameter_1", "SB_ResetHistoryCtrl_1"),
            new DatasetAffinityAttribute (23, _String_UpDownloadDatasetParameter),
            new ConstantLabelAttribute ("DeviceModelResources", "5_DcValue", "bd756c1d-8d75-3f66-3d67-36874f6d969c", "DC value (5)", "upper medium fix dielectric constant value"),
            new ConstantHelpAttribute ("DeviceModelResources", "DC_TT", "6e782739-9f62-6d40-5842-5e77f91c2c0b", "DC: Dielectric constant", "upper medium fix dielectric constant value"),
            new UserLevelAttribute (1, 2)
          };
        }
        /// <summary>
        /// These fields are declared here because the SB_UpperMediumFixDC_1 dependency lists name
        /// them.
        /// This field is named by string in the offline dependency list of SB_IsolatedProbeDiameter_1.
        /// Keep the name in step with that list.
        /// </summary>
        public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDFloatDataObject SB_IsolatedProbeDiameterDrag_1;
        public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDFloatDataObject SB_IsolatedProbeDiameter_1;
        /// <summary>
        /// Uses Dynamic variants for default, range, format and unit, and its global dependency
        /// lists SU_Length_1 and SU_DecimalPlacesLength_1. SB_MapEndX_1 and
        /// SB_MappingCurveLeftMargin_1 show the same pairing of Dynamic attributes with those two
        /// inputs, while no entry with Constant units lists them. The default of 10 lies inside the
        /// initial range 0 to 3280.8367.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SB_EchoThresholdAttenuationConstEE_1_Attrs() {
          return new DataObjectDecoratorAttributeBase[] {
            new CommunicationConfigHARTAttribute (1674),
            new ConstantHelpLinkAttribute (""),
            new DynamicFloatDefaultAttribute (10F),
            new DynamicRangeAttribute (0F, 3280.8367F),
            new DynamicEDDEditDisplayFormatAttribute ("6.0f"),
            new ConstraintAttribute (typeof (FloatMinMaxRule), 0.00001F),
            new DynamicUnitAttribute ("DeviceModelResources", "_unit", "d888d1e9-2af2-e398-966c-9cbc9da84282", "unit", "UNIT"),
            new DependencyAttribute (typeof (SB_EchoThresholdAttenuationConstEE_1_GlobalDep), "SU_DecimalPlacesLength_1", "SU_Length_1", "STD_LockingState_1"),
            new DatasetAffinityAttribute (3, _String_UpDownloadDatasetParameter),
            new UserLevelAttribute (3)
          };
        }
        /// <summary>
        /// Carries DeviceReadableWritableAttribute(true, false) and a second true argument to the
        /// HART config. It has no range and no dataset affinity, and it uses
        /// UserLevelValidityAttribute instead of UserLevelAttribute. SB_MapEndY_1 and
        /// SB_FilteredCapacity_1 share this combination, so a change to one of the three should be
        /// checked against the others. Its dependency lists only the two length settings and omits
        /// the locking state.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SB_MapEndX_1_Attrs() {
          return new DataObjectDecoratorAttributeBase[] {
            new DeviceReadableWritableAttribute (true, false),
            new CommunicationConfigHARTAttribute (1542, true),
            new ConstantHelpLinkAttribute ("SB_MapEndX_1_1.html"),
            new DynamicFloatDefaultAttribute (0F),
            new DynamicEDDEditDisplayFormatAttribute ("6.0f"),
            new ConstraintAttribute (typeof (FloatMinMaxRule), 0.00001F),
            new DynamicUnitAttribute ("DeviceModelResources", "_unit", "251a2227-504f-02ee-02c6-04340c1930e8", "unit", "UNIT"),
            new DependencyAttribute (typeof (SB_MapEndX_1_GlobalDep), "SU_DecimalPlacesLength_1", "SU_Length_1"),
            new ConstantLabelAttribute ("DeviceModelResources", "58_PresentMapping", "4a6b444b-af81-6475-5c51-6a87643d8256", "Present mapping (58)", "Map end point x"),
            new ConstantHelpAttribute ("DeviceModelResources", "MapEndX_TT", "7545515a-9081-6230-11f9-fc1ec1060c26", "Present end of mapping", "Map end point x"),
            new UserLevelValidityAttribute (1)
          };
        }
        /// <summary>
        /// A percent threshold with constant default 4 in the range 0 to 100. The format "6.1f"
        /// shows 4 as "   4.0". Its only dependency input is the locking state.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SB_TTRMSEThreshold_1_Attrs() {
          return new DataObjectDecoratorAttributeBase[] {
            new CommunicationConfigHARTAttribute (1237),
            new ConstantHelpLinkAttribute (""),
            new ConstantFloatDefaultAttribute (4F),
            new ConstantRangeAttribute (0F, 100F),
            new ConstantEDDEditDisplayFormatAttribute ("6.1f"),
            new ConstantUnitAttribute ("DeviceModelResources", "Percent_%", "746c4755-7074-15e3-f5da-f82710152f31", "%", "UNIT"),
            new ConstraintAttribute (typeof (FloatMinMaxRule), 0.00001F),
            new DependencyAttribute (typeof (SB_TTRMSEThreshold_1_GlobalDep), "STD_LockingState_1"),
            new DatasetAffinityAttribute (3, _String_UpDownloadDatasetParameter),
            new ConstantLabelAttribute ("DeviceModelResources", "TT_RMSE_Threshold", "e2edc5b0-12b5-bda1-4448-3c60505a7981", "TT RMSE threshold", "maximum accepted RMSE for TT Regression "),
            new UserLevelAttribute (3)
          };
        }
        /// <summary>
        /// The default 33006 is written as a raw number rather than as an OffOn_ENUM16 member. A
        /// change to the enumeration's values therefore does not update it.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SB_EcStatisticOn_1_Attrs() {
          return new DataObjectDecoratorAttributeBase[] {
            new CommunicationConfigHARTAttribute (1182),
            new ConstantHelpLinkAttribute (""),
            new ConstantU16DefaultAttribute (33006),
            new ConstantEDDEnumeratedListAttribute (typeof (OffOn_ENUM16)),
            new ConstraintAttribute (typeof (EDDEnumValidationRule)),
            new DependencyAttribute (typeof (SB_EcStatisticOn_1_GlobalDep), "STD_LockingState_1"),
            new DatasetAffinityAttribute (3, _String_UpDownloadDatasetParameter),
            new ConstantLabelAttribute ("DeviceModelResources", "EnvelopeCurveStatistic", "d7dfa67e-0bbf-d8d3-f0cc-eb986d5a938f", "Envelope curve statistic", "EcStatistic On/Off"),
            new UserLevelAttribute (3)
          };
        }
        /// <summary>
        /// The only entry here with no DependencyAttribute at all. Its default, "6.1f" format and
        /// mV unit are all Constant variants, so nothing in this array refers to another parameter.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SB_MapEndY_1_Attrs() {
          return new DataObjectDecoratorAttributeBase[] {
            new DeviceReadableWritableAttribute (true, false),
            new CommunicationConfigHARTAttribute (1543, true),
            new ConstantHelpLinkAttribute (""),
            new ConstantFloatDefaultAttribute (0F),
            new ConstantEDDEditDisplayFormatAttribute ("6.1f"),
            new ConstantUnitAttribute ("DeviceModelResources", "milliVolt_mV", "0500e2f5-3822-0edb-11f9-fd1ece0f291f", "mV", "UNIT"),
            new ConstraintAttribute (typeof (FloatMinMaxRule), 0.00001F),
            new ConstantLabelAttribute ("DeviceModelResources", "MapEndY", "737c3947-ae67-fe07-e704-0918f3d31407", "Map end Y", "Map end point y"),
            new UserLevelValidityAttribute (1)
          };
        }
        /// <summary>
        /// Uses dataset affinity 1, whereas several neighbours use 3. The constant default of 300
        /// sits in the range 0 to 9999, and "6.0f" shows whole millivolts, so 300 displays as "
        /// 300".
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SB_SignalNear_1_Attrs() {
          return new DataObjectDecoratorAttributeBase[] {
            new CommunicationConfigHARTAttribute (1228),
            new ConstantHelpLinkAttribute (""),
            new ConstantFloatDefaultAttribute (300F),
            new ConstantRangeAttribute (0F, 9999F),
            new ConstantEDDEditDisplayFormatAttribute ("6.0f"),
            new ConstantUnitAttribute ("DeviceModelResources", "milliVolt_mV", "646d39f5-3e2a-0505-0402-f224fe221bf9", "mV", "UNIT"),
            new ConstraintAttribute (typeof (FloatMinMaxRule), 0.00001F),
            new DependencyAttribute (typeof (SB_SignalNear_1_GlobalDep), "STD_LockingState_1"),
            new DatasetAffinityAttribute (1, _String_UpDownloadDatasetParameter),
            new ConstantLabelAttribute ("DeviceModelResources", "SignalNear", "436b4742-b182-686a-5f5c-727ff9042719", "Ideal signal near", "signal factor near"),
            new UserLevelAttribute (3)
          };
        }
        /// <summary>
        /// A hidden enumerated switch tied to SB_UpperMediumFixDC_1: it has the same visibility,
        /// user levels (1, 2) and global dependency inputs as that parameter, and its
        /// RefreshParametersAttribute names it by string. The raw default 202 is not linked to
        /// UseCalculatedDcValue_ENUM16 by the compiler. Unlike most entries, it has no
        /// DatasetAffinityAttribute.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SB_UseCalculatedDcValue_1_Attrs() {
          return new DataObjectDecoratorAttributeBase[] {
            new CommunicationConfigHARTAttribute (1589),
            new NotVisibleAttribute (),
            new ConstantHelpLinkAttribute ("SB_UseCalculatedDcValue_1_1.html"),
            new ConstantU16DefaultAttribute (202),
            new ConstantEDDEnumeratedListAttribute (typeof (UseCalculatedDcValue_ENUM16)),
            new ConstraintAttribute (typeof (EDDEnumValidationRule)),
            new DependencyAttribute (typeof (SB_UseCalculatedDcValue_1_GlobalDep), "SB_MeasurementMode_1", "STD_LockingState_1"),
            new RefreshParametersAttribute ("SB_UpperMediumFixDC_1"),
            new ConstantLabelAttribute ("DeviceModelResources", "UseCalculatedDcValue", "d8dc9bb1-0dd8-f1d6-af9a-a5d7c0eef0d6", "Use calculated DC value", "no description available"),
            new UserLevelAttribute (1, 2)
          };
        }
        /// <summary>
        /// The dynamic default of 0.25 lies within the initial range 0 to 3.28084. Because the
        /// initial format "6.0f" shows no decimals, that default renders as "     0".
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SB_MappingCurveLeftMargin_1_Attrs() {
          return new DataObjectDecoratorAttributeBase[] {
            new CommunicationConfigHARTAttribute (1092),
            new ConstantHelpLinkAttribute (""),
            new DynamicFloatDefaultAttribute (0.25F),
            new DynamicRangeAttribute (0F, 3.28084F),
            new DynamicEDDEditDisplayFormatAttribute ("6.0f"),
            new ConstraintAttribute (typeof (FloatMinMaxRule), 0.00001F),
            new DynamicUnitAttribute ("DeviceModelResources", "_unit", "99678399-e293-7a5d-176a-8ca36c70414f", "unit", "UNIT"),
            new DependencyAttribute (typeof (SB_MappingCurveLeftMargin_1_GlobalDep), "SU_DecimalPlacesLength_1", "SU_Length_1", "STD_LockingState_1"),
            new DatasetAffinityAttribute (35, _String_UpDownloadDatasetParameter),
            new ConstantLabelAttribute ("DeviceModelResources", "MappingCurveLeftMargin", "5a302c1c-269e-d5eb-f0cd-cdea6febc1f2", "Mapping curve left margin", "mapping curve left margin"),
            new UserLevelAttribute (3)
          };
        }
        /// <summary>
        /// A hidden capacitance in pF whose only dependency input is SB_MeasurementMode_1.
        /// SB_UpperMediumFixDC_1 and SB_UseCalculatedDcValue_1 share that input, but unlike them
        /// this entry lists no locking state.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SB_FilteredCapacity_1_Attrs() {
          return new DataObjectDecoratorAttributeBase[] {
            new DeviceReadableWritableAttribute (true, false),
            new CommunicationConfigHARTAttribute (537, true),
            new NotVisibleAttribute (),
            new ConstantHelpLinkAttribute ("SB_FilteredCapacity_1_1.html"),
            new ConstantFloatDefaultAttribute (0F),
            new ConstantEDDEditDisplayFormatAttribute ("6.0f"),
            new ConstantUnitAttribute ("DeviceModelResources", "picoFarad_pF", "6869576f-905b-697b-4e08-0a23e0112c2a", "pF", "UNIT"),
            new ConstraintAttribute (typeof (FloatMinMaxRule), 0.00001F),
            new DependencyAttribute (typeof (SB_FilteredCapacity_1_GlobalDep), "SB_MeasurementMode_1"),
            new ConstantLabelAttribute ("DeviceModelResources", "MeasuredCapacity", "b6d0cdae-27cf-acdb-6460-78976e587b8e", "Measured capacitance", "filtered capacity [pF]"),
            new UserLevelValidityAttribute (1)
          };
        }
        /// <summary>
        /// An enumerated NoYes_ENUM16 flag with raw default 32979, dataset affinity 3 and the
        /// user-level pair (3, 4), the only entry here with those levels. Like
        /// SB_EchoThresholdAttenuationConstEE_1, it has no label or help attribute.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SB_DeviceCalibrationChanged_1_Attrs() {
          return new DataObjectDecoratorAttributeBase[] {
            new CommunicationConfigHARTAttribute (1546),
            new ConstantHelpLinkAttribute (""),
            new ConstantU16DefaultAttribute (32979),
            new ConstantEDDEnumeratedListAttribute (typeof (NoYes_ENUM16)),
            new ConstraintAttribute (typeof (EDDEnumValidationRule)),
            new DependencyAttribute (typeof (SB_DeviceCalibrationChanged_1_GlobalDep), "STD_LockingState_1"),
            new DatasetAffinityAttribute (3, _String_UpDownloadDatasetParameter),
            new UserLevelAttribute (3, 4)
          };
        }
    }
}
