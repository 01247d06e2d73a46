/*
 * Supplies the attribute sets that describe a group of online menu pages for a partial device
 * model class built on the HART online device model base. Each private static method builds a new
 * array on every call, and every array starts with a menu constraint marker, then a constant menu
 * style and read-write access. After that come a value list naming a nested items-list type, a
 * resource-backed label and a user level check tied to _String_Parameters_LocalUserLevel. The
 * methods share no mutable state and can be called in any order. Only two menus, the SIL
 * deactivation sequence and the first echo factor, use a dynamic value list with dependencies; all
 * the others use a constant one.
 */
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.DataTypes;
using CoDIA.Extension.EDDDataTypes;
using CoDIA.Extension.Frameworks.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.Constraints;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;


#pragma warning disable 1591
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x 
{
	public partial class DatasetMasterOnlineMenuContainer 
					: 
					global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.HARTOnlineDeviceModelBase 
					{
			
		/// <summary>
		/// Builds the SIL/WHG deactivation menu, the only one here with the sequence style and the
		/// only one marked not printable. Its items come from a dynamic value list rather than a
		/// constant one. The sequence dependency and the dynamic list both name the same container
		/// string as separate literals, so a rename must change both or they stop matching. The
		/// dependency watches three parameter paths: the software option overview, the SIL state
		/// and the wrong safety code.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_SILDeactivationSequence_383853077_1645818079_1_Attrs()
		{
			// The order inside the array is kept the same in every method: constraint, style,
			// access, value source, then label and user level last. The number passed to
			// UserLevelValidityAttribute, here 1, equals the Level comment written above the
			// label.
			return new DataObjectDecoratorAttributeBase[] {
			new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute()
			,new ConstantEDDMenuStyleAttribute (global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.sequence)
			,new ConstantEDDMenuAccessAttribute (EnumMenuMethodAccess.READ_WRITE)
			,new SequenceDependencyAttribute("Sequence_SILDeactivationSequence_383853077_1645818079_1_Container", typeof(Online_SILDeactivationSequence_383853077_1645818079_1_SequenceDep), "Parameters.STD_SWOptionActiveOverview_1", "Parameters.SIL_SILState_1", "Parameters.SIL_WrongSafetyCode_1")
			,new DynamicEDDMenuValueListAttribute("Sequence_SILDeactivationSequence_383853077_1645818079_1_Container", typeof(Online_SILDeactivationSequence_383853077_1645818079_1_MenuItemsList))
			//Level = Local = 1
			,new NotPrintableAttribute()
			,new ConstantLabelAttribute("DeviceModelResources", "DeactivateSILWHG", "301d02f8-1410-dafe-7bb6-bdf906a4c4b9", "Deactivate SIL/WHG", "no description available")
			,new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)

			};
		}

		/// <summary>
		/// Linearization page shown as a plain group at user level 1. Its entries come from a fixed
		/// list type, so the set of items does not change with parameter values.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_LinPage_BaseExpert_387983712_910944468_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
			new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute()
			,new ConstantEDDMenuStyleAttribute (global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.plainGroup)
			,new ConstantEDDMenuAccessAttribute (EnumMenuMethodAccess.READ_WRITE)
			,new ConstantEDDMenuValueListAttribute ( typeof(Online_LinPage_BaseExpert_387983712_910944468_1_MenuItemsList))
			//Level = Local = 1
			,new ConstantLabelAttribute("DeviceModelResources", "Linearization", "afbad2e2-18ec-ddd6-808a-90e0ba86a56c", "Linearization", "Tooling Page #10")
			,new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)

			};
		}

		/// <summary>
		/// Probe length correction page, one of the two plain groups in this file gated at user
		/// level 2 rather than 1. Both 2s, in the Level comment and the UserLevelValidityAttribute
		/// argument, should be changed together.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_ProbeLengthCorrectionExpert_402517916_212876754_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
			new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute()
			,new ConstantEDDMenuStyleAttribute (global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.plainGroup)
			,new ConstantEDDMenuAccessAttribute (EnumMenuMethodAccess.READ_WRITE)
			,new ConstantEDDMenuValueListAttribute ( typeof(Online_ProbeLengthCorrectionExpert_402517916_212876754_1_MenuItemsList))
			//Level = Local = 2
			,new ConstantLabelAttribute("DeviceModelResources", "ProbeLengthCorrection", "011d2015-561c-fe16-07f7-ed5f83465a73", "Probe length correction", "no description available")
			,new UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel)

			};
		}

		/// <summary>
		/// Level setup page as a plain group at user level 1, with a constant items list. The label
		/// key LevelX is passed to the resource lookup with Level as its default text.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_LevelSetupPage_435288569_1121424190_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
			new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute()
			,new ConstantEDDMenuStyleAttribute (global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.plainGroup)
			,new ConstantEDDMenuAccessAttribute (EnumMenuMethodAccess.READ_WRITE)
			,new ConstantEDDMenuValueListAttribute ( typeof(Online_LevelSetupPage_435288569_1121424190_1_MenuItemsList))
			//Level = Local = 1
			,new ConstantLabelAttribute("DeviceModelResources", "LevelX", "d8f3d8d4-cd46-363e-271c-1f646b46715f", "Level", "Tooling Page #4a")
			,new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)

			};
		}

		/// <summary>
		/// Device check page, a plain group at level 1 with a constant items list. The fifth label
		/// argument is the placeholder no description available, as in several other menus here.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_PageDeviceCheck_453238662_813642739_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
			new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute()
			,new ConstantEDDMenuStyleAttribute (global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.plainGroup)
			,new ConstantEDDMenuAccessAttribute (EnumMenuMethodAccess.READ_WRITE)
			,new ConstantEDDMenuValueListAttribute ( typeof(Online_PageDeviceCheck_453238662_813642739_1_MenuItemsList))
			//Level = Local = 1
			,new ConstantLabelAttribute("DeviceModelResources", "DeviceCheck", "dff1dad7-0994-9996-8c61-2f7b5a3d664a", "Device check", "no description available")
			,new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)

			};
		}

		/// <summary>
		/// First simulation page, a plain group at level 1. Compare the fourth simulation page
		/// further down, which differs only in its items type, label key, identifier and
		/// description text.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_SimulationPage1_455046690_396879129_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
			new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute()
			,new ConstantEDDMenuStyleAttribute (global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.plainGroup)
			,new ConstantEDDMenuAccessAttribute (EnumMenuMethodAccess.READ_WRITE)
			,new ConstantEDDMenuValueListAttribute ( typeof(Online_SimulationPage1_455046690_396879129_1_MenuItemsList))
			//Level = Local = 1
			,new ConstantLabelAttribute("DeviceModelResources", "SimulationX_1", "dceae8a6-05c3-aaa9-a979-91a459496f66", "Simulation 1", "Tooling Page #44")
			,new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)

			};
		}

		/// <summary>
		/// Safety settings uses the menu style instead of plainGroup, so it is built the same way
		/// as the current output menus. It stays at user level 1 with a constant items list.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_SafetySettingsExpert_473950043_1828870972_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
			new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute()
			,new ConstantEDDMenuStyleAttribute (global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.menu)
			,new ConstantEDDMenuAccessAttribute (EnumMenuMethodAccess.READ_WRITE)
			,new ConstantEDDMenuValueListAttribute ( typeof(Online_SafetySettingsExpert_473950043_1828870972_1_MenuItemsList))
			//Level = Local = 1
			,new ConstantLabelAttribute("DeviceModelResources", "SafetySettingsX", "1f1e2cd8-1cdf-c6d5-ccc5-bbacbac1c2cc", "Safety settings", "no description available")
			,new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)

			};
		}

		/// <summary>
		/// Linearization table page, a plain group gated at user level 2. It sits at a higher level
		/// than the base linearization page, which uses level 1.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_LinPage_TableExpert_490039196_910944468_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
			new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute()
			,new ConstantEDDMenuStyleAttribute (global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.plainGroup)
			,new ConstantEDDMenuAccessAttribute (EnumMenuMethodAccess.READ_WRITE)
			,new ConstantEDDMenuValueListAttribute ( typeof(Online_LinPage_TableExpert_490039196_910944468_1_MenuItemsList))
			//Level = Local = 2
			,new ConstantLabelAttribute("DeviceModelResources", "Table", "b4b3b2d5-16dc-e6de-3d18-306356293759", "Table", "Tooling Page #11c")
			,new UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel)

			};
		}

		/// <summary>
		/// First of two current output menus that differ only in the trailing 1 or 2 of the items
		/// type and in the label key, identifier and text. Both use the menu style at user level 1.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_CurrentOutputX_510302513_1645818079_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
			new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute()
			,new ConstantEDDMenuStyleAttribute (global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.menu)
			,new ConstantEDDMenuAccessAttribute (EnumMenuMethodAccess.READ_WRITE)
			,new ConstantEDDMenuValueListAttribute ( typeof(Online_CurrentOutputX_510302513_1645818079_1_MenuItemsList))
			//Level = Local = 1
			,new ConstantLabelAttribute("DeviceModelResources", "CurrentOutputXY_1", "fcfcd8cd-e3b6-97b3-ac84-b3e69ca8d4a7", "Current output 1", "no description available")
			,new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)

			};
		}

		/// <summary>
		/// Second current output menu, paired with the one above. Its label identifier differs from
		/// the first by a single character, so each menu keeps a distinct label id.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_CurrentOutputX_510302513_1645818079_2_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
			new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute()
			,new ConstantEDDMenuStyleAttribute (global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.menu)
			,new ConstantEDDMenuAccessAttribute (EnumMenuMethodAccess.READ_WRITE)
			,new ConstantEDDMenuValueListAttribute ( typeof(Online_CurrentOutputX_510302513_1645818079_2_MenuItemsList))
			//Level = Local = 1
			,new ConstantLabelAttribute("DeviceModelResources", "CurrentOutputXY_2", "fcfcd8cd-e3b6-97b3-ac84-b3e69ca8d4a8", "Current output 2", "no description available")
			,new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)

			};
		}

		/// <summary>
		/// First echo factor has the highest user level in this file, 3. Its value list is dynamic,
		/// built from the items-list type plus two one-element arrays that are both false. A
		/// DependencyAttribute ties the list's GlobalDep type to Parameters.SB_MeasurementMode_1,
		/// so the items list is linked to the measurement mode parameter instead of being fixed.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_FirstEchoFactor_512960353_1828870972_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
			new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute()
			,new ConstantEDDMenuStyleAttribute (global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.menu)
			,new ConstantEDDMenuAccessAttribute (EnumMenuMethodAccess.READ_WRITE)
			// Level = Local = 3
			,new DynamicEDDMenuValueListAttribute(typeof(Online_FirstEchoFactor_512960353_1828870972_1_MenuItemsList), new bool[]{false}, new bool[]{false})
			//Level = Local = 3
			,new DependencyAttribute(typeof(Online_FirstEchoFactor_512960353_1828870972_1_MenuItemsList_GlobalDep), "Parameters.SB_MeasurementMode_1")
			,new ConstantLabelAttribute("DeviceModelResources", "FirstEchoFactor", "bbf3efee-1885-a3a3-a870-75c4d3b68c83", "First echo factor", "no description available")
			,new UserLevelValidityAttribute(3, _String_Parameters_LocalUserLevel)

			};
		}

		/// <summary>
		/// Second page of the second current output, a plain group at level 1. Its label key
		/// CurrentOutputXY_2_2 is distinct from CurrentOutputXY_2, so it resolves to its own
		/// resource entry.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_CurrentOutput2_Page2_519084924_1443181729_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
			new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute()
			,new ConstantEDDMenuStyleAttribute (global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.plainGroup)
			,new ConstantEDDMenuAccessAttribute (EnumMenuMethodAccess.READ_WRITE)
			,new ConstantEDDMenuValueListAttribute ( typeof(Online_CurrentOutput2_Page2_519084924_1443181729_1_MenuItemsList))
			//Level = Local = 1
			,new ConstantLabelAttribute("DeviceModelResources", "CurrentOutputXY_2_2", "2e36cafa-53e2-5013-a4a7-a5ea90bebbdb", "Current output 2-2", "Tooling Page #76.2")
			,new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)

			};
		}

		/// <summary>
		/// SIL/WHG confirmation is the only menu here declared with the topLevelMenu style.
		/// Otherwise it follows the common pattern, with a constant items list and user level 1.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_SILSequenceDistSim_529609700_1522234352_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
			new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute()
			,new ConstantEDDMenuStyleAttribute (global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.topLevelMenu)
			,new ConstantEDDMenuAccessAttribute (EnumMenuMethodAccess.READ_WRITE)
			,new ConstantEDDMenuValueListAttribute ( typeof(Online_SILSequenceDistSim_529609700_1522234352_1_MenuItemsList))
			//Level = Local = 1
			,new ConstantLabelAttribute("DeviceModelResources", "SILWHGConfirmation", "ec264a40-4fd1-ac8a-595b-aae3bbababc8", "SIL/WHG confirmation", "no description available")
			,new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)

			};
		}

		/// <summary>
		/// Fourth simulation page, a plain group at level 1 with a constant items list. Its label
		/// key is SimulationX_4, with Simulation 4 as the default text.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_SimulationExpertPage4_544199914_1119281749_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
			new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute()
			,new ConstantEDDMenuStyleAttribute (global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.plainGroup)
			,new ConstantEDDMenuAccessAttribute (EnumMenuMethodAccess.READ_WRITE)
			,new ConstantEDDMenuValueListAttribute ( typeof(Online_SimulationExpertPage4_544199914_1119281749_1_MenuItemsList))
			//Level = Local = 1
			,new ConstantLabelAttribute("DeviceModelResources", "SimulationX_4", "1b17deaf-f1cb-bcd4-d593-c4d4ccaab8a8", "Simulation 4", "no description available")
			,new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)

			};
		}

		/// <summary>
		/// First page of current output 1. It reuses the label key CurrentOutputXY_1 from the
		/// current output menu above but passes a different identifier string. The two menus
		/// therefore share resource text while keeping separate label ids.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_CurrentOutput_X_Page1_551403851_510302513_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
			new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute()
			,new ConstantEDDMenuStyleAttribute (global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.plainGroup)
			,new ConstantEDDMenuAccessAttribute (EnumMenuMethodAccess.READ_WRITE)
			,new ConstantEDDMenuValueListAttribute ( typeof(Online_CurrentOutput_X_Page1_551403851_510302513_1_MenuItemsList))
			//Level = Local = 1
			,new ConstantLabelAttribute("DeviceModelResources", "CurrentOutputXY_1", "2f34f6ed-62d0-eae2-d779-d3eb8dbbbdd3", "Current output 1", "Tooling Page #16 (CO1) or #17 (CO2)")
			,new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)

			};
		}

		/// <summary>
		/// First page of current output 2, mirroring the previous method with the trailing 1
		/// changed to 2 in the items type and label key. Both pages carry the same description
		/// text.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_CurrentOutput_X_Page1_551403851_510302513_2_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
			new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute()
			,new ConstantEDDMenuStyleAttribute (global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.plainGroup)
			,new ConstantEDDMenuAccessAttribute (EnumMenuMethodAccess.READ_WRITE)
			,new ConstantEDDMenuValueListAttribute ( typeof(Online_CurrentOutput_X_Page1_551403851_510302513_2_MenuItemsList))
			//Level = Local = 1
			,new ConstantLabelAttribute("DeviceModelResources", "CurrentOutputXY_2", "2f34f6ed-62d1-eae2-d779-d3eb8dbbbdd3", "Current output 2", "Tooling Page #16 (CO1) or #17 (CO2)")
			,new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)

			};
		}

		/// <summary>
		/// Interface setup page, a plain group at user level 1 with a constant items list and the
		/// label key Interface. It closes the set of menu attribute builders in this part of the
		/// class.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_InterfaceSetupPage_556967903_1121424190_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
			new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute()
			,new ConstantEDDMenuStyleAttribute (global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.plainGroup)
			,new ConstantEDDMenuAccessAttribute (EnumMenuMethodAccess.READ_WRITE)
			,new ConstantEDDMenuValueListAttribute ( typeof(Online_InterfaceSetupPage_556967903_1121424190_1_MenuItemsList))
			//Level = Local = 1
			,new ConstantLabelAttribute("DeviceModelResources", "Interface", "bfbbdda2-14ed-d7dc-8a82-93c555382959", "Interface", "Tooling Page #4b")
			,new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)

			};
		}

	}
}
#pragma warning restore 1591
