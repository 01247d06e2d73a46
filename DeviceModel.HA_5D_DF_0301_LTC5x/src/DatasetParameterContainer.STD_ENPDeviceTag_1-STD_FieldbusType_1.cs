namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	using System;
	using global::CoDIA.Extension.Frameworks.EDDDataObjects;
	using global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
	using global::CoDIA.Extension.Frameworks.DataObjects.Attributes;
	using global::CoDIA.Extension.Frameworks.DataObjects.Constraints;
	using global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes;
	using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
	using global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes;
	using global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies;
	using global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
	using global::CoDIA.Extension.Frameworks.DataObjects.Rules;
	using global::CoDIA.Extension.Frameworks.DataObjects.Framework;

	//<summary>
	// Container class for all single parameters defined in the device parameter model plus parameter sets which are build in dialogs.
	// Always derive this class from DataObjectContainerBase
	//</summary>
	public partial class DatasetParameterContainer : DataObjectContainerBase
	{
		/// <summary>
		/// These fields are the parameters named only by string in the DependencyAttribute and
		/// RefreshParametersAttribute lists below. The compiler does not check those strings, so
		/// renaming a field without editing every list silently cuts it out of the refresh or
		/// dependency chain.
		/// The dependency and refresh lists below name these fields by exact string. A renamed
		/// field must also be renamed in every list that names it.
		/// </summary>
		public EDDEnumerated16DataObject SB_ApplicationParameterChanged_1;

		#region Property STD_ENPDeviceTag_1
		//<summary>
		//
		// Parameter Device Tag
		// 
		// 
		//</summary>
		//<remarks>
		// Value Type: String
		// Define Id:  ENPDevTag_DF_enp_dd_1.html
		// Device enum value : 
		// Device Type Name : STD_ENPDeviceTag_1
		//</remarks>
		private static DataObjectDecoratorAttributeBase[] STD_ENPDeviceTag_1_Attrs()
		{
			// The regex, EDDStringSizeAttribute(32) and the padded default must agree on 32
			// characters. The regex allows 0 to 32 characters, so an empty tag passes, but a tag
			// of 33 characters fails StringRegexValidationMatchRule. Because "." does not match a
			// line feed, an embedded line break also fails.
			return new DataObjectDecoratorAttributeBase[]
			{
				new DeviceReadableWritableAttribute(true, false),
				new CommunicationConfigHARTAttribute((short)85),
				new ConstantHelpLinkAttribute("STD_ENPDeviceTag_1_1.html"),
				new ConstantStringDefaultAttribute("LTC5x                           "),
				new ConstantStringValidationRegexAttribute("^.{0,32}$"),
				new ConstraintAttribute(typeof(StringRegexValidationMatchRule)),
				new EDDStringSizeAttribute(32),
				new ConstantLabelAttribute("DeviceModelResources", "DeviceTag", "7373531c-8e64-485b-5c3d-6f895f6d1a0e", "Device tag", "no description available"),
				new ConstantHelpAttribute("DeviceModelResources", "DeviceTag_TT", "6c5f263a-8e6b-6250-4a60-6f895b6b677a", "Enter tag for measuring point", "no description available"),
				new UserLevelValidityAttribute(1)
			};
		}
		#endregion
		#region Property STD_UDLOperationCode_1
		//<summary>
		//
		// Parameter UDL Operation Code
		// 
		// With this parameter an intended UDL operation could be selected.
		//</summary>
		//<remarks>
		// Value Type: EnumeratedUint16
		// Define Id:  STD_UDLOperation_DF_enp_dd_1.html
		// Device enum value : 
		// Device Type Name : STD_UDLOperationCode_1
		//</remarks>
		private static DataObjectDecoratorAttributeBase[] STD_UDLOperationCode_1_Attrs()
		{
			// The dependency and the refresh both name STD_LockingState_1, so this parameter is
			// evaluated against the locking state and rereads it together with SIL_Commissioning_1
			// after a change. The default 33114 must be a member of UDLOperationCode_ENUM16 or the
			// enum rule has no valid starting value.
			return new DataObjectDecoratorAttributeBase[]
			{
				new CommunicationConfigHARTAttribute((short)114),
				new ConstantHelpLinkAttribute(""),
				new ConstantU16DefaultAttribute((ushort)33114),
				new ConstantEDDEnumeratedListAttribute(typeof(UDLOperationCode_ENUM16)),
				new ConstraintAttribute(typeof(EDDEnumValidationRule)),
				new DependencyAttribute(typeof(STD_UDLOperationCode_1_GlobalDep), new string[]{"STD_LockingState_1"}),
				new RefreshParametersAttribute(new String[]{"SIL_Commissioning_1", "STD_LockingState_1"}),
				new ConstantLabelAttribute("DeviceModelResources", "UDLOperation", "e2eea0c9-0285-520c-4e3a-597056748e95", "UDL operation", "no description available"),
				new UserLevelAttribute(1)
			};
		}
		#endregion
		#region Property STD_LanguagesSupported_1
		//<summary>
		//
		// Parameter Languages Supported
		// 
		// no description available
		//</summary>
		//<remarks>
		// Value Type: BitEnumerated32
		// Define Id:  LanguagesSupported_DF_enp_dd_1.html
		// Device enum value : 
		// Device Type Name : STD_LanguagesSupported_1
		//</remarks>
		private static DataObjectDecoratorAttributeBase[] STD_LanguagesSupported_1_Attrs()
		{
			// NotPersistentAttribute keeps this value out of the stored dataset, so it is only
			// known after a read from the device. The default mask is checked bit by bit against
			// LanguagesSupported_BIT_ENUM32, and the list type and the rule have to change
			// together.
			return new DataObjectDecoratorAttributeBase[]
			{
				new NotPersistentAttribute(),
				new DeviceReadableWritableAttribute(true, false),
				new CommunicationConfigHARTAttribute((short)90),
				new ConstantHelpLinkAttribute(""),
				new ConstantU32DefaultAttribute((uint)0x001BEFFF),
				new ConstantEDDBitEnumeratedListAttribute(typeof(LanguagesSupported_BIT_ENUM32)),
				new ConstraintAttribute(typeof(EDDBitEnumValidationRule)),
				new ConstantLabelAttribute("DeviceModelResources", "LanguagesSupported", "e8e3c9cd-f40a-bfcc-dfa0-edd1c1768f82", "Languages supported", "no description available"),
				new UserLevelValidityAttribute(1)
			};
		}
		#endregion
		#region Property STD_UDLRevision_1
		//<summary>
		//
		// Parameter UDL Revision
		// 
		// Revision of Device DD, incremented after every configuration change that requires special attention while process operation (Since Revision 4, Device DD is LPD Version 7)
		//</summary>
		//<remarks>
		// Value Type: 
		// Define Id:  UDLRevision_DF_enp_dd_1.html
		// Device enum value : 
		// Device Type Name : STD_UDLRevision_1
		//</remarks>
		private static DataObjectDecoratorAttributeBase[] STD_UDLRevision_1_Attrs()
		{
			// There is no range or label attribute, so U16MinMaxRule applies only the bounds of
			// the type. The default revision is 1.
			return new DataObjectDecoratorAttributeBase[]
			{
				new DeviceReadableWritableAttribute(true, false),
				new CommunicationConfigHARTAttribute((short)124),
				new ConstantHelpLinkAttribute(""),
				new ConstantU16DefaultAttribute((ushort)1),
				new ConstraintAttribute(typeof(U16MinMaxRule)),
				new UserLevelValidityAttribute(1)
			};
		}
		#endregion
		#region Property STD_ENPDeviceSerialNumber_1
		//<summary>
		//
		// Parameter Device Serial Number
		// 
		// no description available
		//</summary>
		//<remarks>
		// Value Type: String
		// Define Id:  ENPSerialNo_DF_enp_dd_1.html
		// Device enum value : 
		// Device Type Name : STD_ENPDeviceSerialNumber_1
		//</remarks>
		private static DataObjectDecoratorAttributeBase[] STD_ENPDeviceSerialNumber_1_Attrs()
		{
			// "AAFFFFAAFFF" is 11 characters, matching EDDStringSizeAttribute(11) and ^.{0,11}$.
			// Like the order codes, this entry depends on STD_LockingState_1 and takes
			// UserLevelAttribute(1, 3), whereas the display-only entries use
			// UserLevelValidityAttribute.
			return new DataObjectDecoratorAttributeBase[]
			{
				new CommunicationConfigHARTAttribute((short)82),
				new ConstantHelpLinkAttribute("STD_ENPDeviceSerialNumber_1_1.html"),
				new ConstantStringDefaultAttribute("AAFFFFAAFFF"),
				new ConstantStringValidationRegexAttribute("^.{0,11}$"),
				new ConstraintAttribute(typeof(StringRegexValidationMatchRule)),
				new EDDStringSizeAttribute(11),
				new DependencyAttribute(typeof(STD_ENPDeviceSerialNumber_1_GlobalDep), new string[]{"STD_LockingState_1"}),
				new ConstantLabelAttribute("DeviceModelResources", "SerialNumber", "e9e7beb8-e9e3-c5b4-bab1-7c942f656d72", "Serial number", "no description available"),
				new UserLevelAttribute(1, 3)
			};
		}
		#endregion
		#region Property STD_CustomizedData_1
		//<summary>
		//
		// Parameter Customized
		// 
		// no description available
		//</summary>
		//<remarks>
		// Value Type: 
		// Define Id:  CustomizedFlag_DF_enp_dd_1.html
		// Device enum value : 
		// Device Type Name : STD_CustomizedData_1
		//</remarks>
		private static DataObjectDecoratorAttributeBase[] STD_CustomizedData_1_Attrs()
		{
			// There is neither a default nor a range, so the value starts from the type default,
			// and U8MinMaxRule limits it to 0 to 255. Its visibility starts at user level 3.
			return new DataObjectDecoratorAttributeBase[]
			{
				new DeviceReadableWritableAttribute(true, false),
				new CommunicationConfigHARTAttribute((short)99),
				new ConstantHelpLinkAttribute(""),
				new ConstraintAttribute(typeof(U8MinMaxRule)),
				new ConstantLabelAttribute("DeviceModelResources", "Customized", "ba6d684c-8e51-404f-8b7d-889b6b869483", "Customized", "Flag für Vorhandensein von kundenspezifisch vorbelegten Parametern (im Auslieferzustand)"),
				new UserLevelValidityAttribute(3)
			};
		}
		#endregion
		#region Property STD_ENPDeviceFirmwareRevision_1
		//<summary>
		//
		// Parameter Device Firmware Revision
		// 
		// no description available
		//</summary>
		//<remarks>
		// Value Type: String
		// Define Id:  ENPDevFirmware_DF_enp_dd_1.html
		// Device enum value : 
		// Device Type Name : STD_ENPDeviceFirmwareRevision_1
		//</remarks>
		private static DataObjectDecoratorAttributeBase[] STD_ENPDeviceFirmwareRevision_1_Attrs()
		{
			// Default "01.02   " is 5 characters plus 3 spaces, which is exactly the 8 set by
			// EDDStringSizeAttribute and allowed by ^.{0,8}$. A longer default would fail its own
			// rule.
			return new DataObjectDecoratorAttributeBase[]
			{
				new DeviceReadableWritableAttribute(true, false),
				new CommunicationConfigHARTAttribute((short)79),
				new ConstantHelpLinkAttribute("STD_ENPDeviceFirmwareRevision_1_1.html"),
				new ConstantStringDefaultAttribute("01.02   "),
				new ConstantStringValidationRegexAttribute("^.{0,8}$"),
				new ConstraintAttribute(typeof(StringRegexValidationMatchRule)),
				new EDDStringSizeAttribute(8),
				new ConstantLabelAttribute("DeviceModelResources", "FirmwareVersion", "1bdda7cb-0300-bf98-cab5-c90ed9e8f1ce", "Firmware version", "no description available"),
				new UserLevelValidityAttribute(1)
			};
		}
		#endregion
		#region Property STD_GeniXMLBuildNumber_1
		//<summary>
		//
		// Parameter XML Build Number
		// 
		// no description available
		//</summary>
		//<remarks>
		// Value Type: 
		// Define Id:  GeniXMLBuildNumber_DF_enp_dd_1.html
		// Device enum value : 
		// Device Type Name : STD_GeniXMLBuildNumber_1
		//</remarks>
		private static DataObjectDecoratorAttributeBase[] STD_GeniXMLBuildNumber_1_Attrs()
		{
			// NotPrintableAttribute keeps this entry out of printed output. Its user level 5 is
			// the highest used in this file. The default 0x00000670 is a plain U32, limited only
			// by U32MinMaxRule.
			return new DataObjectDecoratorAttributeBase[]
			{
				new DeviceReadableWritableAttribute(true, false),
				new NotPrintableAttribute(),
				new CommunicationConfigHARTAttribute((short)120),
				new ConstantHelpLinkAttribute(""),
				new ConstantU32DefaultAttribute((uint)0x00000670),
				new ConstraintAttribute(typeof(U32MinMaxRule)),
				new ConstantLabelAttribute("DeviceModelResources", "BuildNumberXML", "cce5afc2-02f4-a2bb-bc30-5c4e564e9687", "XML build number", "Automatic generated number"),
				new UserLevelValidityAttribute(5)
			};
		}
		#endregion
		#region Property STD_ENPDeviceOrderCodeAPS3_1
		//<summary>
		//
		// Parameter Extended Order Code 3
		// 
		// no description available
		//</summary>
		//<remarks>
		// Value Type: String
		// Define Id:  ENPDeviceOrderCodeAPS3_DF_enp_dd_1.html
		// Device enum value : 
		// Device Type Name : STD_ENPDeviceOrderCodeAPS3_1
		//</remarks>
		private static DataObjectDecoratorAttributeBase[] STD_ENPDeviceOrderCodeAPS3_1_Attrs()
		{
			// The dash-filled default has to stay within the 20 characters set by both the size
			// and the regex. Code 1 uses the same layout, so a change to one length should be made
			// to the other as well.
			return new DataObjectDecoratorAttributeBase[]
			{
				new CommunicationConfigHARTAttribute((short)112),
				new ConstantHelpLinkAttribute("STD_ENPDeviceOrderCodeAPS3_1_1.html"),
				new ConstantStringDefaultAttribute("--------------------"),
				new ConstantStringValidationRegexAttribute("^.{0,20}$"),
				new ConstraintAttribute(typeof(StringRegexValidationMatchRule)),
				new EDDStringSizeAttribute(20),
				new DependencyAttribute(typeof(STD_ENPDeviceOrderCodeAPS3_1_GlobalDep), new string[]{"STD_LockingState_1"}),
				new ConstantLabelAttribute("DeviceModelResources", "ExtendedOrderCodeX_3", "5544f1cb-d6f4-ab99-a68e-c2daa0a6ddb3", "Extended order code 3", "no description available"),
				new UserLevelAttribute(1, 3)
			};
		}
		#endregion
		#region Property STD_FactoryDataValid_1
		//<summary>
		//
		// Parameter Factory Data Valid
		// 
		// no description available
		//</summary>
		//<remarks>
		// Value Type: 
		// Define Id:  FactoryDataValid_DF_enp_dd_1.html
		// Device enum value : 
		// Device Type Name : STD_FactoryDataValid_1
		//</remarks>
		private static DataObjectDecoratorAttributeBase[] STD_FactoryDataValid_1_Attrs()
		{
			// There is no default, label or range here. The flag is bounded only by U8MinMaxRule
			// and is visible from user level 3.
			return new DataObjectDecoratorAttributeBase[]
			{
				new DeviceReadableWritableAttribute(true, false),
				new CommunicationConfigHARTAttribute((short)123),
				new ConstantHelpLinkAttribute(""),
				new ConstraintAttribute(typeof(U8MinMaxRule)),
				new UserLevelValidityAttribute(3)
			};
		}
		#endregion
		#region Property STD_ResetWriteProtection_1
		//<summary>
		//
		// Parameter Reset Write Protection
		// 
		// After power-off all parameter values keeps saved. Nevertheless, after power-on code 0x0000 is preset in the reset write protection register automatically.
		// If the reset write protection code was reset to a value unequal to 0x0000, all writes of parameter values will be denied. The user interface will automatically refresh the displayed values.
		// In the case of an unintended write protection by for example the start of an self-verification:
		// Set the parameter reset write protection to 0x0000. Now measured values will be displayed and all changes of process related parameters are available.
		//</summary>
		//<remarks>
		// Value Type: Unsigned16
		// Define Id:  ResetWriteProtectionCode_DF_enp_dd_1.html
		// Device enum value : 
		// Device Type Name : STD_ResetWriteProtection_1
		//</remarks>
		private static DataObjectDecoratorAttributeBase[] STD_ResetWriteProtection_1_Attrs()
		{
			// The refresh list names this parameter itself together with the SIL, locking and
			// changed flags, so one write rereads the whole protection state after the wait of 500
			// given here. The range 0 to 65535 covers every ushort, so the range rule cannot
			// reject any value the type holds. There is no default attribute; the summary above
			// leaves the preset to the device.
			return new DataObjectDecoratorAttributeBase[]
			{
				new CommunicationConfigHARTAttribute((short)97),
				new ConstantHelpLinkAttribute("STD_ResetWriteProtection_1_1.html"),
				new ConstantRangeAttribute((ushort)0, (ushort)65535),
				new ConstraintAttribute(typeof(U16MinMaxRule)),
				new DependencyAttribute(typeof(STD_ResetWriteProtection_1_GlobalDep), new string[]{"STD_LockingState_1"}),
				new RefreshParametersAttribute(500, new String[]{"SB_ApplicationParameterChanged_1", "STD_ResetWriteProtection_1", "STD_SetWriteProtection_1", "SIL_SilParameterChanged_1", "SIL_SILState_1", "SIL_Commissioning_1", "STD_LockingState_1"}),
				new ConstantLabelAttribute("DeviceModelResources", "ResetWriteProtectionCode", "36362a36-63f7-c9b5-f7d8-ecacc9d2f702", "Reset write protection", "no description available"),
				new ConstantHelpAttribute("DeviceModelResources", "ResetWriteProtectionCode_TT", "2f36400f-8141-11eb-e5dd-92f3c0e907e8", "Reset write protection code", "no description available"),
				new UserLevelAttribute(1, 2)
			};
		}
		#endregion
		#region Property STD_ENPDeviceOrderCodeAPS1_1
		//<summary>
		//
		// Parameter Extended Order Code 1
		// 
		// no description available
		//</summary>
		//<remarks>
		// Value Type: String
		// Define Id:  ENPDeviceOrderCodeAPS1_DF_enp_dd_1.html
		// Device enum value : 
		// Device Type Name : STD_ENPDeviceOrderCodeAPS1_1
		//</remarks>
		private static DataObjectDecoratorAttributeBase[] STD_ENPDeviceOrderCodeAPS1_1_Attrs()
		{
			// This entry uses the same 20-character size, regex and locking dependency as order
			// code 3. Only the HART number, help link and label differ.
			return new DataObjectDecoratorAttributeBase[]
			{
				new CommunicationConfigHARTAttribute((short)110),
				new ConstantHelpLinkAttribute("STD_ENPDeviceOrderCodeAPS1_1_1.html"),
				new ConstantStringDefaultAttribute("--------------------"),
				new ConstantStringValidationRegexAttribute("^.{0,20}$"),
				new ConstraintAttribute(typeof(StringRegexValidationMatchRule)),
				new EDDStringSizeAttribute(20),
				new DependencyAttribute(typeof(STD_ENPDeviceOrderCodeAPS1_1_GlobalDep), new string[]{"STD_LockingState_1"}),
				new ConstantLabelAttribute("DeviceModelResources", "ExtendedOrderCodeX_1", "5544efcb-d6f4-ab99-a68e-c2d8a0a6ddb3", "Extended order code 1", "no description available"),
				new UserLevelAttribute(1, 3)
			};
		}
		#endregion
		#region Property STD_SWOptionEnabledOverview_1
		//<summary>
		//
		// Parameter SW Option Enabled Overview
		// 
		// This parameters shows the customer ordered software options.
		//</summary>
		//<remarks>
		// Value Type: Unsigned32
		// Define Id:  SWOptionEnabledOverview_DF_enp_dd_1.html
		// Device enum value : 
		// Device Type Name : STD_SWOptionEnabledOverview_1
		//</remarks>
		private static DataObjectDecoratorAttributeBase[] STD_SWOptionEnabledOverview_1_Attrs()
		{
			// A default of 0x0 sets no bit, so no software option shows as enabled until the
			// device is read.
			return new DataObjectDecoratorAttributeBase[]
			{
				new DeviceReadableWritableAttribute(true, false),
				new CommunicationConfigHARTAttribute((short)118),
				new ConstantHelpLinkAttribute(""),
				new ConstantU32DefaultAttribute((uint)0x0),
				new ConstantEDDBitEnumeratedListAttribute(typeof(SWOptionEnabledOverview_BIT_ENUM32)),
				new ConstraintAttribute(typeof(EDDBitEnumValidationRule)),
				new ConstantLabelAttribute("DeviceModelResources", "SWOptionEnabledOverview", "3d2b2237-713e-4ec1-a9ea-e3efe7d58fd6", "SW option enabled overview", "This parameters shows the customer ordered software options."),
				new UserLevelValidityAttribute(1)
			};
		}
		#endregion
		#region Property STD_UDLVerificationDelay_1
		//<summary>
		//
		// Parameter UDL Verification Delay
		// 
		// This parameter describes the period of transition from UDL verification to UDL download. The suggested value is 30 seconds.
		//</summary>
		//<remarks>
		// Value Type: Unsigned16 in seconds
		// Define Id:  UDLVerifyDelay_DF_enp_dd_1.html
		// Device enum value : 
		// Device Type Name : STD_UDLVerificationDelay_1
		//</remarks>
		private static DataObjectDecoratorAttributeBase[] STD_UDLVerificationDelay_1_Attrs()
		{
			// The default of 30 matches the 30 seconds suggested in the summary and is shown in
			// the seconds unit. As a U16 the delay can reach 65535 s, and no range attribute
			// narrows it.
			return new DataObjectDecoratorAttributeBase[]
			{
				new DeviceReadableWritableAttribute(true, false),
				new CommunicationConfigHARTAttribute((short)116),
				new ConstantHelpLinkAttribute(""),
				new ConstantU16DefaultAttribute((ushort)30),
				new ConstantUnitAttribute("DeviceModelResources", "Second_s", "79696449-8e7b-4e44-725a-488777191f2a", "s", "UNIT"),
				new ConstraintAttribute(typeof(U16MinMaxRule)),
				new ConstantLabelAttribute("DeviceModelResources", "UDLVerifyDelay", "c9e5cfc3-04dd-9cac-bcc6-e2625d5e6269", "UDL verify delay", "no description available"),
				new UserLevelValidityAttribute(1)
			};
		}
		#endregion
		#region Property STD_FieldbusType_1
		//<summary>
		//
		// Parameter Fieldbustype
		// 
		// no description available
		//</summary>
		//<remarks>
		// Value Type: EnumeratedUint8
		// Define Id:  FieldbusType_DF_enp_dd_1.html
		// Device enum value : 
		// Device Type Name : STD_FieldbusType_1
		//</remarks>
		private static DataObjectDecoratorAttributeBase[] STD_FieldbusType_1_Attrs()
		{
			// The default 1 must be a member of FieldbusType_ENUM8 to pass EDDEnumValidationRule.
			// Every number passed to CommunicationConfigHARTAttribute in this file is distinct,
			// including this low value 6.
			return new DataObjectDecoratorAttributeBase[]
			{
				new DeviceReadableWritableAttribute(true, false),
				new CommunicationConfigHARTAttribute((short)6),
				new ConstantHelpLinkAttribute(""),
				new ConstantU8DefaultAttribute((byte)1),
				new ConstantEDDEnumeratedListAttribute(typeof(FieldbusType_ENUM8)),
				new ConstraintAttribute(typeof(EDDEnumValidationRule)),
				new ConstantLabelAttribute("DeviceModelResources", "FieldbusType", "e771531c-8e66-4d65-7466-6b967d6a82a3", "Fieldbus Type", "no description available"),
				new UserLevelValidityAttribute(3)
			};
		}
		#endregion
	}
}
