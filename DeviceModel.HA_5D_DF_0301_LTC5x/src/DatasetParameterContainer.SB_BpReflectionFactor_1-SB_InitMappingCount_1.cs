/*
 * Declares part of the device model's parameter container: a few EDD data object fields plus
 * static factory methods that each build a fresh array of decorator attributes for one parameter.
 * Each array carries a HART communication number, and most also carry a default, a range or enum
 * list, a display format, a unit, a validation rule and a label resource. Parameters are tied
 * together only through string names. DependencyAttribute lists the parameters a value depends on,
 * and RefreshParametersAttribute lists the parameters to re-read. Nothing is cached, so every call
 * to a factory allocates new attribute objects.
 */
using System;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes;
using CoDIA.Extension.Frameworks.EDDDataObjects;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.Rules;
using CoDIA.Extension.Frameworks.DataObjects.DataObjects;
using CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	/// <summary>
	/// contains all EDDDataObjects of the DeviceModel
	/// </summary>	
    public partial class DatasetParameterContainer : DataObjectContainerBase
    {

        /// <summary>
        /// The dependency and refresh attributes refer to these fields by name as strings. Renaming
        /// a field silently breaks every attribute that lists it.
        /// _SB_MapEndX_1 Element of SB.MapEndX.1
        /// </summary>
        public EDDFloatDataObject SB_MapEndX_1;

        /// <summary>
        /// Named as a dependency of SB_EcStatisticUp_1 in SB_EcStatisticUp_1_Attrs, so the string
        /// there must match this field name exactly.
        /// </summary>
        public EDDEnumerated16DataObject SB_EcStatisticOn_1;



        /// <summary>
        /// Listed by name in the refresh list of SB_AnalogPathTestStart_1_Attrs, so it is re-read
        /// together with the start switch.
        /// </summary>
        public EDDEnumerated16DataObject SB_AnalogPathTestResult_1;

        /// <summary>
        /// Its attributes come from SB_AnalogPathTestStart_1_Attrs, which follows the
        /// field-name-plus-_Attrs pattern used by every factory method below.
        /// </summary>
        public EDDEnumerated16DataObject SB_AnalogPathTestStart_1;





        /// <summary>
        /// The default 0.6 lies inside the constant range 0.0 to 2.0, and the value depends only on
        /// STD_LockingState_1. Every DependencyAttribute in this file includes STD_LockingState_1
        /// in its list.
        /// </summary>
        static DataObjectDecoratorAttributeBase[] SB_BpReflectionFactor_1_Attrs()
        {
            // The same 1E-05F argument accompanies every FloatMinMaxRule constraint in this file,
            // while the U16MinMaxRule constraints take no extra argument.
            return new DataObjectDecoratorAttributeBase[] {new CommunicationConfigHARTAttribute((short)(1968)), new ConstantHelpLinkAttribute(""), new ConstantFloatDefaultAttribute(((float)(0.6F))), new ConstantRangeAttribute(((float)(0.0F)), ((float)(2.0F))), new ConstantEDDEditDisplayFormatAttribute("6.1f"), new ConstraintAttribute(typeof(FloatMinMaxRule), ((float)(1E-05F))), new DependencyAttribute(typeof(SB_BpReflectionFactor_1_GlobalDep), new String[] {"STD_LockingState_1"}), new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter), new ConstantLabelAttribute("DeviceModelResources", "BpReflectionFactor", "e5b5c9a5-2ee0-c6a9-9ccf-c2074a7c8495", "BP reflect fact.", "broken probe reflection factor"), new UserLevelAttribute(3)};
        }

        /// <summary>
        /// One of three parameters here marked with NotVisibleAttribute. Its dependency list adds
        /// SB_TbrEopOn_1 to the locking state. The default 0.15 sits near the low end of the wide
        /// 0.0 to 9999.0 range.
        /// </summary>
        static DataObjectDecoratorAttributeBase[] SB_EopReflectionFactorFar_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[] {new CommunicationConfigHARTAttribute((short)(1226)), new NotVisibleAttribute(), new ConstantHelpLinkAttribute(""), new ConstantFloatDefaultAttribute(((float)(0.15F))), new ConstantRangeAttribute(((float)(0.0F)), ((float)(9999.0F))), new ConstantEDDEditDisplayFormatAttribute("6.2f"), new ConstraintAttribute(typeof(FloatMinMaxRule), ((float)(1E-05F))), new DependencyAttribute(typeof(SB_EopReflectionFactorFar_1_GlobalDep), new String[] {"STD_LockingState_1", "SB_TbrEopOn_1"}), new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter), new ConstantLabelAttribute("DeviceModelResources", "EopReflectionFactorFar", "64130113-1adf-dfed-a4cb-ebd08cc8e202", "Reflection factor far", "end-of-probe reflection factor far"), new UserLevelAttribute(3)};
        }

        /// <summary>
        /// Differs from its neighbours in several ways. The HART attribute gets a second argument
        /// of true, the help link is a real page name, and a ConstantHelpAttribute adds tooltip
        /// text. There is no DatasetAffinityAttribute, and UserLevelAttribute takes two numbers.
        /// The default 2.0 lies within 1.0 to 100.0.
        /// </summary>
        static DataObjectDecoratorAttributeBase[] SB_UpperMediumDCValueDrag_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[] {new CommunicationConfigHARTAttribute((short)(529), true), new NotVisibleAttribute(), new ConstantHelpLinkAttribute("SB_UpperMediumDCValueDrag_1_1.html"), new ConstantFloatDefaultAttribute(((float)(2.0F))), new ConstantRangeAttribute(((float)(1.0F)), ((float)(100.0F))), new ConstantEDDEditDisplayFormatAttribute("6.2f"), new ConstraintAttribute(typeof(FloatMinMaxRule), ((float)(1E-05F))), new DependencyAttribute(typeof(SB_UpperMediumDCValueDrag_1_GlobalDep), new String[] {"STD_LockingState_1", "SB_TbrEopOn_1"}), new ConstantLabelAttribute("DeviceModelResources", "CalculatedDCValue", "c2b2bfa6-1800-d8af-beac-afe496e0d288", "Calculated DC value", "upper medium dielectric constant value"), new ConstantHelpAttribute("DeviceModelResources", "DC_TT", "9caa4462-b596-526e-764a-695459606f68", "DC: Dielectric constant", "upper medium dielectric constant value"), new UserLevelAttribute(1, 4)};
        }

        /// <summary>
        /// Uses the Dynamic variants for default, range, display format and unit instead of the
        /// Constant ones. This matches its dependency list, which names SU_Length_1 and
        /// SU_DecimalPlacesLength_1. Changing those parameters is the path by which the shown range
        /// 0.0 to 32.80512 and the default 0.07 get re-evaluated.
        /// </summary>
        static DataObjectDecoratorAttributeBase[] SB_CouplingEchoWindowLeft_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[] {new CommunicationConfigHARTAttribute((short)(1257)), new ConstantHelpLinkAttribute(""), new DynamicFloatDefaultAttribute(((float)(0.07F))), new DynamicRangeAttribute(((float)(0.0F)), ((float)(32.80512F))), new DynamicEDDEditDisplayFormatAttribute("6.0f"), new ConstraintAttribute(typeof(FloatMinMaxRule), ((float)(1E-05F))), new DynamicUnitAttribute("DeviceModelResources", "_unit", "897fa778-e093-7b64-3b3a-7d95767b4557", "unit", "UNIT"), new DependencyAttribute(typeof(SB_CouplingEchoWindowLeft_1_GlobalDep), new String[] {"SU_DecimalPlacesLength_1", "SU_Length_1", "STD_LockingState_1"}), new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter), new ConstantLabelAttribute("DeviceModelResources", "FineZeroDistanceWindowLeft", "5e2d2724-6d48-2f36-ebdc-e3fa90acb5f4", "Fine zero distance window left", "search window coupling echo left"), new UserLevelAttribute(3)};
        }

        /// <summary>
        /// The only factory here with DeviceReadableWritableAttribute, passed true and false. It
        /// has no range, no DependencyAttribute and no DatasetAffinityAttribute. It uses
        /// UserLevelValidityAttribute rather than UserLevelAttribute, and its HART attribute also
        /// gets the extra true.
        /// </summary>
        static DataObjectDecoratorAttributeBase[] SB_PresentFirstEchoThreshold_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[] {new DeviceReadableWritableAttribute(true, false), new CommunicationConfigHARTAttribute((short)(1969), true), new ConstantHelpLinkAttribute(""), new ConstantFloatDefaultAttribute(((float)(0.0F))), new ConstantEDDEditDisplayFormatAttribute("6.0f"), new ConstantUnitAttribute("DeviceModelResources", "deciBel_dB", "aea54b65-8f9b-756f-7b6c-88716b81609c", "dB", "UNIT"), new ConstraintAttribute(typeof(FloatMinMaxRule), ((float)(1E-05F))), new ConstantLabelAttribute("DeviceModelResources", "PresentFirstEchoFactor", "55e72b0a-a13a-59e2-c1d7-ed16bbb5e9c6", "Present first echo factor", "present firstecho factor [dB]"), new UserLevelValidityAttribute(3)};
        }

        /// <summary>
        /// Unit is a fixed seconds resource. The default 5.0 lies inside 0.0 to 999999.9.
        /// </summary>
        static DataObjectDecoratorAttributeBase[] SB_NoMovingTimeThreshold_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[] {new CommunicationConfigHARTAttribute((short)(580)), new ConstantHelpLinkAttribute(""), new ConstantFloatDefaultAttribute(((float)(5.0F))), new ConstantRangeAttribute(((float)(0.0F)), ((float)(999999.9F))), new ConstantEDDEditDisplayFormatAttribute("6.2f"), new ConstantUnitAttribute("DeviceModelResources", "Second_s", "5968555b-ac98-5a72-7d5e-44856519292e", "s", "UNIT"), new ConstraintAttribute(typeof(FloatMinMaxRule), ((float)(1E-05F))), new DependencyAttribute(typeof(SB_NoMovingTimeThreshold_1_GlobalDep), new String[] {"STD_LockingState_1"}), new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter), new ConstantLabelAttribute("DeviceModelResources", "NoMovingTimeThre", "e6d6c5b9-17d6-dec0-e3c4-d5d0c0458d74", "No moving time threshold", "no moving time threshold [s]"), new UserLevelAttribute(3)};
        }

        /// <summary>
        /// The default 150.0 sits inside 1.0 to 1000.0, so a value of 0 falls below the configured
        /// range. The unit is fixed to the millivolt resource.
        /// </summary>
        static DataObjectDecoratorAttributeBase[] SB_EchoThresholdInactiveLength_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[] {new CommunicationConfigHARTAttribute((short)(1677)), new ConstantHelpLinkAttribute(""), new ConstantFloatDefaultAttribute(((float)(150.0F))), new ConstantRangeAttribute(((float)(1.0F)), ((float)(1000.0F))), new ConstantEDDEditDisplayFormatAttribute("6.0f"), new ConstantUnitAttribute("DeviceModelResources", "milliVolt_mV", "9aa8bead-9398-6f7c-5c4a-7c92788c9394", "mV", "UNIT"), new ConstraintAttribute(typeof(FloatMinMaxRule), ((float)(1E-05F))), new DependencyAttribute(typeof(SB_EchoThresholdInactiveLength_1_GlobalDep), new String[] {"STD_LockingState_1"}), new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter), new ConstantLabelAttribute("DeviceModelResources", "EchoThresholdInactiveLength", "2710fdef-833b-5b22-3d27-2d714555fdf5", "Echo threshold inactive length", "weight threshold in inactive length [mV]"), new UserLevelAttribute(3)};
        }

        /// <summary>
        /// A ushort parameter ranged 0 to 30 and checked with U16MinMaxRule. It has no default
        /// attribute. Besides the locking state it depends on SB_EcStatisticOn_1, whose field is
        /// declared above.
        /// </summary>
        static DataObjectDecoratorAttributeBase[] SB_EcStatisticUp_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[] {new CommunicationConfigHARTAttribute((short)(1183)), new NotVisibleAttribute(), new ConstantHelpLinkAttribute(""), new ConstantRangeAttribute(((ushort)(0)), ((ushort)(30))), new ConstraintAttribute(typeof(U16MinMaxRule)), new DependencyAttribute(typeof(SB_EcStatisticUp_1_GlobalDep), new String[] {"SB_EcStatisticOn_1", "STD_LockingState_1"}), new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter), new ConstantLabelAttribute("DeviceModelResources", "EnvelopeStatisticsUp", "dbe5c67e-13ae-e2b5-ec63-88986d6a927e", "Envelope statistics up", "statistic up of envelope"), new UserLevelAttribute(3)};
        }

        /// <summary>
        /// Like the coupling echo window, it pairs Dynamic default, range, format and unit with a
        /// dependency on SU_Length_1 and SU_DecimalPlacesLength_1. The default 0.0 equals the lower
        /// bound of the shown range.
        /// </summary>
        static DataObjectDecoratorAttributeBase[] SB_WeightLength_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[] {new CommunicationConfigHARTAttribute((short)(1272)), new ConstantHelpLinkAttribute(""), new DynamicFloatDefaultAttribute(((float)(0.0F))), new DynamicRangeAttribute(((float)(0.0F)), ((float)(3280.8367F))), new DynamicEDDEditDisplayFormatAttribute("6.0f"), new ConstraintAttribute(typeof(FloatMinMaxRule), ((float)(1E-05F))), new DynamicUnitAttribute("DeviceModelResources", "_unit", "7a726f74-7249-3203-2824-2c33060fec28", "unit", "UNIT"), new DependencyAttribute(typeof(SB_WeightLength_1_GlobalDep), new String[] {"SU_DecimalPlacesLength_1", "SU_Length_1", "STD_LockingState_1"}), new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter), new ConstantLabelAttribute("DeviceModelResources", "WeightArea", "7a6b2538-a17d-6c67-7272-5a7d5f721c2e", "Weight area", "weight length for additional threshold"), new UserLevelAttribute(3)};
        }

        /// <summary>
        /// The default is a raw ushort, 32979, rather than a member of NoYes_ENUM16, so the
        /// compiler does not tie it to that enum. EDDEnumValidationRule is the constraint applied
        /// to the value. The refresh list names this parameter itself alongside
        /// SB_AnalogPathTestResult_1, so both are re-read together. Its first argument, 5000,
        /// differs from the 1000 used for the history reset.
        /// </summary>
        static DataObjectDecoratorAttributeBase[] SB_AnalogPathTestStart_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[] {new CommunicationConfigHARTAttribute((short)(1197)), new ConstantHelpLinkAttribute("SB_AnalogPathTestStart_1_1.html"), new ConstantU16DefaultAttribute(((ushort)(32979))), new ConstantEDDEnumeratedListAttribute(typeof(NoYes_ENUM16)), new ConstraintAttribute(typeof(EDDEnumValidationRule)), new DependencyAttribute(typeof(SB_AnalogPathTestStart_1_GlobalDep), new String[] {"STD_LockingState_1"}), new RefreshParametersAttribute(5000, new String[] {"SB_AnalogPathTestResult_1", "SB_AnalogPathTestStart_1"}), new ConstantLabelAttribute("DeviceModelResources", "StartSelfCheck", "cae4d492-02cb-e3cf-d936-6b626a788f82", "Start self check", "switch for analog path test"), new UserLevelAttribute(1, 2)};
        }

        /// <summary>
        /// Built on the same pattern as the analog path test switch, with the raw default 33305 and
        /// ResetHistoryCtrl_ENUM16. Its refresh list adds SB_MapEndX_1 and
        /// SB_MappingRecordingCtrl_1 to itself. Renaming the SB_MapEndX_1 field would therefore
        /// break this list without a compile error.
        /// </summary>
        static DataObjectDecoratorAttributeBase[] SB_ResetHistoryCtrl_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[] {new CommunicationConfigHARTAttribute((short)(586)), new ConstantHelpLinkAttribute("SB_ResetHistoryCtrl_1_1.html"), new ConstantU16DefaultAttribute(((ushort)(33305))), new ConstantEDDEnumeratedListAttribute(typeof(ResetHistoryCtrl_ENUM16)), new ConstraintAttribute(typeof(EDDEnumValidationRule)), new DependencyAttribute(typeof(SB_ResetHistoryCtrl_1_GlobalDep), new String[] {"STD_LockingState_1"}), new RefreshParametersAttribute(1000, new String[] {"SB_ResetHistoryCtrl_1", "SB_MapEndX_1", "SB_MappingRecordingCtrl_1"}), new ConstantLabelAttribute("DeviceModelResources", "HistoryReset", "f0c2cdbf-b672-3469-5073-609c77899d7e", "History reset", "reset tank trace"), new UserLevelAttribute(1, 2)};
        }

        /// <summary>
        /// The only factory here with no ConstantLabelAttribute, and the only one with
        /// NotPrintableAttribute. It passes 1 instead of 3 to DatasetAffinityAttribute. The value
        /// is a ushort ranged 0 to 16 under U16MinMaxRule, with no default attribute.
        /// </summary>
        static DataObjectDecoratorAttributeBase[] SB_InitMappingCount_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[] {new NotPrintableAttribute(), new CommunicationConfigHARTAttribute((short)(1663)), new ConstantHelpLinkAttribute(""), new ConstantRangeAttribute(((ushort)(0)), ((ushort)(16))), new ConstraintAttribute(typeof(U16MinMaxRule)), new DependencyAttribute(typeof(SB_InitMappingCount_1_GlobalDep), new String[] {"STD_LockingState_1"}), new DatasetAffinityAttribute(1, _String_UpDownloadDatasetParameter), new UserLevelAttribute(4)};
        }
    }
}
