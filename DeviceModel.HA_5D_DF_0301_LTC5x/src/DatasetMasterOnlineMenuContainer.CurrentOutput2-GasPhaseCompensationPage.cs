/*
 * Builds the decorator attribute arrays for fourteen online menus of the device model, with one
 * private static factory method per menu. Every method allocates a fixed-size array, fills each
 * slot with a newly created attribute and returns it, so two calls never share an array or an
 * attribute object. The slots keep one layout: menu constraint, style, READ access, a constant or
 * dynamic item list (with a dependency attribute beside each dynamic one), a localized label, and
 * a user-level validity check against _String_Parameters_LocalUserLevel in the last slot. The
 * methods do not call one another and need no call order.
 */
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints;
using CoDIA.Extension.EDDDataTypes;
using CoDIA.Extension.Frameworks.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using CoDIA.Extension.DataTypes;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces;
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	public partial class DatasetMasterOnlineMenuContainer : HARTOnlineDeviceModelBase
	{
		/// <summary>
		/// Attributes for the "Current output 2" menu, which has a fixed item list. The array size
		/// of 6 must equal the number of assignments below. Adding an attribute without raising the
		/// size throws IndexOutOfRangeException, and a size larger than the assignments returns a
		/// null slot.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_CurrentOutput2_1443181729_1527585532_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] attributes = new DataObjectDecoratorAttributeBase[6];
			attributes[0] = new EDDMenuConstraintAttribute();
			attributes[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu);
			attributes[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ);
			// A constant item list takes only the items type, with no flags and no dependency,
			// unlike the dynamic lists further down.
			attributes[3] = new ConstantEDDMenuValueListAttribute(typeof(Online_CurrentOutput2_1443181729_1527585532_1_MenuItemsList));
			// The arguments are a resource set name, a resource key, an identifier string and two
			// literal texts, passed as they stand.
			attributes[4] = new ConstantLabelAttribute("DeviceModelResources", "CurrentOutputXY_2", "fcfcb2cd-e3b5-95b5-a98b-b0eb98a1d4a8", "Current output 2", "no description available");
			// Most methods pass 1 as the first argument. The two advanced diagnostics methods and
			// the configuration backup display pass 2, so this number is the place to change when
			// a menu should move between those groups.
			attributes[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
			return attributes;
		}
		/// <summary>
		/// Attributes for the first advanced diagnostics menu. Its item list is dynamic, so it
		/// needs a seventh slot for the dependency attribute that feeds the list.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_AdvancedDiagnostics_1451794502_2062307054_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] attributes = new DataObjectDecoratorAttributeBase[7];
			attributes[0] = new EDDMenuConstraintAttribute();
			attributes[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu);
			attributes[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ);
			// Both flag arrays have four entries with only the first set to true. The second
			// method below repeats exactly these values, so a change to one instance usually
			// belongs in the other too.
			attributes[3] = new DynamicEDDMenuValueListAttribute(typeof(Online_AdvancedDiagnostics_1451794502_2062307054_1_MenuItemsList), new bool[] { true, false, false, false }, new bool[] { true, false, false, false });
			// Ties the list's GlobalDep type to the parameter path
			// "Parameters.DIAG_InputSelectorAnalogInput_1". The path is a plain string, so the
			// compiler does not catch a misspelled path or a renamed parameter.
			attributes[4] = new DependencyAttribute(typeof(Online_AdvancedDiagnostics_1451794502_2062307054_1_MenuItemsList_GlobalDep), "Parameters.DIAG_InputSelectorAnalogInput_1");
			attributes[5] = new ConstantLabelAttribute("DeviceModelResources", "AdvancedDiagnosticsXY_1", "18292550-633b-503a-16e0-c1cd98819cc2", "Advanced diagnostics 1", "no description available");
			attributes[6] = new UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel);
			return attributes;
		}
		/// <summary>
		/// Same layout as the first advanced diagnostics menu. Only the item list and dependency
		/// types, the parameter suffix _2, the label key and text, and the label identifier string
		/// differ, and each label keeps its own identifier.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_AdvancedDiagnostics_1451794502_2062307054_2_Attrs()
		{
			DataObjectDecoratorAttributeBase[] attributes = new DataObjectDecoratorAttributeBase[7];
			attributes[0] = new EDDMenuConstraintAttribute();
			attributes[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu);
			attributes[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ);
			attributes[3] = new DynamicEDDMenuValueListAttribute(typeof(Online_AdvancedDiagnostics_1451794502_2062307054_2_MenuItemsList), new bool[] { true, false, false, false }, new bool[] { true, false, false, false });
			attributes[4] = new DependencyAttribute(typeof(Online_AdvancedDiagnostics_1451794502_2062307054_2_MenuItemsList_GlobalDep), "Parameters.DIAG_InputSelectorAnalogInput_2");
			attributes[5] = new ConstantLabelAttribute("DeviceModelResources", "AdvancedDiagnosticsXY_2", "18292550-633b-503a-16e0-c2cd98819cc2", "Advanced diagnostics 2", "no description available");
			attributes[6] = new UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel);
			return attributes;
		}
		/// <summary>
		/// Attributes for the first display page, which uses the Display style instead of Menu. The
		/// label's last literal "Tooling Page #50.1" is passed through unchanged.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_DisplayPage1_1461476723_203433788_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] attributes = new DataObjectDecoratorAttributeBase[6];
			attributes[0] = new EDDMenuConstraintAttribute();
			attributes[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Display);
			attributes[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ);
			attributes[3] = new ConstantEDDMenuValueListAttribute(typeof(Online_DisplayPage1_1461476723_203433788_1_MenuItemsList));
			attributes[4] = new ConstantLabelAttribute("DeviceModelResources", "DisplayX_1", "afd6b991-d672-3b3d-3522-31a6526b7c98", "Display 1", "Tooling Page #50.1");
			attributes[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
			return attributes;
		}
		/// <summary>
		/// Attributes for the SIL/WHG confirmation entry. It pairs the Edit style with READ access,
		/// the same access value every method here passes.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_SILSimulationOK_1483851896_1522234352_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] attributes = new DataObjectDecoratorAttributeBase[6];
			attributes[0] = new EDDMenuConstraintAttribute();
			attributes[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Edit);
			attributes[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ);
			attributes[3] = new ConstantEDDMenuValueListAttribute(typeof(Online_SILSimulationOK_1483851896_1522234352_1_MenuItemsList));
			// The label key "SILWHGConfirmation" is reused by the SIL sequence method below with a
			// different identifier string, so the two entries share a key but keep separate
			// identities.
			attributes[4] = new ConstantLabelAttribute("DeviceModelResources", "SILWHGConfirmation", "443ca9ab-eb94-6084-817f-a1e9ca98bcf4", "SIL/WHG confirmation", "no description available");
			attributes[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
			return attributes;
		}
		/// <summary>
		/// Attributes for the diagnostics page: a Display style, a constant item list and level 1,
		/// with the same six-slot layout as the other constant pages.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_DiagnosticsPage_1506925551_862378087_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] attributes = new DataObjectDecoratorAttributeBase[6];
			attributes[0] = new EDDMenuConstraintAttribute();
			attributes[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Display);
			attributes[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ);
			attributes[3] = new ConstantEDDMenuValueListAttribute(typeof(Online_DiagnosticsPage_1506925551_862378087_1_MenuItemsList));
			attributes[4] = new ConstantLabelAttribute("DeviceModelResources", "DiagnosticsX", "cbd8dcdc-13b8-b293-8b96-97716a41647a", "Diagnostics", "no description available");
			attributes[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
			return attributes;
		}
		/// <summary>
		/// Attributes for the basic setup page. Its label's last literal "Toolin Page #3" is passed
		/// exactly as written.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_BasicSetupPage_1515927684_1121424190_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] attributes = new DataObjectDecoratorAttributeBase[6];
			attributes[0] = new EDDMenuConstraintAttribute();
			attributes[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Display);
			attributes[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ);
			attributes[3] = new ConstantEDDMenuValueListAttribute(typeof(Online_BasicSetupPage_1515927684_1121424190_1_MenuItemsList));
			attributes[4] = new ConstantLabelAttribute("DeviceModelResources", "BasicSetup", "d4f0dccb-c8a1-a6b0-9b13-1f646b467155", "Basic setup", "Toolin Page #3");
			attributes[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
			return attributes;
		}
		/// <summary>
		/// Attributes for the advanced setup page: a six-slot Display layout with a constant item
		/// list.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_AdvancedSetupPage_1519792463_1645818079_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] attributes = new DataObjectDecoratorAttributeBase[6];
			attributes[0] = new EDDMenuConstraintAttribute();
			attributes[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Display);
			attributes[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ);
			attributes[3] = new ConstantEDDMenuValueListAttribute(typeof(Online_AdvancedSetupPage_1519792463_1645818079_1_MenuItemsList));
			attributes[4] = new ConstantLabelAttribute("DeviceModelResources", "AdvancedSetup", "c0e59fce-22d0-d0a1-8a84-83d0c7a1a76e", "Advanced setup", "Tooling Page #7");
			attributes[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
			return attributes;
		}
		/// <summary>
		/// Attributes for the SIL/WHG sequence, the largest array at eight slots. It is the only
		/// method that uses the WriteSequence style, a SequenceDependencyAttribute and a
		/// NotPrintableAttribute.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_SILSequence_1522234352_1645818079_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] attributes = new DataObjectDecoratorAttributeBase[8];
			attributes[0] = new EDDMenuConstraintAttribute();
			attributes[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.WriteSequence);
			attributes[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ);
			// The first argument is a container name string, followed by the sequence dependency
			// type and a long list of parameter paths. Each path is an unchecked string, so
			// adding, removing or renaming a parameter means editing this list by hand.
			attributes[3] = new SequenceDependencyAttribute("Sequence_SILSequence_1522234352_1645818079_1_Container", typeof(Online_SILSequence_1522234352_1645818079_1_SequenceDep), "Parameters.STD_SWOptionActiveOverview_1", "Parameters.SIL_SILState_1", "Parameters.STD_ResetWriteProtection_1", "Parameters.SIL_Commissioning_1", "Parameters.SIL_Prepare_1", "Parameters.SIL_SimulationOK_1", "Parameters.SIL_CharacterTestString_1", "Parameters.SIL_ConfirmCharacterTest_1", "Parameters.SIL_ConfirmLEEmpty_1", "Parameters.SIL_ReadBackLEEmpty_1", "Parameters.SIL_ReadBackLEFull_1", "Parameters.SIL_ConfirmLEFull_1", "Parameters.SIL_ConfirmSBMeasurementMode_1", "Parameters.SIL_ReadBackSBMeasurementModeEnum_1", "Parameters.SB_MeasurementMode_1", "Parameters.SIL_ConfirmCOInputSelector_1", "Parameters.SIL_ReadBackCOInputSelectorEnum_1", "Parameters.SB_MediumType_1", "Parameters.SIL_ReadBackSBTankTypeEnum_1", "Parameters.SIL_ConfirmSBTankType_1", "Parameters.SIL_ReadBackSBBinTypeEnum_1", "Parameters.SIL_ConfirmSBBinType_1", "Parameters.SIL_ConfirmSBProcessProperty_1", "Parameters.SIL_ReadBackSBProcessPropertyEnum_1", "Parameters.SIL_ConfirmSBSpecialProcessCondition_1", "Parameters.SIL_ReadBackSBSpecProcConditionEnum_1", "Parameters.SIL_ConfirmSBPresentProbeLengthDrag_1", "Parameters.SIL_ReadBackSBPresentProbeLengthDrag_1", "Parameters.SIL_ConfirmSBTankFullnessProperty_1", "Parameters.SIL_ReadBackSBTankFullnessPropEnum_1", "Parameters.SIL_ConfirmSBTubeDiameter_1", "Parameters.SIL_ReadBackSBTubeDiameter_1", "Parameters.SIL_ReadBackSBUpperMediumFixDC_1", "Parameters.SIL_ConfirmSBUpperMediumFixDC_1", "Parameters.SIL_ConfirmSBUpperMediumFixDCRange_1", "Parameters.SIL_ReadBackSBUpperMedFixDCRngEnum_1", "Parameters.SIL_ConfirmFunctionTest_1", "Parameters.SIL_WrongSafetyCode_1");
			// This dynamic list takes the same container literal as the sequence dependency above.
			// That shared string is the only link between the two attributes in this code, so both
			// copies must stay identical.
			attributes[4] = new DynamicEDDMenuValueListAttribute("Sequence_SILSequence_1522234352_1645818079_1_Container", typeof(Online_SILSequence_1522234352_1645818079_1_MenuItemsList));
			// NotPrintableAttribute takes the slot that other methods use for the label. That
			// shifts the label and the user-level validity to indices 6 and 7, which is why this
			// array has size 8.
			attributes[5] = new NotPrintableAttribute();
			attributes[6] = new ConstantLabelAttribute("DeviceModelResources", "SILWHGConfirmation", "b98e87ac-e7ba-828d-7e7b-b60ce5c6517f", "SIL/WHG confirmation", "no description available");
			attributes[7] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
			return attributes;
		}
		/// <summary>
		/// Attributes for the output menu. Its dynamic item list depends on two parameters at once:
		/// the current output instance and the pulse/frequency/state instance.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_Output_1527585532_2144664700_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] attributes = new DataObjectDecoratorAttributeBase[7];
			attributes[0] = new EDDMenuConstraintAttribute();
			attributes[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu);
			attributes[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ);
			// new bool[3] produces two arrays of three false entries by C# default. They are
			// equivalent to writing each false out, and unlike the four-entry arrays of the
			// advanced diagnostics menus they have no true entry.
			attributes[3] = new DynamicEDDMenuValueListAttribute(typeof(Online_Output_1527585532_2144664700_1_MenuItemsList), new bool[3], new bool[3]);
			// Both parameter paths are passed to a single DependencyAttribute together with the
			// list's GlobalDep type, not as two separate attributes.
			attributes[4] = new DependencyAttribute(typeof(Online_Output_1527585532_2144664700_1_MenuItemsList_GlobalDep), "Parameters.CurrentOutput_ActInstance", "Parameters.PulseFrequencyState_ActInstance");
			attributes[5] = new ConstantLabelAttribute("DeviceModelResources", "OutputX", "484c4240-7448-735a-7367-7ca2642ad5f6", "Output", "no description available");
			attributes[6] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
			return attributes;
		}
		/// <summary>
		/// Attributes for the HART information menu: a Menu style with a constant item list and
		/// level 1.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_HARTInfo_1532279793_1342548974_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] attributes = new DataObjectDecoratorAttributeBase[6];
			attributes[0] = new EDDMenuConstraintAttribute();
			attributes[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu);
			attributes[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ);
			attributes[3] = new ConstantEDDMenuValueListAttribute(typeof(Online_HARTInfo_1532279793_1342548974_1_MenuItemsList));
			attributes[4] = new ConstantLabelAttribute("DeviceModelResources", "InformationX", "bab1b2ab-d44a-171d-4110-749a9c724057", "Information", "no description available");
			attributes[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
			return attributes;
		}
		/// <summary>
		/// Attributes for the first sensor diagnostics page. It uses a Display style and passes the
		/// label literal "Tooling Page #61.1" through unchanged.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_SensorDiagnosticPage1_1541173751_909520204_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] attributes = new DataObjectDecoratorAttributeBase[6];
			attributes[0] = new EDDMenuConstraintAttribute();
			attributes[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Display);
			attributes[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ);
			attributes[3] = new ConstantEDDMenuValueListAttribute(typeof(Online_SensorDiagnosticPage1_1541173751_909520204_1_MenuItemsList));
			attributes[4] = new ConstantLabelAttribute("DeviceModelResources", "SensorDiagnosticsX_1", "212f2710-6a33-233a-0b8d-db8fc09ca5d1", "Sensor diagnostics 1", "Tooling Page #61.1");
			attributes[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
			return attributes;
		}
		/// <summary>
		/// Attributes for the configuration backup display. It has a constant list, but it is one
		/// of the three methods that pass 2 instead of 1 for user-level validity.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_ConfigurationBackupDisplay_1557658667_1645818079_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] attributes = new DataObjectDecoratorAttributeBase[6];
			attributes[0] = new EDDMenuConstraintAttribute();
			attributes[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu);
			attributes[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ);
			attributes[3] = new ConstantEDDMenuValueListAttribute(typeof(Online_ConfigurationBackupDisplay_1557658667_1645818079_1_MenuItemsList));
			attributes[4] = new ConstantLabelAttribute("DeviceModelResources", "ConfigurationBackupDisplay", "8da06362-cd12-2b14-b1ea-356281423a5e", "Configuration backup display", "no description available");
			attributes[5] = new UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel);
			return attributes;
		}
		/// <summary>
		/// Attributes for the gas phase compensation page: a Display style, a constant item list
		/// and level 1. Like every method here, it builds a fresh array on each call.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_GasPhaseCompensationPage_1563372614_92363465_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] attributes = new DataObjectDecoratorAttributeBase[6];
			attributes[0] = new EDDMenuConstraintAttribute();
			attributes[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Display);
			attributes[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ);
			attributes[3] = new ConstantEDDMenuValueListAttribute(typeof(Online_GasPhaseCompensationPage_1563372614_92363465_1_MenuItemsList));
			attributes[4] = new ConstantLabelAttribute("DeviceModelResources", "GasPhaseCompensation", "251f2016-4a2d-2a35-1719-1911e9b6afa5", "Gas phase compensation", "Tooling Page #60");
			attributes[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
			return attributes;
		}
	}
}
