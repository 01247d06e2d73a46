/*
 * Supplies the per-parameter decorator metadata for a container of device data objects. Each
 * private static *_Attrs method builds a fresh attribute array on every call, tying one parameter
 * to a HART communication number, a help link, a value rule, a localized label and a user-level
 * setting. Several arrays also name other parameters by string, either as inputs to a dependency
 * type or as parameters to re-read after a change, so those strings must match parameter names
 * exactly. Parameters that carry DeviceReadableWritableAttribute(true, false) use
 * UserLevelValidityAttribute, while the rest use UserLevelAttribute.
 */
using CoDIA.Extension.Frameworks.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.Rules;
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
			/// Public data-object fields of the partial container. Their value kinds line up with
			/// the attribute methods below, such as the 32-bit unsigned type for the license code
			/// and the 16-bit types for the write-protection and access codes.
			/// </summary>
			public EDDEnumerated16DataObject SIL_SilParameterChanged_1;
			public EDDU8DataObject STD_CustomizedData_1;
			public EDDU16DataObject STD_ResetWriteProtection_1;
			/// <summary>
			/// Bit-enumerated over 32 bits, so one value can flag several software options. The
			/// license code's refresh list names this field.
			/// </summary>
			public EDDBitEnumerated32DataObject STD_SWOptionEnabledOverview_1;
			public EDDU32DataObject STD_LicenseCode_1;
			public EDDU16DataObject STD_SetWriteProtection_1;
			public EDDU16DataObject STD_AccessCode_1;
			/// <summary>
			/// Enumerated 16-bit value that both the dependency list and the refresh list of the
			/// access code name.
			/// </summary>
			public EDDEnumerated16DataObject STD_UserLevel_1;

         /// <summary>
         /// The range 0x0u to 0xFFFFFFFFu spans every uint, so the bounds given to U32MinMaxRule
         /// cover any 32-bit value. The dependency type reads STD_LockingState_1. After a write,
         /// four names are listed for refresh: the code itself, a measurement-mode parameter and
         /// both software-option overviews. It is the only method here with a
         /// DatasetAffinityAttribute, which pairs index 1 with _String_UpDownloadDatasetParameter.
         /// </summary>
         private static DataObjectDecoratorAttributeBase[] STD_LicenseCode_1_Attrs()
         {
            // A new array and new attribute objects are created on each call, so two calls never
            // return the same instances.
            return new DataObjectDecoratorAttributeBase[]
            {
               new CommunicationConfigHARTAttribute(
                  117),
               new ConstantHelpLinkAttribute(
                  "STD_LicenseCode_1_1.html"),
               new ConstantRangeAttribute(
                  0x0u,
                  0xFFFFFFFFu),
               new ConstraintAttribute(
                  typeof(U32MinMaxRule)),
               new DependencyAttribute(
                  typeof(STD_LicenseCode_1_GlobalDep),
                  new string[] {
                     "STD_LockingState_1"}),
               new RefreshParametersAttribute(
                  new string[] {
                     "STD_LicenseCode_1",
                     "SB_MeasurementMode_1",
                     "STD_SWOptionActiveOverview_1",
                     "STD_SWOptionEnabledOverview_1"}),
               new DatasetAffinityAttribute(
                  1,
                  _String_UpDownloadDatasetParameter),
               new ConstantLabelAttribute(
                  "DeviceModelResources",
                  "ActivateSWOption",
                  "ebd494b8-7083-5e69-7c5c-87974d3d738e",
                  "Activate SW option",
                  "no description available"),
               new UserLevelAttribute(
                  1,
                  2)
            };
         }

         /// <summary>
         /// Pairs a bit-enumerated list type with EDDBitEnumValidationRule and a 16-bit default of
         /// 0x1, and its help link is the empty string. It has no dependency or refresh entries,
         /// and no refresh list in this file names STD_UDLFeature_1.
         /// </summary>
         private static DataObjectDecoratorAttributeBase[] STD_UDLFeature_1_Attrs()
         {
            return new DataObjectDecoratorAttributeBase[]
            {
               new DeviceReadableWritableAttribute(
                  true,
                  false),
               new CommunicationConfigHARTAttribute(
                  113),
               new ConstantHelpLinkAttribute(
                  ""),
               new ConstantU16DefaultAttribute(
                  0x1),
               new ConstantEDDBitEnumeratedListAttribute(
                  typeof(UDLFeature_BIT_ENUM16)),
               new ConstraintAttribute(
                  typeof(EDDBitEnumValidationRule)),
               new ConstantLabelAttribute(
                  "DeviceModelResources",
                  "UDLFeatures",
                  "713d5340-736c-3940-5050-7f926e8b271f",
                  "UDL features",
                  "no description available"),
               new UserLevelValidityAttribute(
                  1)
            };
         }

         /// <summary>
         /// Uses the full ushort range 0 to 0xFFFF under U16MinMaxRule and a dependency on
         /// STD_LockingState_1. It has the longest refresh list in this file, with seven names
         /// spanning application, SIL and locking parameters. Only this RefreshParametersAttribute
         /// takes a leading 500 before its names; the other refresh lists use the names-only form.
         /// </summary>
         private static DataObjectDecoratorAttributeBase[] STD_SetWriteProtection_1_Attrs()
         {
            return new DataObjectDecoratorAttributeBase[]
            {
               new CommunicationConfigHARTAttribute(
                  96),
               new ConstantHelpLinkAttribute(
                  "STD_SetWriteProtection_1_1.html"),
               new ConstantRangeAttribute(
                  (ushort)0,
                  (ushort)0xFFFF),
               new ConstraintAttribute(
                  typeof(U16MinMaxRule)),
               new DependencyAttribute(
                  typeof(STD_SetWriteProtection_1_GlobalDep),
                  new string[] {
                     "STD_LockingState_1"}),
               new RefreshParametersAttribute(
                  500,
                  new string[] {
                     "SB_ApplicationParameterChanged_1",
                     "STD_ResetWriteProtection_1",
                     "STD_SetWriteProtection_1",
                     "SIL_SilParameterChanged_1",
                     "SIL_SILState_1",
                     "SIL_Commissioning_1",
                     "STD_LockingState_1"}),
               new ConstantLabelAttribute(
                  "DeviceModelResources",
                  "SetWriteProtectionCode",
                  "50f4be9e-16f8-d4cf-d992-dfeadcbfcb03",
                  "Set write protection",
                  "no description available"),
               new UserLevelAttribute(
                  1,
                  2)
            };
         }

         /// <summary>
         /// Follows the same read-side pattern as STD_UDLFeature_1 but with a plain enumeration,
         /// UDLStatus_ENUM16, checked by EDDEnumValidationRule, and a 16-bit default of 0x8157.
         /// </summary>
         private static DataObjectDecoratorAttributeBase[] STD_UDLStatus_1_Attrs()
         {
            return new DataObjectDecoratorAttributeBase[]
            {
               new DeviceReadableWritableAttribute(
                  true,
                  false),
               new CommunicationConfigHARTAttribute(
                  115),
               new ConstantHelpLinkAttribute(
                  ""),
               new ConstantU16DefaultAttribute(
                  0x8157),
               new ConstantEDDEnumeratedListAttribute(
                  typeof(UDLStatus_ENUM16)),
               new ConstraintAttribute(
                  typeof(EDDEnumValidationRule)),
               new ConstantLabelAttribute(
                  "DeviceModelResources",
                  "UDLStatus",
                  "436b492f-7b73-673c-635e-8c2009182819",
                  "UDL status",
                  "no description available"),
               new UserLevelValidityAttribute(
                  1)
            };
         }

         /// <summary>
         /// The range 0 to 0x270F is 0 to 9999 in decimal, so a value of 10000 lies outside the
         /// bounds given to U16MinMaxRule. Where the other dependencies use GlobalDep types, this
         /// one uses STD_AccessCode_1_Refresh, reading STD_UserLevel_1 and
         /// STD_SWOptionActiveOverview_1, and those two plus the code itself form the refresh list.
         /// It is the only method here that adds a ConstantHelpAttribute tooltip next to its label,
         /// and its UserLevelAttribute passes only 1, where the license and write-protection codes
         /// pass 1 and 2.
         /// </summary>
         private static DataObjectDecoratorAttributeBase[] STD_AccessCode_1_Attrs()
         {
            return new DataObjectDecoratorAttributeBase[]
            {
               new CommunicationConfigHARTAttribute(
                  91),
               new ConstantHelpLinkAttribute(
                  "STD_AccessCode_1_1.html"),
               new ConstantRangeAttribute(
                  (ushort)0,
                  (ushort)0x270F),
               new ConstraintAttribute(
                  typeof(U16MinMaxRule)),
               new DependencyAttribute(
                  typeof(STD_AccessCode_1_Refresh),
                  new string[] {
                     "STD_UserLevel_1",
                     "STD_SWOptionActiveOverview_1"}),
               new RefreshParametersAttribute(
                  new string[] {
                     "STD_AccessCode_1",
                     "STD_UserLevel_1",
                     "STD_SWOptionActiveOverview_1"}),
               new ConstantLabelAttribute(
                  "DeviceModelResources",
                  "EnterAccessCode",
                  "d5a25330-9d94-446c-475e-7b974b855c8e",
                  "Enter access code",
                  "Eingabeparameter für Entriegelungscode für den FB-/CDI-Kanal"),
               new ConstantHelpAttribute(
                  "DeviceModelResources",
                  "EnterAccessCode_TT",
                  "9bbe8e9d-be67-733b-6b6c-7d75734e9388",
                  "Enter access code to disable write protection of parameters",
                  "Eingabeparameter für Entriegelungscode für den FB-/CDI-Kanal"),
               new UserLevelAttribute(
                  1)
            };
         }

         /// <summary>
         /// Uses the bit list type SWOptionEnabledOverview_BIT_ENUM32 with a default of 0x0u, so
         /// the default value has no bits set. Both the license code's refresh list and the access
         /// code's refresh list name this parameter.
         /// </summary>
         private static DataObjectDecoratorAttributeBase[] STD_SWOptionActiveOverview_1_Attrs()
         {
            return new DataObjectDecoratorAttributeBase[]
            {
               new DeviceReadableWritableAttribute(
                  true,
                  false),
               new CommunicationConfigHARTAttribute(
                  121),
               new ConstantHelpLinkAttribute(
                  ""),
               new ConstantU32DefaultAttribute(
                  0x0u),
               new ConstantEDDBitEnumeratedListAttribute(
                  typeof(SWOptionEnabledOverview_BIT_ENUM32)),
               new ConstraintAttribute(
                  typeof(EDDBitEnumValidationRule)),
               new ConstantLabelAttribute(
                  "DeviceModelResources",
                  "SWOptionActiveOverview",
                  "503b442a-5f06-c4a1-cbe3-e716c891cbd5",
                  "Software option overview",
                  "This parameters shows all software options which are activated either by customer ordering or by service access. Keep in mind that not all options should be automatically enabled by serice code. This must be configured for each device in the read function of the firmware."),
               new UserLevelValidityAttribute(
                  1)
            };
         }

         /// <summary>
         /// NotVisibleAttribute hides this parameter, whose values come from NoYes_ENUM16 with a
         /// 16-bit default of 0x80D3. Its dependency type reads STD_CustomizedData_1 and
         /// STD_LockingState_1. Its refresh list holds only STD_CustomizedData_1 and not its own
         /// name, unlike the other refresh lists here. UserLevelAttribute(3) is the highest level
         /// value in this file.
         /// </summary>
         private static DataObjectDecoratorAttributeBase[] STD_DeleteCustomizedData_1_Attrs()
         {
            return new DataObjectDecoratorAttributeBase[]
            {
               new CommunicationConfigHARTAttribute(
                  100),
               new NotVisibleAttribute(),
               new ConstantHelpLinkAttribute(
                  ""),
               new ConstantU16DefaultAttribute(
                  0x80D3),
               new ConstantEDDEnumeratedListAttribute(
                  typeof(NoYes_ENUM16)),
               new ConstraintAttribute(
                  typeof(EDDEnumValidationRule)),
               new DependencyAttribute(
                  typeof(STD_DeleteCustomizedData_1_GlobalDep),
                  new string[] {
                     "STD_CustomizedData_1",
                     "STD_LockingState_1"}),
               new RefreshParametersAttribute(
                  new string[] {
                     "STD_CustomizedData_1"}),
               new ConstantLabelAttribute(
                  "DeviceModelResources",
                  "ResetOrderedConfiguration",
                  "594f2141-6858-98c2-e79f-e7c39dd3f417",
                  "Reset ordered configuration",
                  "Triggerzelle, die das Rücksetzen der im Kundenauftrag voreingestellten Parameter startet."),
               new UserLevelAttribute(
                  3)
            };
         }

         /// <summary>
         /// Follows the read-side pattern with UserLevel_ENUM16, EDDEnumValidationRule and a
         /// default of 0x80BF. Unlike the other read-side parameters, whose help links are empty,
         /// it has a help link file. It declares no dependency of its own and is instead named in
         /// the access code's dependency and refresh lists.
         /// </summary>
         private static DataObjectDecoratorAttributeBase[] STD_UserLevel_1_Attrs()
         {
            return new DataObjectDecoratorAttributeBase[]
            {
               new DeviceReadableWritableAttribute(
                  true,
                  false),
               new CommunicationConfigHARTAttribute(
                  92),
               new ConstantHelpLinkAttribute(
                  "STD_UserLevel_1_1.html"),
               new ConstantU16DefaultAttribute(
                  0x80BF),
               new ConstantEDDEnumeratedListAttribute(
                  typeof(UserLevel_ENUM16)),
               new ConstraintAttribute(
                  typeof(EDDEnumValidationRule)),
               new ConstantLabelAttribute(
                  "DeviceModelResources",
                  "AccessStatusTooling",
                  "b2d79ebc-f985-667d-5b7c-5298807b7588",
                  "Access status tooling",
                  "Status Verriegelung Feldbus-/CDI-Kanal. Dieser Parameter wird im Gerät so realisiert, dass bei einem Lesezugriff abhängig vom Kanal (FB/CDI) entweder der Wert des Parameters STD_CDIUserLevel oder der des Parameters STD_FBusUserLevel zurückgegeben wird!"),
               new UserLevelValidityAttribute(
                  1)
            };
         }
      }
   }
