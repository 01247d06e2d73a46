/*
 * Builds the attribute sets that describe offline menus of a HART device model: each private
 * static method returns a fresh array of decorator attributes for one menu. Every array starts
 * with a menu constraint, then a display style, read access, the list of child items, a localized
 * label and a user-level rule that reads the shared _String_Parameters_LocalUserLevel field. Two
 * menus, System and AdvancedDiagnostics, use a dynamic item list plus a dependency attribute,
 * which is why their arrays hold seven slots instead of six. No method reads or writes instance
 * state, so they can be called in any order and any number of times.
 */
using CoDIA.Extension.EDDDataTypes;
using CoDIA.Extension.Frameworks.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x {
	public partial class DatasetMasterOfflineMenuContainer : HARTOfflineDeviceModelBase {
		/// <summary>
		/// Attributes for the Debug menu: a framed menu whose items come from its own MenuItemsList
		/// type, labelled Debug and tied to user level 3, the highest level used in this file,
		/// which it shares only with the envelope curve menu.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_Debug_1328023561_1828870972_1_Attrs() {
			// The size must match the number of slots filled below; six covers constraint, style,
			// access, item list, label and user level, and adding a slot without growing the array
			// throws IndexOutOfRangeException.
			DataObjectDecoratorAttributeBase[] attribute_array = new DataObjectDecoratorAttributeBase[6];
			// Slot 0 is the same in every method here, marking the object as an EDD menu before
			// the menu-specific attributes follow.
			attribute_array[0] = new EDDMenuConstraintAttribute();
			// Framed is one of two styles used in this file; the others pass EnumMenuStyle.Static,
			// and the Static menus are the ones whose labels carry a Tooling Page description.
			attribute_array[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Framed);
			// Every menu in this file is declared with read access only, so none of these method
			// bodies differs in this slot.
			attribute_array[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read);
			// The item list is fixed at compile time by passing the nested list type; changing
			// which items appear means editing that type, not this array.
			attribute_array[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_Debug_1328023561_1828870972_1_MenuItemsList));
			// The label takes the resource set name first, then a resource key, an identifier
			// string, the text to show and a description; all menus here use the same
			// DeviceModelResources set.
			attribute_array[4] = new ConstantLabelAttribute(@"DeviceModelResources", @"Debug", "444b4335-8668-2b43-3d57-57a17de7e9d5", @"Debug", @"no description available");
			// The level number is paired with the local user level parameter; Debug and envelope
			// curve pass 3, the advanced diagnostics and linearization group passes 2, and all
			// others pass 1.
			attribute_array[5] = new UserLevelValidityAttribute(3, _String_Parameters_LocalUserLevel);
			return attribute_array;
		}

		/// <summary>
		/// EOP evaluation menu: framed, read-only, constant item list, available from user level 1.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_EOP_1328427122_1828870972_1_Attrs() {
			DataObjectDecoratorAttributeBase[] attribute_array = new DataObjectDecoratorAttributeBase[6];
			attribute_array[0] = new EDDMenuConstraintAttribute();
			attribute_array[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Framed);
			attribute_array[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read);
			attribute_array[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_EOP_1328427122_1828870972_1_MenuItemsList));
			attribute_array[4] = new ConstantLabelAttribute(@"DeviceModelResources", @"EopEvaluation", "acb2b33c-7f90-3e54-5325-55575b5e4b50", @"EOP evaluation", @"no description available");
			attribute_array[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
			return attribute_array;
		}

		/// <summary>
		/// Envelope curve menu, built like the Debug menu including level 3, differing only in its
		/// item list type and label.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_EnvelopeCurve_1338349503_1828870972_1_Attrs() {
			DataObjectDecoratorAttributeBase[] attribute_array = new DataObjectDecoratorAttributeBase[6];
			attribute_array[0] = new EDDMenuConstraintAttribute();
			attribute_array[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Framed);
			attribute_array[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read);
			attribute_array[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_EnvelopeCurve_1338349503_1828870972_1_MenuItemsList));
			attribute_array[4] = new ConstantLabelAttribute(@"DeviceModelResources", @"EnvelopeCurveX", "c6f3f8cf-19d1-a17c-7db3-8ed7c4b64946", @"Envelope curve", @"no description available");
			attribute_array[5] = new UserLevelValidityAttribute(3, _String_Parameters_LocalUserLevel);
			return attribute_array;
		}

		/// <summary>
		/// First min/max values page; it is a Static menu, and its label description points to
		/// Tooling Page #101.1 rather than the placeholder text.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_MinMaxValuesPage1_1342136393_882679735_1_Attrs() {
			DataObjectDecoratorAttributeBase[] attribute_array = new DataObjectDecoratorAttributeBase[6];
			attribute_array[0] = new EDDMenuConstraintAttribute();
			// Static here, unlike the Framed sub-menus, matching the other page-style menus in
			// this file whose names end in Page.
			attribute_array[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Static);
			attribute_array[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read);
			attribute_array[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_MinMaxValuesPage1_1342136393_882679735_1_MenuItemsList));
			attribute_array[4] = new ConstantLabelAttribute(@"DeviceModelResources", @"MinMaxValuesX_1", "14dedea2-1807-ab7f-d48c-66c4daa9bf9f", @"Min/max values 1", @"Tooling Page #101.1");
			attribute_array[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
			return attribute_array;
		}

		/// <summary>
		/// Communication menu with a constant item list and user level 1; its structure is
		/// identical to the EOP and Distance menus apart from type and label.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_Communication_1342548974_2144664700_1_Attrs() {
			DataObjectDecoratorAttributeBase[] attribute_array = new DataObjectDecoratorAttributeBase[6];
			attribute_array[0] = new EDDMenuConstraintAttribute();
			attribute_array[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Framed);
			attribute_array[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read);
			attribute_array[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_Communication_1342548974_2144664700_1_MenuItemsList));
			attribute_array[4] = new ConstantLabelAttribute(@"DeviceModelResources", @"Communication", "c3ebe8e0-22d1-937a-98a7-8cddca504564", @"Communication", @"no description available");
			attribute_array[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
			return attribute_array;
		}

		/// <summary>
		/// System menu, the first of two here whose visible items can change at run time, so it
		/// needs a dependency slot and a seven-element array.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_System_1354255253_2144664700_1_Attrs() {
			// Seven slots because the dependency attribute is inserted at index 4, pushing the
			// label to 5 and the user level to 6.
			DataObjectDecoratorAttributeBase[] attribute_array = new DataObjectDecoratorAttributeBase[7];
			attribute_array[0] = new EDDMenuConstraintAttribute();
			attribute_array[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Framed);
			attribute_array[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read);
			// The dynamic list takes the item type plus two bool arrays of three entries each;
			// both arrays are identical and only the third entry is true, so any change to the
			// list type should keep these arrays in step with it.
			attribute_array[3] = new DynamicEDDMenuValueListAttribute(typeof(Offline_System_1354255253_2144664700_1_MenuItemsList), new bool[] {
false, 
false, 
true}, new bool[] {
false, 
false, 
true});
			// Links the list to a GlobalDep type and to the single parameter path
			// Parameters.MDI_ModuleAvailable_4, naming the value the dependency is declared on.
			attribute_array[4] = new DependencyAttribute(typeof(Offline_System_1354255253_2144664700_1_MenuItemsList_GlobalDep), new string[] {
@"Parameters.MDI_ModuleAvailable_4"});
			// The display text here carries a trailing space after System; it is passed as given,
			// so the shown label includes it.
			attribute_array[5] = new ConstantLabelAttribute(@"DeviceModelResources", @"System", "4047423b-8168-2923-6c56-6d9d987b51d4", @"System ", @"no description available");
			attribute_array[6] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
			return attribute_array;
		}

		/// <summary>
		/// Third distance page, a Static menu labelled Distance 3 with description Tooling Page
		/// #59.3, level 1.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_DistancePage3_1354776952_1379899206_1_Attrs() {
			DataObjectDecoratorAttributeBase[] attribute_array = new DataObjectDecoratorAttributeBase[6];
			attribute_array[0] = new EDDMenuConstraintAttribute();
			attribute_array[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Static);
			attribute_array[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read);
			attribute_array[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_DistancePage3_1354776952_1379899206_1_MenuItemsList));
			attribute_array[4] = new ConstantLabelAttribute(@"DeviceModelResources", @"DistanceX_3", "b1e3e4ac-0ed0-8f80-8e9a-605f574a4d53", @"Distance 3", @"Tooling Page #59.3");
			attribute_array[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
			return attribute_array;
		}

		/// <summary>
		/// Parent Distance menu, framed, constant item list, level 1; its label key DistanceX pairs
		/// with the DistanceX_3 key used by the page above.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_Distance_1379899206_1828870972_1_Attrs() {
			DataObjectDecoratorAttributeBase[] attribute_array = new DataObjectDecoratorAttributeBase[6];
			attribute_array[0] = new EDDMenuConstraintAttribute();
			attribute_array[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Framed);
			attribute_array[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read);
			attribute_array[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_Distance_1379899206_1828870972_1_MenuItemsList));
			attribute_array[4] = new ConstantLabelAttribute(@"DeviceModelResources", @"DistanceX", "abaea395-8568-291d-3435-536a8e8d8b64", @"Distance", @"no description available");
			attribute_array[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
			return attribute_array;
		}

		/// <summary>
		/// Administration menu; the method name says AdministrationExpert but the label key and
		/// text are both Administration, so the shown label does not include the Expert part.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_AdministrationExpert_1392430034_1354255253_1_Attrs() {
			DataObjectDecoratorAttributeBase[] attribute_array = new DataObjectDecoratorAttributeBase[6];
			attribute_array[0] = new EDDMenuConstraintAttribute();
			attribute_array[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Framed);
			attribute_array[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read);
			attribute_array[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_AdministrationExpert_1392430034_1354255253_1_MenuItemsList));
			attribute_array[4] = new ConstantLabelAttribute(@"DeviceModelResources", @"Administration", "01311416-5fa9-d092-c1dc-c601bad0cfbc", @"Administration", @"no description available");
			attribute_array[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
			return attribute_array;
		}

		/// <summary>
		/// Medium page, Static style, constant item list, level 1, described as Tooling Page #54.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_MediumPage_1398049823_1023976918_1_Attrs() {
			DataObjectDecoratorAttributeBase[] attribute_array = new DataObjectDecoratorAttributeBase[6];
			attribute_array[0] = new EDDMenuConstraintAttribute();
			attribute_array[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Static);
			attribute_array[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read);
			attribute_array[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_MediumPage_1398049823_1023976918_1_MenuItemsList));
			attribute_array[4] = new ConstantLabelAttribute(@"DeviceModelResources", @"Medium", "dae7aa35-7f64-3224-2f2d-1a728354786f", @"Medium", @"Tooling Page #54");
			attribute_array[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
			return attribute_array;
		}

		/// <summary>
		/// First interface page; its label key and text are just Interface even though the method
		/// and list type names include ExpertPage1.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_InterfaceExpertPage1_1414585674_92840273_1_Attrs() {
			DataObjectDecoratorAttributeBase[] attribute_array = new DataObjectDecoratorAttributeBase[6];
			attribute_array[0] = new EDDMenuConstraintAttribute();
			attribute_array[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Static);
			attribute_array[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read);
			attribute_array[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_InterfaceExpertPage1_1414585674_92840273_1_MenuItemsList));
			attribute_array[4] = new ConstantLabelAttribute(@"DeviceModelResources", @"Interface", "81bdb39d-1fee-b7be-cedb-7cf7b9af4d3d", @"Interface", @"Tooling Page #72.1");
			attribute_array[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
			return attribute_array;
		}

		/// <summary>
		/// First of two nearly identical advanced diagnostics pages; both use Static style, user
		/// level 2 and the description Tooling Page #102.1, and differ only in list type, key,
		/// identifier and text.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_AdvancedDiagnosticsPage1_1414717251_1451794502_1_Attrs() {
			DataObjectDecoratorAttributeBase[] attribute_array = new DataObjectDecoratorAttributeBase[6];
			attribute_array[0] = new EDDMenuConstraintAttribute();
			attribute_array[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Static);
			attribute_array[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read);
			attribute_array[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_AdvancedDiagnosticsPage1_1414717251_1451794502_1_MenuItemsList));
			// Key suffix _1_1 and text Advanced diagnostics 1-1 distinguish this page from the
			// _2_1 variant that follows.
			attribute_array[4] = new ConstantLabelAttribute(@"DeviceModelResources", @"AdvancedDiagnosticsXY_1_1", "693f6c1a-5d3f-09ed-fa1f-053f496b010f", @"Advanced diagnostics 1-1", @"Tooling Page #102.1");
			attribute_array[5] = new UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel);
			return attribute_array;
		}

		/// <summary>
		/// Second advanced diagnostics page, matching the first in every slot except the item list
		/// type and label.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_AdvancedDiagnosticsPage1_1414717251_1451794502_2_Attrs() {
			DataObjectDecoratorAttributeBase[] attribute_array = new DataObjectDecoratorAttributeBase[6];
			attribute_array[0] = new EDDMenuConstraintAttribute();
			attribute_array[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Static);
			attribute_array[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read);
			attribute_array[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_AdvancedDiagnosticsPage1_1414717251_1451794502_2_MenuItemsList));
			// The description repeats Tooling Page #102.1 from the first page, so both pages share
			// it while their keys and texts differ.
			attribute_array[4] = new ConstantLabelAttribute(@"DeviceModelResources", @"AdvancedDiagnosticsXY_2_1", "69406c1a-5d3f-09ed-fa1f-053f496b010f", @"Advanced diagnostics 2-1", @"Tooling Page #102.1");
			attribute_array[5] = new UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel);
			return attribute_array;
		}

		/// <summary>
		/// Linear linearization page, Static, level 2, described as Tooling Page #11d.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_LinearizationPage_Linear_1440679358_1631399132_1_Attrs() {
			DataObjectDecoratorAttributeBase[] attribute_array = new DataObjectDecoratorAttributeBase[6];
			attribute_array[0] = new EDDMenuConstraintAttribute();
			attribute_array[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Static);
			attribute_array[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read);
			attribute_array[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_LinearizationPage_Linear_1440679358_1631399132_1_MenuItemsList));
			attribute_array[4] = new ConstantLabelAttribute(@"DeviceModelResources", @"Linear", "24b2aea4-d0cb-9982-8f7c-ade0f7ef04c5", @"Linear", @"Tooling Page #11d");
			attribute_array[5] = new UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel);
			return attribute_array;
		}

		/// <summary>
		/// Probe length correction menu: Static style and level 2 like the linearization page, but
		/// with the placeholder description instead of a Tooling Page reference.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_ProbeLengthCorrection_1441926631_194073554_1_Attrs() {
			DataObjectDecoratorAttributeBase[] attribute_array = new DataObjectDecoratorAttributeBase[6];
			attribute_array[0] = new EDDMenuConstraintAttribute();
			attribute_array[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Static);
			attribute_array[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read);
			attribute_array[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_ProbeLengthCorrection_1441926631_194073554_1_MenuItemsList));
			attribute_array[4] = new ConstantLabelAttribute(@"DeviceModelResources", @"ProbeLengthCorrection", "251bc519-674a-2307-6141-236caeb2c7a6", @"Probe length correction", @"no description available");
			attribute_array[5] = new UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel);
			return attribute_array;
		}

		/// <summary>
		/// Framed menu for current output 2, level 1, with a constant item list.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_CurrentOutput2_1443181729_1527585532_1_Attrs() {
			DataObjectDecoratorAttributeBase[] attribute_array = new DataObjectDecoratorAttributeBase[6];
			attribute_array[0] = new EDDMenuConstraintAttribute();
			attribute_array[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Framed);
			attribute_array[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read);
			attribute_array[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_CurrentOutput2_1443181729_1527585532_1_MenuItemsList));
			attribute_array[4] = new ConstantLabelAttribute(@"DeviceModelResources", @"CurrentOutputXY_2", "3ff8f6eb-f1f5-988c-8aae-9bd2cfd48ca4", @"Current output 2", @"no description available");
			attribute_array[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
			return attribute_array;
		}

		/// <summary>
		/// Parent advanced diagnostics menu; like System it has a dynamic item list and a
		/// dependency, and it requires user level 2.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_AdvancedDiagnostics_1451794502_2062307054_1_Attrs() {
			// Seven slots for the same reason as the System menu: the dependency takes index 4 and
			// shifts label and user level up by one.
			DataObjectDecoratorAttributeBase[] attribute_array = new DataObjectDecoratorAttributeBase[7];
			attribute_array[0] = new EDDMenuConstraintAttribute();
			attribute_array[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Framed);
			attribute_array[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read);
			// Both bool arrays have four entries with only the first true, the reverse position
			// from the System menu, where the last of three is true; the two arrays here are also
			// identical.
			attribute_array[3] = new DynamicEDDMenuValueListAttribute(typeof(Offline_AdvancedDiagnostics_1451794502_2062307054_1_MenuItemsList), new bool[] {
true, 
false, 
false, 
false}, new bool[] {
true, 
false, 
false, 
false});
			// The dependency names the single parameter path
			// Parameters.DIAG_InputSelectorAnalogInput_1 together with this menu's own GlobalDep
			// type.
			attribute_array[4] = new DependencyAttribute(typeof(Offline_AdvancedDiagnostics_1451794502_2062307054_1_MenuItemsList_GlobalDep), new string[] {
@"Parameters.DIAG_InputSelectorAnalogInput_1"});
			// Label key AdvancedDiagnosticsXY_1 is the parent of the AdvancedDiagnosticsXY_1_1 and
			// _2_1 pages above, whose method names carry the matching 1451794502 segment.
			attribute_array[5] = new ConstantLabelAttribute(@"DeviceModelResources", @"AdvancedDiagnosticsXY_1", "07131218-6478-1812-4533-0828e0b68c84", @"Advanced diagnostics 1", @"no description available");
			// Level 2 is placed at index 6 here, not 5, because of the extra dependency slot; code
			// that reads these arrays by position must account for the two lengths.
			attribute_array[6] = new UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel);
			return attribute_array;
		}
	}
}
