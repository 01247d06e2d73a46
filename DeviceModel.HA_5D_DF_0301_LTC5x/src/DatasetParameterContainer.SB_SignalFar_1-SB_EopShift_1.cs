/*
 * Builds, for each of twelve parameters of the dataset container, the array of decorator
 * attributes that describes it: HART communication configuration, help link, default, range,
 * display format, unit, validation rule, dependencies, dataset affinity, label and user level.
 * Every method is private and static, allocates a new array sized to the exact count of attributes
 * it sets, fills every slot in order and returns it, so calls share no state and may come in any
 * order. Where the default, format and unit are Dynamic rather than Constant, the dependency list
 * also names SU_DecimalPlacesLength_1 and SU_Length_1.
 */
using System.ComponentModel.Design;
using System.Diagnostics;

using CoDIA.BasicDataTypes;

using CoDIA.Extension.DataTypes;

using CoDIA.Extension.EDDDataTypes;

using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;

using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;

using CoDIA.Extension.Frameworks.DataObjects.Framework;

using CoDIA.Extension.Frameworks.DataObjects.DataObjects;

using CoDIA.Extension.Frameworks.DataObjects.Rules;

using CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes;

using CoDIA.Extension.Frameworks.DataObjects.Attributes;

using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;

using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes;
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    #region Class
    
    public partial class DatasetParameterContainer : global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectContainerBase
    {
        
        #region Parameters (DataObjects)
        
        
        
        
        
        
        /// <summary>
        /// Eleven attributes for SB_SignalFar_1: a constant default of 190 that lies inside the
        /// constant range -9999 to 9999, a fixed mV unit, a dependency on STD_LockingState_1 and
        /// dataset affinity 1, the only affinity value other than 3 in this file. The array length
        /// must equal the number of assignments: adding an attribute without raising the length
        /// throws IndexOutOfRangeException when the method runs, and raising it without filling the
        /// slot leaves a null entry in the returned array.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_SignalFar_1_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] temp_Attrs = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[11];
            // This HART configuration passes only the number; the entries that also pass true are
            // those with 1222, 521, 1234, 1195, 1586, 1977 and 527.
            temp_Attrs[0] = new CommunicationConfigHARTAttribute(((short)(1229)));
            temp_Attrs[1] = new ConstantHelpLinkAttribute("");
            temp_Attrs[2] = new ConstantFloatDefaultAttribute(190f);
            temp_Attrs[3] = new ConstantRangeAttribute(-9999f, 9999f);
            temp_Attrs[4] = new ConstantEDDEditDisplayFormatAttribute("6.0f");
            temp_Attrs[5] = new ConstantUnitAttribute("DeviceModelResources", "milliVolt_mV", "7256e2f5-3e2a-0505-0402-ea20100fec28", "mV", "UNIT");
            // The float min/max rule receives 1E-05f as an extra argument, and every float
            // parameter in this file passes that same value.
            temp_Attrs[6] = new ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule), 1E-05f);
            // Only STD_LockingState_1 is listed here; seven of the twelve entries in this file
            // name it in their dependency.
            temp_Attrs[7] = new DependencyAttribute(typeof(SB_SignalFar_1_GlobalDep), "STD_LockingState_1");
            // _String_UpDownloadDatasetParameter is passed to every DatasetAffinityAttribute in
            // this file; only the leading number differs.
            temp_Attrs[8] = new DatasetAffinityAttribute(1, _String_UpDownloadDatasetParameter);
            temp_Attrs[9] = new ConstantLabelAttribute("DeviceModelResources", "SignalFar", "715f5d40-b875-7344-7269-1105f51514ea", "Ideal signal far", "signal factor far");
            temp_Attrs[10] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(3);
            return temp_Attrs;
        }
        
        /// <summary>
        /// Eight attributes for SB_PresentMicrofactor_1. It opens with
        /// DeviceReadableWritableAttribute(true, false) and has a constant default of 1 with format
        /// "6.5f", but sets no range, unit, dependency or dataset affinity, and uses
        /// UserLevelValidityAttribute(3) instead of the UserLevelAttribute seen on entries such as
        /// SB_SignalFar_1.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_PresentMicrofactor_1_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] temp_Attrs = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[8];
            temp_Attrs[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DeviceReadableWritableAttribute(true, false);
            temp_Attrs[1] = new CommunicationConfigHARTAttribute(((short)(1222)), true);
            temp_Attrs[2] = new ConstantHelpLinkAttribute("");
            temp_Attrs[3] = new ConstantFloatDefaultAttribute(1f);
            temp_Attrs[4] = new ConstantEDDEditDisplayFormatAttribute("6.5f");
            temp_Attrs[5] = new ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule), 1E-05f);
            temp_Attrs[6] = new ConstantLabelAttribute("DeviceModelResources", "PresentMicrofactor", "f5bfbe9f-31ef-e8bc-aace-d218477f7d9a", "Present microfactor", "present microfactor");
            temp_Attrs[7] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(3);
            return temp_Attrs;
        }
        
        /// <summary>
        /// Nine attributes for SB_TrackingMode_1, an unsigned 16-bit value: the default is the
        /// ushort 174, the allowed values come from the TrackingMode_ENUM16 enumerated list, and
        /// the constraint is EDDEnumValidationRule instead of a min/max rule, with no range
        /// attribute given.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_TrackingMode_1_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] temp_Attrs = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[9];
            temp_Attrs[0] = new CommunicationConfigHARTAttribute(((short)(1219)));
            temp_Attrs[1] = new ConstantHelpLinkAttribute("");
            temp_Attrs[2] = new ConstantU16DefaultAttribute(((ushort)(174)));
            temp_Attrs[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEnumeratedListAttribute(typeof(TrackingMode_ENUM16));
            temp_Attrs[4] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies.EDDEnumValidationRule));
            temp_Attrs[5] = new DependencyAttribute(typeof(SB_TrackingMode_1_GlobalDep), "STD_LockingState_1");
            temp_Attrs[6] = new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter);
            temp_Attrs[7] = new ConstantLabelAttribute("DeviceModelResources", "TrackingMode", "776b2538-9e87-715b-716a-7c94495f8883", "Tracking mode", "tracking mode");
            temp_Attrs[8] = new UserLevelAttribute(3);
            return temp_Attrs;
        }
        
        /// <summary>
        /// Nine attributes for SB_RelativeEchoAmplitude_1: DeviceReadableWritableAttribute(true,
        /// false), HART number 521 with true, the non-empty help link
        /// SB_RelativeEchoAmplitude_1_1.html, a constant default of 0 in mV and
        /// UserLevelValidityAttribute(1). It names no dependency and no dataset affinity.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_RelativeEchoAmplitude_1_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] temp_Attrs = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[9];
            temp_Attrs[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DeviceReadableWritableAttribute(true, false);
            temp_Attrs[1] = new CommunicationConfigHARTAttribute(((short)(521)), true);
            temp_Attrs[2] = new ConstantHelpLinkAttribute("SB_RelativeEchoAmplitude_1_1.html");
            temp_Attrs[3] = new ConstantFloatDefaultAttribute(0f);
            temp_Attrs[4] = new ConstantEDDEditDisplayFormatAttribute("6.0f");
            temp_Attrs[5] = new ConstantUnitAttribute("DeviceModelResources", "milliVolt_mV", "466d5362-a69a-7f5c-7c5e-4c8350692438", "mV", "UNIT");
            temp_Attrs[6] = new ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule), 1E-05f);
            temp_Attrs[7] = new ConstantLabelAttribute("DeviceModelResources", "RelativeEchoAmplitude", "4727cabf-1cc1-dae0-d7b0-dad6c5a3f104", "Relative echo amplitude", "relative echo amplitude [mVdB]");
            temp_Attrs[8] = new UserLevelValidityAttribute(1);
            return temp_Attrs;
        }
        
        /// <summary>
        /// Eleven attributes for SB_EmptyCurveMatchingWindow_1, the first entry here built from
        /// Dynamic attributes: default 0.15, range 0 to 8.2021, format "6.0f" and a unit with key
        /// "_unit"; the default 0.15 lies inside that range. Its dependency lists three names,
        /// SU_DecimalPlacesLength_1, SU_Length_1 and STD_LockingState_1, and it keeps dataset
        /// affinity 3 and UserLevelAttribute(3).
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_EmptyCurveMatchingWindow_1_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] temp_Attrs = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[11];
            temp_Attrs[0] = new CommunicationConfigHARTAttribute(((short)(1220)));
            temp_Attrs[1] = new ConstantHelpLinkAttribute("");
            temp_Attrs[2] = new DynamicFloatDefaultAttribute(0.15f);
            temp_Attrs[3] = new DynamicRangeAttribute(0f, 8.2021f);
            temp_Attrs[4] = new DynamicEDDEditDisplayFormatAttribute("6.0f");
            temp_Attrs[5] = new ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule), 1E-05f);
            temp_Attrs[6] = new DynamicUnitAttribute("DeviceModelResources", "_unit", "8e80957e-e8c8-657b-8c6b-3b6b749288a5", "unit", "UNIT");
            temp_Attrs[7] = new DependencyAttribute(typeof(SB_EmptyCurveMatchingWindow_1_GlobalDep), "SU_DecimalPlacesLength_1", "SU_Length_1", "STD_LockingState_1");
            temp_Attrs[8] = new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter);
            temp_Attrs[9] = new ConstantLabelAttribute("DeviceModelResources", "EmptyCurveMatchingWindow", "27551f1f-9b1c-5748-f6e2-9905f2dbb3cf", "Empty curve matching window", "empty curve matching window");
            temp_Attrs[10] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(3);
            return temp_Attrs;
        }
        
        /// <summary>
        /// Ten attributes for SB_EchoThresholdNear_1: constant default 21 within the constant range
        /// 0 to 9999 in mV, HART number 1234 with true, and a dependency on STD_LockingState_1.
        /// Unlike SB_SignalFar_1, whose range starts at -9999, this range starts at 0, and no
        /// dataset affinity is set.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_EchoThresholdNear_1_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] temp_Attrs = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[10];
            temp_Attrs[0] = new CommunicationConfigHARTAttribute(((short)(1234)), true);
            temp_Attrs[1] = new ConstantHelpLinkAttribute("");
            temp_Attrs[2] = new ConstantFloatDefaultAttribute(21f);
            temp_Attrs[3] = new ConstantRangeAttribute(0f, 9999f);
            temp_Attrs[4] = new ConstantEDDEditDisplayFormatAttribute("6.0f");
            temp_Attrs[5] = new ConstantUnitAttribute("DeviceModelResources", "milliVolt_mV", "694e4857-a283-3765-6454-172411182b35", "mV", "UNIT");
            temp_Attrs[6] = new ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule), 1E-05f);
            temp_Attrs[7] = new DependencyAttribute(typeof(SB_EchoThresholdNear_1_GlobalDep), "STD_LockingState_1");
            // The resource key is ThresholdNear, not the parameter name; label keys need not match
            // method names, as SB_MaxAssociationCountTrack_1 with MaximalAssociationCounter also
            // shows.
            temp_Attrs[8] = new ConstantLabelAttribute("DeviceModelResources", "ThresholdNear", "ead490a3-0dea-6030-713e-75a35f898598", "Threshold near", "echo threshold near");
            temp_Attrs[9] = new UserLevelAttribute(3);
            return temp_Attrs;
        }
        
        /// <summary>
        /// Eleven attributes for SB_MovingTimeThreshold_1, the only entry in seconds: constant
        /// default 30 within 0 to 999999.9, format "6.2f", a dependency on STD_LockingState_1 and
        /// dataset affinity 3.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_MovingTimeThreshold_1_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] temp_Attrs = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[11];
            temp_Attrs[0] = new CommunicationConfigHARTAttribute(((short)(579)));
            temp_Attrs[1] = new ConstantHelpLinkAttribute("");
            temp_Attrs[2] = new ConstantFloatDefaultAttribute(30f);
            temp_Attrs[3] = new ConstantRangeAttribute(0f, 999999.9f);
            temp_Attrs[4] = new ConstantEDDEditDisplayFormatAttribute("6.2f");
            temp_Attrs[5] = new ConstantUnitAttribute("DeviceModelResources", "Second_s", "7765565e-a79c-785f-425c-6c280b151031", "s", "UNIT");
            temp_Attrs[6] = new ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule), 1E-05f);
            temp_Attrs[7] = new DependencyAttribute(typeof(SB_MovingTimeThreshold_1_GlobalDep), "STD_LockingState_1");
            temp_Attrs[8] = new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter);
            temp_Attrs[9] = new ConstantLabelAttribute("DeviceModelResources", "MovingTimeThreshold", "e1d2c2b9-18d1-e1e3-d0a8-d3cfd9ea837c", "Moving time threshold", "moving time threshold [s] ");
            temp_Attrs[10] = new UserLevelAttribute(3);
            return temp_Attrs;
        }
        
        /// <summary>
        /// Nine attributes for SB_MaxAssociationCountTrack_1, the file's other unsigned 16-bit
        /// entry: the ushort default 2 lies within the ushort range 0 to 100 and is checked by
        /// U16MinMaxRule, which, unlike the float rule, gets no extra argument.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_MaxAssociationCountTrack_1_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] temp_Attrs = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[9];
            temp_Attrs[0] = new CommunicationConfigHARTAttribute(((short)(1217)));
            temp_Attrs[1] = new ConstantHelpLinkAttribute("");
            temp_Attrs[2] = new ConstantU16DefaultAttribute(((ushort)(2)));
            // The ushort casts make the bounds unsigned 16-bit values matching the U16 default and
            // rule; without them the literals would be int and could bind to a different
            // constructor overload.
            temp_Attrs[3] = new ConstantRangeAttribute(((ushort)(0)), ((ushort)(100)));
            temp_Attrs[4] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.U16MinMaxRule));
            temp_Attrs[5] = new DependencyAttribute(typeof(SB_MaxAssociationCountTrack_1_GlobalDep), "STD_LockingState_1");
            temp_Attrs[6] = new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter);
            temp_Attrs[7] = new ConstantLabelAttribute("DeviceModelResources", "MaximalAssociationCounter", "384b1ef4-9c53-4e2a-1eee-e8f4ccccbbf6", "Maximal track counter", "maximal associated track");
            temp_Attrs[8] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(3);
            return temp_Attrs;
        }
        
        /// <summary>
        /// Ten attributes for SB_DebugValue_1: constant default 4 within -1000000 to 1000000, unit
        /// NoneUnit_None, format "6.5f", HART number 1195 with true and a dependency on
        /// STD_LockingState_1, with no dataset affinity.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_DebugValue_1_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] temp_Attrs = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[10];
            temp_Attrs[0] = new CommunicationConfigHARTAttribute(((short)(1195)), true);
            temp_Attrs[1] = new ConstantHelpLinkAttribute("");
            temp_Attrs[2] = new ConstantFloatDefaultAttribute(4f);
            temp_Attrs[3] = new ConstantRangeAttribute(-1000000f, 1000000f);
            temp_Attrs[4] = new ConstantEDDEditDisplayFormatAttribute("6.5f");
            temp_Attrs[5] = new ConstantUnitAttribute("DeviceModelResources", "NoneUnit_None", "644e5264-9426-000c-0aeb-062b13151bf9", "None", "UNIT");
            temp_Attrs[6] = new ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule), 1E-05f);
            temp_Attrs[7] = new DependencyAttribute(typeof(SB_DebugValue_1_GlobalDep), "STD_LockingState_1");
            temp_Attrs[8] = new ConstantLabelAttribute("DeviceModelResources", "DebugValue", "436b383e-ac7a-6a4f-7969-708501181a19", "Debug value", "debug value");
            // This is the only UserLevelAttribute in the file that takes two arguments, 3 and 4;
            // the others take one.
            temp_Attrs[9] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(3, 4);
            return temp_Attrs;
        }
        
        /// <summary>
        /// Ten attributes for SB_PresentCalibrationFactor_1: DeviceReadableWritableAttribute(true,
        /// false), HART number 1586 with true, a constant default of 1 with format "6.4f", and a
        /// dependency whose only name is SB_CalibrationDistanceMode_1 rather than the locking state
        /// or length settings.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_PresentCalibrationFactor_1_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] temp_Attrs = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[10];
            temp_Attrs[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DeviceReadableWritableAttribute(true, false);
            temp_Attrs[1] = new CommunicationConfigHARTAttribute(((short)(1586)), true);
            // NotVisibleAttribute appears only here and in SB_EopShift_1.
            temp_Attrs[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.NotVisibleAttribute();
            temp_Attrs[3] = new ConstantHelpLinkAttribute("");
            temp_Attrs[4] = new ConstantFloatDefaultAttribute(1f);
            temp_Attrs[5] = new ConstantEDDEditDisplayFormatAttribute("6.4f");
            temp_Attrs[6] = new ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule), 1E-05f);
            temp_Attrs[7] = new DependencyAttribute(typeof(SB_PresentCalibrationFactor_1_GlobalDep), "SB_CalibrationDistanceMode_1");
            temp_Attrs[8] = new ConstantLabelAttribute("DeviceModelResources", "PresentCalibrationFactor", "345f0122-7c63-62f7-d8ca-f005bcc4c6eb", "Present calibration factor", "no description available");
            temp_Attrs[9] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(3);
            return temp_Attrs;
        }
        
        /// <summary>
        /// Ten attributes for SB_MultipleEchoPosition_1: HART number 1977 with true, a Dynamic
        /// default of 0, Dynamic format and "_unit" unit, and a dependency on
        /// SU_DecimalPlacesLength_1 and SU_Length_1 without the locking state. It sets no range,
        /// unlike SB_EmptyCurveMatchingWindow_1, which pairs its Dynamic values with
        /// DynamicRangeAttribute.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_MultipleEchoPosition_1_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] temp_Attrs = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[10];
            temp_Attrs[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DeviceReadableWritableAttribute(true, false);
            temp_Attrs[1] = new CommunicationConfigHARTAttribute(((short)(1977)), true);
            temp_Attrs[2] = new ConstantHelpLinkAttribute("");
            temp_Attrs[3] = new DynamicFloatDefaultAttribute(0f);
            temp_Attrs[4] = new DynamicEDDEditDisplayFormatAttribute("6.0f");
            temp_Attrs[5] = new ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule), 1E-05f);
            temp_Attrs[6] = new DynamicUnitAttribute("DeviceModelResources", "_unit", "8e8e9f72-cd89-3f62-7d49-719b2d204b5c", "unit", "UNIT");
            temp_Attrs[7] = new DependencyAttribute(typeof(SB_MultipleEchoPosition_1_GlobalDep), "SU_DecimalPlacesLength_1", "SU_Length_1");
            temp_Attrs[8] = new ConstantLabelAttribute("DeviceModelResources", "MultipleEchoPosition", "eacccfb1-f8e5-e4e1-d5cd-b9f3bbc6f305", "Multiple echo position", "multiple echo position[mm]");
            temp_Attrs[9] = new UserLevelValidityAttribute(1);
            return temp_Attrs;
        }
        
        /// <summary>
        /// Eleven attributes for SB_EopShift_1, combining two patterns seen above:
        /// DeviceReadableWritableAttribute(true, false) with NotVisibleAttribute as in
        /// SB_PresentCalibrationFactor_1, and a Dynamic default of 0, format and "_unit" unit as in
        /// SB_MultipleEchoPosition_1. Its dependency adds SB_TbrEopOn_1 to the two length settings,
        /// and it has the non-empty help link SB_EopShift_1_1.html.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_EopShift_1_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] temp_Attrs = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[11];
            temp_Attrs[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DeviceReadableWritableAttribute(true, false);
            temp_Attrs[1] = new CommunicationConfigHARTAttribute(((short)(527)), true);
            temp_Attrs[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.NotVisibleAttribute();
            temp_Attrs[3] = new ConstantHelpLinkAttribute("SB_EopShift_1_1.html");
            temp_Attrs[4] = new DynamicFloatDefaultAttribute(0f);
            temp_Attrs[5] = new DynamicEDDEditDisplayFormatAttribute("6.0f");
            temp_Attrs[6] = new ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule), 1E-05f);
            temp_Attrs[7] = new DynamicUnitAttribute("DeviceModelResources", "_unit", "25123027-5e49-27fc-17f4-d51e131e253d", "unit", "UNIT");
            temp_Attrs[8] = new DependencyAttribute(typeof(SB_EopShift_1_GlobalDep), "SU_DecimalPlacesLength_1", "SU_Length_1", "SB_TbrEopOn_1");
            temp_Attrs[9] = new ConstantLabelAttribute("DeviceModelResources", "EopShift", "577b642c-b26f-737b-f5fd-0e250902e519", "EOP shift", "end-of-probe shift [mm]");
            // Level 1 here matches SB_RelativeEchoAmplitude_1 and SB_MultipleEchoPosition_1, while
            // SB_PresentMicrofactor_1 and SB_PresentCalibrationFactor_1 use 3. In this file each
            // entry carrying DeviceReadableWritableAttribute(true, false) uses
            // UserLevelValidityAttribute, and each entry without it uses UserLevelAttribute.
            temp_Attrs[10] = new UserLevelValidityAttribute(1);
            return temp_Attrs;
        }
        #endregion
    }
    #endregion
}
