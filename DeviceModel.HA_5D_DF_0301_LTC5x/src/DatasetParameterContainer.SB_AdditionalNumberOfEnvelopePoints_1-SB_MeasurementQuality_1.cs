/*
 * Supplies the attribute metadata for eleven device parameters of one partial
 * DatasetParameterContainer. Each static method builds a new array on every call, so callers never
 * share or mutate one instance. An array lists, in a fixed order, the HART communication entry,
 * help link, default, range, display format, unit, validation constraint, dependency list, dataset
 * affinity, label and user level that apply to one parameter. The methods do not call one another;
 * their only shared input is the _String_UpDownloadDatasetParameter member passed to each
 * DatasetAffinityAttribute. Parameters whose dependency list names SU_Length_1 or SU_Temperature_1
 * use the Dynamic default, range and unit attributes, while the others use the Constant ones.
 */
using CoDIA.Extension.Frameworks.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.Rules;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.EDDDataObjects;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    public partial class DatasetParameterContainer : DataObjectContainerBase
    {

        /// <summary>
        /// Float parameter with a symmetric range of -2000 to 2000; its constant default of 0 lies
        /// in the middle of that range.
        /// </summary>
        static DataObjectDecoratorAttributeBase[] SB_AdditionalNumberOfEnvelopePoints_1_Attrs()
        {
            // The "6.0f" format is printf style: a width of 6 and no decimals, so a value such as
            // 12.7 shows as "    13". The dependency names only STD_LockingState_1, which no other
            // parameter's list here leaves out except those that depend on measurement mode.
            return new DataObjectDecoratorAttributeBase[]{
                new CommunicationConfigHARTAttribute( 1181 ),
                new ConstantHelpLinkAttribute( "" ),
                new ConstantFloatDefaultAttribute( 0f ),
                new ConstantRangeAttribute( ( -2000f ), ( 2000f ) ),
                new ConstantEDDEditDisplayFormatAttribute( "6.0f" ),
                new ConstraintAttribute( typeof( FloatMinMaxRule ), 0.00001f ), new 
                DependencyAttribute( typeof( SB_AdditionalNumberOfEnvelopePoints_1_GlobalDep ), new string[]{
                    "STD_LockingState_1"
                } ),
                new DatasetAffinityAttribute( 3, _String_UpDownloadDatasetParameter ),
                new ConstantLabelAttribute( "DeviceModelResources", "AdditionalNumberOfEnvelopePoints", "c8b46397-0781-7385-0b4b-1d725d436236", "Additional number of envelope points", "number of the envelope points" ),
                new UserLevelAttribute( 3 )};

        }
        
        /// <summary>
        /// Amplitude parameter in mV with a constant default of 1000, well inside its 0 to 99999
        /// range.
        /// </summary>
        static DataObjectDecoratorAttributeBase[] SB_RefEchoWindowMaxAmpl_1_Attrs()
        {
            // The unit is a ConstantUnitAttribute, because nothing in the dependency list touches
            // a unit parameter; compare the length parameters below that switch to
            // DynamicUnitAttribute.
            return new DataObjectDecoratorAttributeBase[]{
                new CommunicationConfigHARTAttribute( 1527 ),
                new ConstantHelpLinkAttribute( "" ),
                new ConstantFloatDefaultAttribute( 1000f ),
                new ConstantRangeAttribute( 0f, 99999f ),
                new ConstantEDDEditDisplayFormatAttribute( "6.0f" ),
                new ConstantUnitAttribute( "DeviceModelResources", "milliVolt_mV", "7c4d446e-7e93-7448-652f-73835d1e2038", "mV", "UNIT" ),
                new ConstraintAttribute( typeof( FloatMinMaxRule ), 0.00001f ), new 
                DependencyAttribute( typeof( SB_RefEchoWindowMaxAmpl_1_GlobalDep ), new string[]{
                    "STD_LockingState_1"
                } ),
                new DatasetAffinityAttribute( 3, _String_UpDownloadDatasetParameter ),
                new ConstantLabelAttribute( "DeviceModelResources", "RefMaxAmpl", "e2fb82a7-33c0-706d-5458-3e8d3e71896b", "Ref max. ampl", "maximal amplitude of the reference echo" ),
                new UserLevelAttribute( 3 )};

        }
        
        /// <summary>
        /// Temperature parameter whose dynamic default of -150 equals the lower bound of its
        /// dynamic -150 to 200 range, so the default sits exactly on the edge that FloatMinMaxRule
        /// checks.
        /// </summary>
        static DataObjectDecoratorAttributeBase[] SB_MaxSensorModuleTemperature_1_Attrs()
        {
            // The dependency list adds SU_Temperature_1 to the locking state, which matches the
            // dynamic unit, default and range; the format stays constant at "6.1f", one decimal
            // place. This array carries no DatasetAffinityAttribute, and UserLevelAttribute gets
            // two arguments (1, 5) instead of one.
            return new DataObjectDecoratorAttributeBase[]{
                new CommunicationConfigHARTAttribute( 547, true ),
                new ConstantHelpLinkAttribute( "SB_MaxSensorModuleTemperature_1_1.html" ),
                new DynamicFloatDefaultAttribute( -150f ),
                new DynamicRangeAttribute( ( -150f ), 200f ),
                new ConstantEDDEditDisplayFormatAttribute( "6.1f" ),
                new ConstraintAttribute( typeof( FloatMinMaxRule ), 0.00001f ),
                new DynamicUnitAttribute( "DeviceModelResources", "_unit", "c2d38f9f-c3b8-8d9e-a77a-578d33849d9c", "unit", "UNIT" ), new 
                DependencyAttribute( typeof( SB_MaxSensorModuleTemperature_1_GlobalDep ), new string[]{
                    "STD_LockingState_1",
                    "SU_Temperature_1"
                } ),
                new ConstantLabelAttribute( "DeviceModelResources", "MaxElectronicsTemperature", "fb461b10-7c2b-3a59-3454-4c16e7f0cafb", "Max. electronics temperature", "maximal sensor module temperature" ),
                new UserLevelAttribute( 1, 5 )};

        }
        
        /// <summary>
        /// dB parameter flagged by DeviceReadableWritableAttribute( true, false ) and gated by
        /// UserLevelValidityAttribute instead of UserLevelAttribute.
        /// </summary>
        static DataObjectDecoratorAttributeBase[] SB_PresentFirstEchoAnchor_1_Attrs()
        {
            // No range, dependency, dataset affinity or label entry appears in this array, so the
            // FloatMinMaxRule constraint is paired only with the default, format and unit given
            // here.
            return new DataObjectDecoratorAttributeBase[]{
                new DeviceReadableWritableAttribute( true, false ),
                new CommunicationConfigHARTAttribute( 1971, true ),
                new ConstantHelpLinkAttribute( "" ),
                new ConstantFloatDefaultAttribute( 0f ),
                new ConstantEDDEditDisplayFormatAttribute( "6.0f" ),
                new ConstantUnitAttribute( "DeviceModelResources", "deciBel_dB", "4a634b65-7ca1-6672-7776-78366686713d", "dB", "UNIT" ), new 
                ConstraintAttribute( typeof( FloatMinMaxRule ), 0.00001f ),
                new UserLevelValidityAttribute( 1 )};

        }
        
        /// <summary>
        /// mV parameter with a constant default of 80 inside 0 to 9999; its "6.1f" format shows one
        /// decimal, so 80 appears as "  80.0".
        /// </summary>
        static DataObjectDecoratorAttributeBase[] SB_MinCouplingEchoAmplitude_1_Attrs()
        {
            // The label resource key and text name a fine zero-distance threshold, while the
            // method name refers to a minimum coupling echo amplitude; both appear as they stand.
            return new DataObjectDecoratorAttributeBase[]{
                new CommunicationConfigHARTAttribute( 1164 ),
                new ConstantHelpLinkAttribute( "" ),
                new ConstantFloatDefaultAttribute( 80f ),
                new ConstantRangeAttribute( 0f, 9999f ),
                new ConstantEDDEditDisplayFormatAttribute( "6.1f" ),
                new ConstantUnitAttribute( "DeviceModelResources", "milliVolt_mV", "be685237-a59a-7843-8680-7990664f827b", "mV", "UNIT" ),
                new ConstraintAttribute( typeof( FloatMinMaxRule ), 0.00001f ), new 
                DependencyAttribute( typeof( SB_MinCouplingEchoAmplitude_1_GlobalDep ), new string[]{
                    "STD_LockingState_1"
                } ),
                new DatasetAffinityAttribute( 3, _String_UpDownloadDatasetParameter ),
                new ConstantLabelAttribute( "DeviceModelResources", "ThresholdFineZeroDistance", "1b1c3821-7345-5541-19bf-f802cbc5b9f2", "Threshold fine zero distance", "threshold for antenna echo failure detection" ),
                new UserLevelAttribute( 3 )};

        }
        
        /// <summary>
        /// Hidden parameter: NotVisibleAttribute is set, and its only dependency is
        /// SB_MeasurementMode_1 rather than the locking state.
        /// </summary>
        static DataObjectDecoratorAttributeBase[] SB_RelativeInterfaceAmplitude_1_Attrs()
        {
            // Like the other parameters marked ( true, false ) for
            // DeviceReadableWritableAttribute, it has no range attribute and uses
            // UserLevelValidityAttribute at level 1.
            return new DataObjectDecoratorAttributeBase[]{
                new DeviceReadableWritableAttribute( true, false ),
                new CommunicationConfigHARTAttribute( 536, true ),
                new NotVisibleAttribute(  ),
                new ConstantHelpLinkAttribute( "SB_RelativeInterfaceAmplitude_1_1.html" ),
                new ConstantFloatDefaultAttribute( 0f ),
                new ConstantEDDEditDisplayFormatAttribute( "6.0f" ),
                new ConstantUnitAttribute( "DeviceModelResources", "milliVolt_mV", "d6d39a59-a267-7768-8368-8f994b838f5f", "mV", "UNIT" ), new 
                ConstraintAttribute( typeof( FloatMinMaxRule ), 0.00001f ), new 
                DependencyAttribute( typeof( SB_RelativeInterfaceAmplitude_1_GlobalDep ), new string[]{
                    "SB_MeasurementMode_1"
                } ),
                new ConstantLabelAttribute( "DeviceModelResources", "RelativeInterfaceAmplitude", "0a4112e0-874a-2543-5f51-257de3b5faf3", "Relative interface amplitude", "relative interface amplitude [mV]" ),
                new UserLevelValidityAttribute( 1 )};

        }
        
        /// <summary>
        /// Length parameter whose default, range, display format and unit are all Dynamic variants;
        /// the default 0.485 lies inside the 0 to 32.8084 range.
        /// </summary>
        static DataObjectDecoratorAttributeBase[] SB_ZeroDistanceAntenna_1_Attrs()
        {
            // The dependency list names SU_DecimalPlacesLength_1 and SU_Length_1 beside the
            // locking state, which matches the dynamic format and unit. Its
            // DatasetAffinityAttribute uses 1 as its first argument, where every other affinity
            // entry in this file uses 3.
            return new DataObjectDecoratorAttributeBase[]{
                new CommunicationConfigHARTAttribute( 1214 ),
                new ConstantHelpLinkAttribute( "" ),
                new DynamicFloatDefaultAttribute( 0.485f ),
                new DynamicRangeAttribute( 0f, 32.8084f ),
                new DynamicEDDEditDisplayFormatAttribute( "6.0f" ),
                new ConstraintAttribute( typeof( FloatMinMaxRule ), 0.00001f ),
                new DynamicUnitAttribute( "DeviceModelResources", "_unit", "8a95746a-b936-667f-8560-874223114a5d", "unit", "UNIT" ), new 
                DependencyAttribute( typeof( SB_ZeroDistanceAntenna_1_GlobalDep ), new string[]{
                    "SU_DecimalPlacesLength_1",
                    "SU_Length_1",
                    "STD_LockingState_1"
                } ),
                new DatasetAffinityAttribute( 1, _String_UpDownloadDatasetParameter ),
                new ConstantLabelAttribute( "DeviceModelResources", "AntennaZeroDistance", "e5aebcb2-22f8-b5d3-e47f-cee1dadd888b", "Antenna zero distance", "zero distance from antenna" ),
                new UserLevelAttribute( 3 )};

        }
        
        /// <summary>
        /// Length parameter with an asymmetric dynamic range of -3.2805119 to 3280.8367; its
        /// default of 0 falls inside it.
        /// </summary>
        static DataObjectDecoratorAttributeBase[] SB_InactiveLength_1_Attrs()
        {
            // It shares the same three dependencies and the same Dynamic attribute set as the
            // antenna zero distance parameter, differing in range, default and the dataset
            // affinity first argument, which is 3 here.
            return new DataObjectDecoratorAttributeBase[]{
                new CommunicationConfigHARTAttribute( 1221 ),
                new ConstantHelpLinkAttribute( "" ),
                new DynamicFloatDefaultAttribute( 0f ),
                new DynamicRangeAttribute( ( -3.2805119f ), 3280.8367f ),
                new DynamicEDDEditDisplayFormatAttribute( "6.0f" ),
                new ConstraintAttribute( typeof( FloatMinMaxRule ), 0.00001f ),
                new DynamicUnitAttribute( "DeviceModelResources", "_unit", "36558466-b7a9-272d-2802-2a4d25242428", "unit", "UNIT" ), new 
                DependencyAttribute( typeof( SB_InactiveLength_1_GlobalDep ), new string[]{
                    "SU_DecimalPlacesLength_1",
                    "SU_Length_1",
                    "STD_LockingState_1"
                } ),
                new DatasetAffinityAttribute( 3, _String_UpDownloadDatasetParameter ),
                new ConstantLabelAttribute( "DeviceModelResources", "InactiveLength", "e7e7d0a0-7b69-5566-676d-829e7054668d", "Inactive length", "Inactive length of antenna [mm]" ),
                new UserLevelAttribute( 3 )};

        }
        
        /// <summary>
        /// mV threshold with a constant default of 7 inside a symmetric -9999 to 9999 range.
        /// </summary>
        static DataObjectDecoratorAttributeBase[] SB_EchoThresholdFarEE_1_Attrs()
        {
            // This array has no ConstantLabelAttribute; otherwise it follows the same layout as
            // the other locking-state-dependent mV parameters.
            return new DataObjectDecoratorAttributeBase[]{
                new CommunicationConfigHARTAttribute( 1672 ),
                new ConstantHelpLinkAttribute( "" ),
                new ConstantFloatDefaultAttribute( 7f ),
                new ConstantRangeAttribute( ( -9999f ), 9999f ),
                new ConstantEDDEditDisplayFormatAttribute( "6.0f" ),
                new ConstantUnitAttribute( "DeviceModelResources", "milliVolt_mV", "69464468-7569-6537-566b-6d2411182b35", "mV", "UNIT" ), new 
                ConstraintAttribute( typeof( FloatMinMaxRule ), 0.00001f ), new 
                DependencyAttribute( typeof( SB_EchoThresholdFarEE_1_GlobalDep ), new string[]{
                    "STD_LockingState_1"
                } ),
                new DatasetAffinityAttribute( 3, _String_UpDownloadDatasetParameter ),
                new UserLevelAttribute( 3 )};

        }
        
        /// <summary>
        /// Hidden length parameter flagged by DeviceReadableWritableAttribute( true, false ); it
        /// has a dynamic default, format and unit but no range attribute.
        /// </summary>
        static DataObjectDecoratorAttributeBase[] SB_NotFilteredInterfaceDistance_1_Attrs()
        {
            // It depends on both the length unit parameters and SB_MeasurementMode_1, combining
            // the dependencies of the length parameters and the hidden amplitude parameter.
            // UserLevelValidityAttribute is given 3 here, where the other validity entries use 1.
            return new DataObjectDecoratorAttributeBase[]{
                new DeviceReadableWritableAttribute( true, false ),
                new CommunicationConfigHARTAttribute( 534, true ),
                new NotVisibleAttribute(  ),
                new ConstantHelpLinkAttribute( "" ),
                new DynamicFloatDefaultAttribute( 0f ),
                new DynamicEDDEditDisplayFormatAttribute( "6.0f" ),
                new ConstraintAttribute( typeof( FloatMinMaxRule ), 0.00001f ),
                new DynamicUnitAttribute( "DeviceModelResources", "_unit", "eccfdae2-b68e-939e-9c89-98864c7d618d", "unit", "UNIT" ), new 
                DependencyAttribute( typeof( SB_NotFilteredInterfaceDistance_1_GlobalDep ), new string[]{
                    "SU_DecimalPlacesLength_1",
                    "SU_Length_1",
                    "SB_MeasurementMode_1"
                } ),
                new ConstantLabelAttribute( "DeviceModelResources", "0_UnfilteredDistanceInterface", "6a430d12-4e43-2742-fd1b-5b80464f4f49", "Unfiltered interface distance (0)", "not filtered interface distance [mm]" ),
                new UserLevelValidityAttribute( 3 )};

        }
        
        /// <summary>
        /// Length parameter with a dynamic default of 4 inside 0 to 656.16797 and a help link page.
        /// </summary>
        static DataObjectDecoratorAttributeBase[] SB_PresentProbeLengthDrag_1_Attrs()
        {
            // UserLevelAttribute receives two arguments, (1, 2), as the temperature parameter does
            // with (1, 5). The dependency list matches the other length parameters that use the
            // Dynamic attribute set.
            return new DataObjectDecoratorAttributeBase[]{
                new CommunicationConfigHARTAttribute( 563, true ),
                new ConstantHelpLinkAttribute( "SB_PresentProbeLengthDrag_1_1.html" ),
                new DynamicFloatDefaultAttribute( 4f ),
                new DynamicRangeAttribute( 0f, 656.16797f ),
                new DynamicEDDEditDisplayFormatAttribute( "6.0f" ),
                new ConstraintAttribute( typeof( FloatMinMaxRule ), 0.00001f ),
                new DynamicUnitAttribute( "DeviceModelResources", "_unit", "8c919b60-f087-736a-2467-898f6c704157", "unit", "UNIT" ), new 
                DependencyAttribute( typeof( SB_PresentProbeLengthDrag_1_GlobalDep ), new string[]{
                    "SU_DecimalPlacesLength_1",
                    "SU_Length_1",
                    "STD_LockingState_1"
                } ),
                new ConstantLabelAttribute( "DeviceModelResources", "30_ActualProbeLength", "4b02bcbb-27e6-e490-facb-dcf762d9c5b3", "Present probe length (30)", "present probe length [mm]" ),
                new UserLevelAttribute( 1, 2 )};

        }
        
        /// <summary>
        /// The only non-float parameter here: a 16-bit unsigned enumeration whose allowed values
        /// come from SignalQuality_ENUM16.
        /// </summary>
        static DataObjectDecoratorAttributeBase[] SB_MeasurementQuality_1_Attrs()
        {
            // Validation uses EDDEnumValidationRule with no tolerance argument, unlike the
            // FloatMinMaxRule entries that all pass 0.00001f. The default is given as a ushort
            // literal of 194 to match ConstantU16DefaultAttribute.
            return new DataObjectDecoratorAttributeBase[]{
                new DeviceReadableWritableAttribute( true, false ),
                new CommunicationConfigHARTAttribute( 571, true ),
                new ConstantHelpLinkAttribute( "SB_MeasurementQuality_1_1.html" ),
                new ConstantU16DefaultAttribute( ( ushort )194 ),
                new ConstantEDDEnumeratedListAttribute( typeof( SignalQuality_ENUM16 ) ), new 
                ConstraintAttribute( typeof( EDDEnumValidationRule ) ),
                new ConstantLabelAttribute( "DeviceModelResources", "SignalQuality", "b4f6b6b1-1df6-f557-476a-6a8d6976849a", "Signal quality", "measurement quality" ),
                new UserLevelValidityAttribute( 1 )};

        }
    }
}
