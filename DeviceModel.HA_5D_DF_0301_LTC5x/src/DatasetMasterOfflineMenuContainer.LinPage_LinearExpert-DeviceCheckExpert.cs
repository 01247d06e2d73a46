/*
 * Builds the decorator attribute arrays for seventeen offline menu and page datasets of a HART
 * offline device model, with one private static method per dataset. Each method allocates a new
 * array, fills each slot with one attribute instance, and returns the array. The index of each
 * slot comes from casting a member of that dataset's own ATTR_ID enum to int. Most datasets get
 * six attributes in the same order: a menu constraint, a constant style (PAGE or MENU), constant
 * READ access, a value list bound to a nested MenuItemsList type, a label from the
 * "DeviceModelResources" set, and a user-level validity tied to the shared
 * _String_Parameters_LocalUserLevel. DisplaySetup is the one exception: it takes seven slots and
 * has a dynamic value list plus a dependency.
 */
using System.Diagnostics;

using CoDIA.Infrastructure;
using CoDIA.BasicDataTypes;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	public partial class DatasetMasterOfflineMenuContainer : global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.HARTOfflineDeviceModelBase
	{
		// Datasets
		#region Datasets
		#region Stateless
		
		#region Offline_LinPage_LinearExpert_1135495254_910944468_1
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_LinPage_LinearExpert_1135495254_910944468_1_Attrs() {
			// The length 6 must match the number of ATTR_ID members assigned below. An enum value
			// of 6 or more would throw IndexOutOfRangeException here, and any slot left unassigned
			// would stay null in the returned array.
			global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attrs = 
				new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
			// Array positions come from the enum casts, not from the order of these statements.
			// Reordering the statements leaves the layout unchanged, but renumbering the ATTR_ID
			// enum moves the attributes.
			attrs[(int)Offline_LinPage_LinearExpert_1135495254_910944468_1_ATTR_ID.Item1_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
			// PAGE style is shared with most datasets in this class. HARTConfig, DisplaySetup,
			// PulseFreqStatOutExpert, Level and DeviceCheckExpert use MENU instead.
			attrs[(int)Offline_LinPage_LinearExpert_1135495254_910944468_1_ATTR_ID.Item2_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.PAGE);
			// Every dataset in this class gets READ access; none of the methods here passes any
			// other EnumMenuMethodAccess value.
			attrs[(int)Offline_LinPage_LinearExpert_1135495254_910944468_1_ATTR_ID.Item3_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READ);
			// The value list receives a Type rather than an instance, so the nested MenuItemsList
			// class is bound at compile time. Renaming or removing that type breaks this method.
			attrs[(int)Offline_LinPage_LinearExpert_1135495254_910944468_1_ATTR_ID.Item4_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Offline_LinPage_LinearExpert_1135495254_910944468_1_MenuItemsList));
			// The label takes five strings: the "DeviceModelResources" set name, a key, an
			// identifier string, a text and a description. Here the key and the text are both
			// "Linear", and the description matches that of LinearizationPage_Cylindrical.
			attrs[(int)Offline_LinPage_LinearExpert_1135495254_910944468_1_ATTR_ID.Item5_DOMA] = 
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(
				"DeviceModelResources", 
				"Linear", 
				"a9b5a59c-f7d5-bdc5-d0d5-a5f7574d4129", 
				"Linear", 
				@"Tooling Page #11d");
			// Validity level 2 is used here and by LinearizationPage_Cylindrical, both
			// AdvancedDiagnosticsPage2 datasets and ConfigurationBackupDispExpertPage. All other
			// datasets in this class pass 1. Each one passes the same
			// _String_Parameters_LocalUserLevel member as the second argument.
			attrs[(int)Offline_LinPage_LinearExpert_1135495254_910944468_1_ATTR_ID.Item6_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel);
			// Each call returns a freshly built array with new attribute objects. Changes a caller
			// makes to one returned array do not affect later calls.
			return attrs;
		}
		#endregion
		
		#region Offline_HARTConfig_1146052299_1342548974_1
		/// <summary>
		/// Unlike most datasets here, this one is declared with MENU style rather than PAGE; its
		/// other five slots follow the common order.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_HARTConfig_1146052299_1342548974_1_Attrs() {
			// The six slots here must line up with the members of this dataset's own ATTR_ID enum;
			// a mismatch causes an out-of-range index or a null slot.
			global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attrs = 
				new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
			attrs[(int)Offline_HARTConfig_1146052299_1342548974_1_ATTR_ID.Item1_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
			// MENU here is what separates this dataset's style from HARTConfigPage, which shares
			// its label key but is a PAGE.
			attrs[(int)Offline_HARTConfig_1146052299_1342548974_1_ATTR_ID.Item2_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.MENU);
			attrs[(int)Offline_HARTConfig_1146052299_1342548974_1_ATTR_ID.Item3_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READ);
			// Points at the nested MenuItemsList type for this dataset by typeof, so the list
			// contents live in that type and not in this array.
			attrs[(int)Offline_HARTConfig_1146052299_1342548974_1_ATTR_ID.Item4_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Offline_HARTConfig_1146052299_1342548974_1_MenuItemsList));
			// This label has the key and text "Configuration", which HARTConfigPage also uses. The
			// identifier strings and descriptions differ: this one has "no description available"
			// and the other has "Tooling Page #79".
			attrs[(int)Offline_HARTConfig_1146052299_1342548974_1_ATTR_ID.Item5_DOMA] = 
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(
				"DeviceModelResources", 
				"Configuration", 
				"d9dba4ad-f3c4-a285-7c89-0b3c8568877b", 
				"Configuration", 
				@"no description available");
			// Validity level 1, the value most datasets in this class pass, with the shared local
			// user level member as the second argument.
			attrs[(int)Offline_HARTConfig_1146052299_1342548974_1_ATTR_ID.Item6_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
			return attrs;
		}
		#endregion
		
		#region Offline_SimulationExpertPage3_1150010538_1119281749_1
		/// <summary>
		/// Builds the six-slot PAGE descriptor for the SimulationExpertPage3 dataset in the common
		/// slot order.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_SimulationExpertPage3_1150010538_1119281749_1_Attrs() {
			// Sized at six, like every method here except DisplaySetup, which needs seven.
			global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attrs = 
				new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
			attrs[(int)Offline_SimulationExpertPage3_1150010538_1119281749_1_ATTR_ID.Item1_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
			attrs[(int)Offline_SimulationExpertPage3_1150010538_1119281749_1_ATTR_ID.Item2_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.PAGE);
			attrs[(int)Offline_SimulationExpertPage3_1150010538_1119281749_1_ATTR_ID.Item3_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READ);
			// The menu item list type is named after this dataset, so each dataset keeps its own
			// item list and none is shared through this slot.
			attrs[(int)Offline_SimulationExpertPage3_1150010538_1119281749_1_ATTR_ID.Item4_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Offline_SimulationExpertPage3_1150010538_1119281749_1_MenuItemsList));
			// The key "SimulationX_3" differs from the text "Simulation 3", so key and text are
			// not always equal strings.
			attrs[(int)Offline_SimulationExpertPage3_1150010538_1119281749_1_ATTR_ID.Item5_DOMA] = 
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(
				"DeviceModelResources", 
				"SimulationX_3", 
				"23f81506-1dd7-a6a2-b1cd-c7d9e3bdc0ad", 
				"Simulation 3", 
				@"Tooling Page #103.1");
			// Level 1 validity, the same as the surrounding non-expert pages.
			attrs[(int)Offline_SimulationExpertPage3_1150010538_1119281749_1_ATTR_ID.Item6_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
			return attrs;
		}
		#endregion
		
		#region Offline_LinearizationPage_Cylindrical_1156893190_1631399132_1
		/// <summary>
		/// Builds the PAGE descriptor for the LinearizationPage_Cylindrical dataset, with level-2
		/// validity like LinPage_LinearExpert.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_LinearizationPage_Cylindrical_1156893190_1631399132_1_Attrs() {
			global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attrs = 
				new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
			attrs[(int)Offline_LinearizationPage_Cylindrical_1156893190_1631399132_1_ATTR_ID.Item1_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
			attrs[(int)Offline_LinearizationPage_Cylindrical_1156893190_1631399132_1_ATTR_ID.Item2_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.PAGE);
			attrs[(int)Offline_LinearizationPage_Cylindrical_1156893190_1631399132_1_ATTR_ID.Item3_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READ);
			// Binds this page's own MenuItemsList type; the typeof operand must exist as a nested
			// type of this partial class for the file to compile.
			attrs[(int)Offline_LinearizationPage_Cylindrical_1156893190_1631399132_1_ATTR_ID.Item4_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Offline_LinearizationPage_Cylindrical_1156893190_1631399132_1_MenuItemsList));
			// The key "HorizontalCylinder" and the text "Horizontal cylinder" differ only in
			// spacing and case. The description "Tooling Page #11d" is the same as in
			// LinPage_LinearExpert.
			attrs[(int)Offline_LinearizationPage_Cylindrical_1156893190_1631399132_1_ATTR_ID.Item5_DOMA] = 
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(
				"DeviceModelResources", 
				"HorizontalCylinder", 
				"97c14f49-7733-05f8-eee0-da45302b313b", 
				"Horizontal cylinder", 
				@"Tooling Page #11d");
			// Level 2 here matches LinPage_LinearExpert, the other dataset whose description is
			// "Tooling Page #11d".
			attrs[(int)Offline_LinearizationPage_Cylindrical_1156893190_1631399132_1_ATTR_ID.Item6_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel);
			return attrs;
		}
		#endregion
		
		#region Offline_HARTInfoPage_1173010148_1532279793_1
		/// <summary>
		/// Builds the PAGE descriptor for the HARTInfoPage dataset, following the six-slot pattern.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_HARTInfoPage_1173010148_1532279793_1_Attrs() {
			global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attrs = 
				new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
			attrs[(int)Offline_HARTInfoPage_1173010148_1532279793_1_ATTR_ID.Item1_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
			attrs[(int)Offline_HARTInfoPage_1173010148_1532279793_1_ATTR_ID.Item2_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.PAGE);
			attrs[(int)Offline_HARTInfoPage_1173010148_1532279793_1_ATTR_ID.Item3_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READ);
			// Menu items for this page come from its nested MenuItemsList type by typeof.
			attrs[(int)Offline_HARTInfoPage_1173010148_1532279793_1_ATTR_ID.Item4_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Offline_HARTInfoPage_1173010148_1532279793_1_MenuItemsList));
			// Label with the key "HARTInfo" and the text "HART info"; the remaining strings are
			// passed as literals.
			attrs[(int)Offline_HARTInfoPage_1173010148_1532279793_1_ATTR_ID.Item5_DOMA] = 
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(
				"DeviceModelResources", 
				"HARTInfo", 
				"aeccc5ad-eccc-9b1a-0719-0d455e50803c", 
				"HART info", 
				@"Tooling Page #80");
			// Level 1, the same value as the other HART pages in this class.
			attrs[(int)Offline_HARTInfoPage_1173010148_1532279793_1_ATTR_ID.Item6_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
			return attrs;
		}
		#endregion
		
		#region Offline_InfoPage2_1174852568_914140226_1
		/// <summary>
		/// Builds the PAGE descriptor for InfoPage2, with its label from the "InformationX_2" key.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_InfoPage2_1174852568_914140226_1_Attrs() {
			global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attrs = 
				new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
			attrs[(int)Offline_InfoPage2_1174852568_914140226_1_ATTR_ID.Item1_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
			attrs[(int)Offline_InfoPage2_1174852568_914140226_1_ATTR_ID.Item2_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.PAGE);
			attrs[(int)Offline_InfoPage2_1174852568_914140226_1_ATTR_ID.Item3_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READ);
			// Item list binding for InfoPage2; it has the same shape as in every constant-list
			// dataset here.
			attrs[(int)Offline_InfoPage2_1174852568_914140226_1_ATTR_ID.Item4_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Offline_InfoPage2_1174852568_914140226_1_MenuItemsList));
			// The key "InformationX_2" and the text "Information 2" follow the same
			// key-versus-text pattern as "DistanceX_2" and "LevelX_3" further down.
			attrs[(int)Offline_InfoPage2_1174852568_914140226_1_ATTR_ID.Item5_DOMA] = 
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(
				"DeviceModelResources", 
				"InformationX_2", 
				"d8adb1a2-edd3-817a-662c-4e5e86848648", 
				"Information 2", 
				@"Tooling Page #58.2");
			// Level 1 validity.
			attrs[(int)Offline_InfoPage2_1174852568_914140226_1_ATTR_ID.Item6_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
			return attrs;
		}
		#endregion
		
		#region Offline_CurrentOutput2_Page1_1192023389_1443181729_1
		/// <summary>
		/// Builds the PAGE descriptor for CurrentOutput2_Page1 with the common six attributes.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_CurrentOutput2_Page1_1192023389_1443181729_1_Attrs() {
			global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attrs = 
				new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
			attrs[(int)Offline_CurrentOutput2_Page1_1192023389_1443181729_1_ATTR_ID.Item1_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
			attrs[(int)Offline_CurrentOutput2_Page1_1192023389_1443181729_1_ATTR_ID.Item2_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.PAGE);
			attrs[(int)Offline_CurrentOutput2_Page1_1192023389_1443181729_1_ATTR_ID.Item3_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READ);
			// Points to this dataset's nested MenuItemsList type.
			attrs[(int)Offline_CurrentOutput2_Page1_1192023389_1443181729_1_ATTR_ID.Item4_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Offline_CurrentOutput2_Page1_1192023389_1443181729_1_MenuItemsList));
			// The description "Tooling Page#76.1" has no space before '#', unlike the other
			// descriptions here. Any exact-match lookup on this string would see the difference.
			attrs[(int)Offline_CurrentOutput2_Page1_1192023389_1443181729_1_ATTR_ID.Item5_DOMA] = 
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(
				"DeviceModelResources", 
				"CurrentOutputXY_2_1", 
				"262c2825-0a23-08b9-450b-95eec4d384c1", 
				"Current output 2-1", 
				@"Tooling Page#76.1");
			// Level 1 validity.
			attrs[(int)Offline_CurrentOutput2_Page1_1192023389_1443181729_1_ATTR_ID.Item6_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
			return attrs;
		}
		#endregion
		
		#region Offline_DisplaySetup_1202910706_1645818079_1
		/// <summary>
		/// This is the one dataset in this class whose descriptor has seven attributes: its menu
		/// item list is dynamic and depends on a parameter, so the label and user level move to the
		/// sixth and seventh slots.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_DisplaySetup_1202910706_1645818079_1_Attrs() {
			// Seven slots here, not six. Any new ATTR_ID member beyond Item7 would need this
			// length increased, or the assignment would throw.
			global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attrs = 
				new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[7];
			attrs[(int)Offline_DisplaySetup_1202910706_1645818079_1_ATTR_ID.Item1_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
			// MENU style, like HARTConfig, PulseFreqStatOutExpert, Level and DeviceCheckExpert.
			attrs[(int)Offline_DisplaySetup_1202910706_1645818079_1_ATTR_ID.Item2_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.MENU);
			attrs[(int)Offline_DisplaySetup_1202910706_1645818079_1_ATTR_ID.Item3_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READ);
			// Unlike the constant value list used everywhere else in this class, this one is
			// dynamic. It is given the same nested item type plus two bool arrays, each {false,
			// true}, whose two entries line up by position with each other. What the entries
			// control is decided inside DynamicEDDMenuValueListAttribute.
			attrs[(int)Offline_DisplaySetup_1202910706_1645818079_1_ATTR_ID.Item4_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDMenuValueListAttribute(typeof(Offline_DisplaySetup_1202910706_1645818079_1_MenuItemsList), new bool[] {false, true}, new bool[] {false, true});
			// The dependency names a nested GlobalDep type and the single path
			// "Parameters.MDI_ModuleAvailable_4". This ties the dynamic item list above to that
			// parameter. The path is a plain string, so a renamed parameter is not caught at
			// compile time.
			attrs[(int)Offline_DisplaySetup_1202910706_1645818079_1_ATTR_ID.Item5_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(Offline_DisplaySetup_1202910706_1645818079_1_MenuItemsList_GlobalDep), new string[] {"Parameters.MDI_ModuleAvailable_4"});
			// Because of the extra dependency slot, the label lands at Item6_DOMA here, not at
			// Item5 as in the other methods.
			attrs[(int)Offline_DisplaySetup_1202910706_1645818079_1_ATTR_ID.Item6_DOMA] = 
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(
				"DeviceModelResources", 
				"DisplayX", 
				"e9fbecd0-dfe0-8519-3534-28614f69644d", 
				"Display", 
				@"no description available");
			// User level validity moves to the seventh slot, index Item7_EDD_MMI, and keeps level
			// 1.
			attrs[(int)Offline_DisplaySetup_1202910706_1645818079_1_ATTR_ID.Item7_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
			// Returns the seven-element array; a caller that assumes six elements would miss this
			// last attribute.
			return attrs;
		}
		#endregion
		
		#region Offline_DistancePage2_1211152120_1379899206_1
		/// <summary>
		/// Builds the PAGE descriptor for DistancePage2 in the common six-slot order.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_DistancePage2_1211152120_1379899206_1_Attrs() {
			global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attrs = 
				new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
			attrs[(int)Offline_DistancePage2_1211152120_1379899206_1_ATTR_ID.Item1_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
			attrs[(int)Offline_DistancePage2_1211152120_1379899206_1_ATTR_ID.Item2_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.PAGE);
			attrs[(int)Offline_DistancePage2_1211152120_1379899206_1_ATTR_ID.Item3_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READ);
			// Binds this page's nested MenuItemsList type.
			attrs[(int)Offline_DistancePage2_1211152120_1379899206_1_ATTR_ID.Item4_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Offline_DistancePage2_1211152120_1379899206_1_MenuItemsList));
			// Label with the key "DistanceX_2", the text "Distance 2" and the description "Tooling
			// Page #59.2".
			attrs[(int)Offline_DistancePage2_1211152120_1379899206_1_ATTR_ID.Item5_DOMA] = 
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(
				"DeviceModelResources", 
				"DistanceX_2", 
				"b1e3e4ab-0ed0-8f80-8e9a-5f5f574a4d53", 
				"Distance 2", 
				@"Tooling Page #59.2");
			// Level 1 validity.
			attrs[(int)Offline_DistancePage2_1211152120_1379899206_1_ATTR_ID.Item6_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
			return attrs;
		}
		#endregion
		
		#region Offline_LevelExpertPage3_1230055892_979730454_1
		/// <summary>
		/// Builds the PAGE descriptor for LevelExpertPage3, a page alongside the Level menu dataset
		/// defined further down.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_LevelExpertPage3_1230055892_979730454_1_Attrs() {
			global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attrs = 
				new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
			attrs[(int)Offline_LevelExpertPage3_1230055892_979730454_1_ATTR_ID.Item1_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
			attrs[(int)Offline_LevelExpertPage3_1230055892_979730454_1_ATTR_ID.Item2_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.PAGE);
			attrs[(int)Offline_LevelExpertPage3_1230055892_979730454_1_ATTR_ID.Item3_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READ);
			// Binds LevelExpertPage3's own item list type.
			attrs[(int)Offline_LevelExpertPage3_1230055892_979730454_1_ATTR_ID.Item4_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Offline_LevelExpertPage3_1230055892_979730454_1_MenuItemsList));
			// The key "LevelX_3" pairs with the "LevelX" key that the Level dataset uses.
			attrs[(int)Offline_LevelExpertPage3_1230055892_979730454_1_ATTR_ID.Item5_DOMA] = 
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(
				"DeviceModelResources", 
				"LevelX_3", 
				"b2e6a8cb-2bfb-98a3-9170-1e682f5f563e", 
				"Level 3", 
				@"Tooling Page #55.3");
			// Level 1 validity, even though the dataset name contains "Expert". The level value,
			// not the name, decides this.
			attrs[(int)Offline_LevelExpertPage3_1230055892_979730454_1_ATTR_ID.Item6_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
			return attrs;
		}
		#endregion
		
		#region Offline_AdvancedDiagnosticsPage2_1232234338_1451794502_1
		/// <summary>
		/// Builds the first of two AdvancedDiagnosticsPage2 descriptors. The two datasets share the
		/// same numeric name segments and differ only in the trailing _1 and _2.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_AdvancedDiagnosticsPage2_1232234338_1451794502_1_Attrs() {
			global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attrs = 
				new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
			attrs[(int)Offline_AdvancedDiagnosticsPage2_1232234338_1451794502_1_ATTR_ID.Item1_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
			attrs[(int)Offline_AdvancedDiagnosticsPage2_1232234338_1451794502_1_ATTR_ID.Item2_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.PAGE);
			attrs[(int)Offline_AdvancedDiagnosticsPage2_1232234338_1451794502_1_ATTR_ID.Item3_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READ);
			// Each of the two sibling datasets binds its own MenuItemsList type, so their item
			// lists can differ.
			attrs[(int)Offline_AdvancedDiagnosticsPage2_1232234338_1451794502_1_ATTR_ID.Item4_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Offline_AdvancedDiagnosticsPage2_1232234338_1451794502_1_MenuItemsList));
			// The key "AdvancedDiagnosticsXY_1_2" and the text "Advanced diagnostics 1-2" set this
			// dataset apart from its sibling. Both carry the description "Tooling Page #102.2".
			attrs[(int)Offline_AdvancedDiagnosticsPage2_1232234338_1451794502_1_ATTR_ID.Item5_DOMA] = 
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(
				"DeviceModelResources", 
				"AdvancedDiagnosticsXY_1_2", 
				"693f6c1b-5d3f-09ed-fa1f-053f496b020f", 
				"Advanced diagnostics 1-2", 
				@"Tooling Page #102.2");
			// Level 2, the same as the sibling dataset that follows.
			attrs[(int)Offline_AdvancedDiagnosticsPage2_1232234338_1451794502_1_ATTR_ID.Item6_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel);
			return attrs;
		}
		#endregion
		
		#region Offline_AdvancedDiagnosticsPage2_1232234338_1451794502_2
		/// <summary>
		/// Builds the second AdvancedDiagnosticsPage2 descriptor. Apart from its own ATTR_ID enum,
		/// item list type and label strings, it has the same layout as the _1 method above.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_AdvancedDiagnosticsPage2_1232234338_1451794502_2_Attrs() {
			global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attrs = 
				new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
			attrs[(int)Offline_AdvancedDiagnosticsPage2_1232234338_1451794502_2_ATTR_ID.Item1_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
			attrs[(int)Offline_AdvancedDiagnosticsPage2_1232234338_1451794502_2_ATTR_ID.Item2_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.PAGE);
			attrs[(int)Offline_AdvancedDiagnosticsPage2_1232234338_1451794502_2_ATTR_ID.Item3_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READ);
			// Binds the _2 sibling's own MenuItemsList type.
			attrs[(int)Offline_AdvancedDiagnosticsPage2_1232234338_1451794502_2_ATTR_ID.Item4_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Offline_AdvancedDiagnosticsPage2_1232234338_1451794502_2_MenuItemsList));
			// The key and the text end in "2_2" and "2-2" here, against "1_2" and "1-2" in the
			// sibling. The identifier string also differs from the sibling's.
			attrs[(int)Offline_AdvancedDiagnosticsPage2_1232234338_1451794502_2_ATTR_ID.Item5_DOMA] = 
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(
				"DeviceModelResources", 
				"AdvancedDiagnosticsXY_2_2", 
				"69406c1b-5d3f-09ed-fa1f-053f496b020f", 
				"Advanced diagnostics 2-2", 
				@"Tooling Page #102.2");
			// Level 2, the same as the _1 sibling.
			attrs[(int)Offline_AdvancedDiagnosticsPage2_1232234338_1451794502_2_ATTR_ID.Item6_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel);
			return attrs;
		}
		#endregion
		
		#region Offline_HARTConfigPage_1286746392_1146052299_1
		/// <summary>
		/// Builds the PAGE descriptor for HARTConfigPage, which shares its label key with the
		/// HARTConfig menu dataset.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_HARTConfigPage_1286746392_1146052299_1_Attrs() {
			global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attrs = 
				new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
			attrs[(int)Offline_HARTConfigPage_1286746392_1146052299_1_ATTR_ID.Item1_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
			attrs[(int)Offline_HARTConfigPage_1286746392_1146052299_1_ATTR_ID.Item2_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.PAGE);
			attrs[(int)Offline_HARTConfigPage_1286746392_1146052299_1_ATTR_ID.Item3_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READ);
			// Binds HARTConfigPage's own item list type.
			attrs[(int)Offline_HARTConfigPage_1286746392_1146052299_1_ATTR_ID.Item4_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Offline_HARTConfigPage_1286746392_1146052299_1_MenuItemsList));
			// The key "Configuration" is the same as in HARTConfig. The identifier string and the
			// description "Tooling Page #79" are what differ between the two labels.
			attrs[(int)Offline_HARTConfigPage_1286746392_1146052299_1_ATTR_ID.Item5_DOMA] = 
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(
				"DeviceModelResources", 
				"Configuration", 
				"d2a6dcda-19f9-918e-7b79-78a6c7c55146", 
				"Configuration", 
				@"Tooling Page #79");
			// Level 1 validity.
			attrs[(int)Offline_HARTConfigPage_1286746392_1146052299_1_ATTR_ID.Item6_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
			return attrs;
		}
		#endregion
		
		#region Offline_PulseFreqStatOutExpert_1292735780_1527585532_1
		/// <summary>
		/// Builds a MENU descriptor labelled "Switch output". The label strings, not the dataset
		/// name, give the display text.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_PulseFreqStatOutExpert_1292735780_1527585532_1_Attrs() {
			global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attrs = 
				new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
			attrs[(int)Offline_PulseFreqStatOutExpert_1292735780_1527585532_1_ATTR_ID.Item1_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
			attrs[(int)Offline_PulseFreqStatOutExpert_1292735780_1527585532_1_ATTR_ID.Item2_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.MENU);
			attrs[(int)Offline_PulseFreqStatOutExpert_1292735780_1527585532_1_ATTR_ID.Item3_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READ);
			// Constant item list bound to this dataset's nested type.
			attrs[(int)Offline_PulseFreqStatOutExpert_1292735780_1527585532_1_ATTR_ID.Item4_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Offline_PulseFreqStatOutExpert_1292735780_1527585532_1_MenuItemsList));
			// Label with the key "SwitchOutput" and the text "Switch output", with no tooling page
			// in the description.
			attrs[(int)Offline_PulseFreqStatOutExpert_1292735780_1527585532_1_ATTR_ID.Item5_DOMA] = 
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(
				"DeviceModelResources", 
				"SwitchOutput", 
				"07331327-46db-a067-e0bf-cf06e5ebb099", 
				"Switch output", 
				@"no description available");
			// Level 1 validity.
			attrs[(int)Offline_PulseFreqStatOutExpert_1292735780_1527585532_1_ATTR_ID.Item6_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
			return attrs;
		}
		#endregion
		
		#region Offline_ConfigurationBackupDispExpertPage_1294030661_1843251440_1
		/// <summary>
		/// Builds the PAGE descriptor for ConfigurationBackupDispExpertPage, one of the level-2
		/// datasets.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_ConfigurationBackupDispExpertPage_1294030661_1843251440_1_Attrs() {
			global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attrs = 
				new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
			attrs[(int)Offline_ConfigurationBackupDispExpertPage_1294030661_1843251440_1_ATTR_ID.Item1_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
			attrs[(int)Offline_ConfigurationBackupDispExpertPage_1294030661_1843251440_1_ATTR_ID.Item2_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.PAGE);
			attrs[(int)Offline_ConfigurationBackupDispExpertPage_1294030661_1843251440_1_ATTR_ID.Item3_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READ);
			// Binds this page's nested MenuItemsList type.
			attrs[(int)Offline_ConfigurationBackupDispExpertPage_1294030661_1843251440_1_ATTR_ID.Item4_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Offline_ConfigurationBackupDispExpertPage_1294030661_1843251440_1_MenuItemsList));
			// Label with the key "ConfigurationBackupDisplay", the text "Configuration backup
			// display" and the description "Tooling Page #51".
			attrs[(int)Offline_ConfigurationBackupDispExpertPage_1294030661_1843251440_1_ATTR_ID.Item5_DOMA] = 
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(
				"DeviceModelResources", 
				"ConfigurationBackupDisplay", 
				"93587faa-8ed8-a25e-aa7a-48aa87bc081e", 
				"Configuration backup display", 
				@"Tooling Page #51");
			// Level 2, the higher of the two validity values used in this class.
			attrs[(int)Offline_ConfigurationBackupDispExpertPage_1294030661_1843251440_1_ATTR_ID.Item6_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel);
			return attrs;
		}
		#endregion
		
		#region Offline_Level_1295850746_1645818079_1
		/// <summary>
		/// Builds the MENU descriptor for the Level dataset. It shares the trailing numeric segment
		/// of its name with DisplaySetup.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_Level_1295850746_1645818079_1_Attrs() {
			global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attrs = 
				new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
			attrs[(int)Offline_Level_1295850746_1645818079_1_ATTR_ID.Item1_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
			attrs[(int)Offline_Level_1295850746_1645818079_1_ATTR_ID.Item2_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.MENU);
			attrs[(int)Offline_Level_1295850746_1645818079_1_ATTR_ID.Item3_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READ);
			// This dataset's item list is constant, unlike DisplaySetup's.
			attrs[(int)Offline_Level_1295850746_1645818079_1_ATTR_ID.Item4_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Offline_Level_1295850746_1645818079_1_MenuItemsList));
			// Label with the key "LevelX" and the text "Level", and "no description available" as
			// the description.
			attrs[(int)Offline_Level_1295850746_1645818079_1_ATTR_ID.Item5_DOMA] = 
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(
				"DeviceModelResources", 
				"LevelX", 
				"414b3d3d-7d68-324b-456b-5b968240e7d7", 
				"Level", 
				@"no description available");
			// Level 1 validity.
			attrs[(int)Offline_Level_1295850746_1645818079_1_ATTR_ID.Item6_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
			return attrs;
		}
		#endregion
		
		#region Offline_DeviceCheckExpert_1325987887_2062307054_1
		/// <summary>
		/// Builds the MENU descriptor for the DeviceCheckExpert dataset, the last one defined here.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_DeviceCheckExpert_1325987887_2062307054_1_Attrs() {
			global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attrs = 
				new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
			attrs[(int)Offline_DeviceCheckExpert_1325987887_2062307054_1_ATTR_ID.Item1_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
			attrs[(int)Offline_DeviceCheckExpert_1325987887_2062307054_1_ATTR_ID.Item2_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.MENU);
			attrs[(int)Offline_DeviceCheckExpert_1325987887_2062307054_1_ATTR_ID.Item3_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READ);
			// Binds DeviceCheckExpert's own item list type.
			attrs[(int)Offline_DeviceCheckExpert_1325987887_2062307054_1_ATTR_ID.Item4_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Offline_DeviceCheckExpert_1325987887_2062307054_1_MenuItemsList));
			// Label with the key "DeviceCheck" and the text "Device check", with no tooling page
			// in the description.
			attrs[(int)Offline_DeviceCheckExpert_1325987887_2062307054_1_ATTR_ID.Item5_DOMA] = 
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(
				"DeviceModelResources", 
				"DeviceCheck", 
				"9fb385dc-02fb-e1c1-bb9d-5cc6b390b540", 
				"Device check", 
				@"no description available");
			// Level 1 validity, despite "Expert" in the dataset name.
			attrs[(int)Offline_DeviceCheckExpert_1325987887_2062307054_1_ATTR_ID.Item6_EDD_MMI] = 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
			// Returns a new six-element array, the same as the other single-list datasets.
			return attrs;
		}
		#endregion
		#endregion
		#endregion
	}
}
