/*
 * Builds the decorator attribute arrays that describe each menu of five partial menu-container
 * classes: a constraint, a style, an access mode, the item-list type and, for many menus, a
 * dependency on a named parameter, a resource label and a user-level validity. Every builder is a
 * private static method with no parameters. Each call allocates a new array and new attribute
 * instances, so calls share no state beyond the static _String_Parameters_LocalUserLevel value.
 * Three shapes recur: labelled MENU/READ menus, unlabelled APP_STYLE_OFFLINEDATASET/STYLE menus,
 * and a Diag_Page root. Item-list and dependency types are named through typeof and checked by the
 * compiler, but the parameter paths are plain strings.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	/// <summary>Attribute builders of the menus of this container that its fields name.</summary>
	public partial class DatasetMasterOfflineMenuContainer
	{
		/// <summary>
		/// Builds the decorators of the Offline_Setup_1121424190_0_1 menu: item list Offline_Setup_1121424190_0_1_MenuItemsList, its items shown or hidden by Offline_Setup_1121424190_0_1_MenuItemsList_GlobalDep from Parameters.SB_MeasurementMode_1.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_Setup_1121424190_0_1_Attrs()
		{
			// Returns seven decorators in a fixed order: constraint, style, access, value list,
			// dependency, label, user level. Every labelled builder in these classes keeps that
			// order. The value list gets two flag arrays of five entries each, all true. They are
			// written side by side, so changing the length of one without the other leaves them
			// unequal. The path "Parameters.SB_MeasurementMode_1" is only a string, so renaming
			// that parameter still compiles but no longer matches this entry.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.MENU),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READ),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDMenuValueListAttribute(typeof(Offline_Setup_1121424190_0_1_MenuItemsList), new bool[] {true, true, true, true, true}, new bool[] {true, true, true, true, true}),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(Offline_Setup_1121424190_0_1_MenuItemsList_GlobalDep), new string[] {"Parameters.SB_MeasurementMode_1"}),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "SetupX", "", "Setup", "no description available"),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
		}

		/// <summary>
		/// Builds the decorators of the Offline_Diagnostics_862378087_0_1 menu: item list Offline_Diagnostics_862378087_0_1_MenuItemsList, its items shown or hidden by Offline_Diagnostics_862378087_0_1_MenuItemsList_GlobalDep from Parameters.STD_SWOptionActiveOverview_1.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_Diagnostics_862378087_0_1_Attrs()
		{
			// Same seven-entry shape as the Setup builder above, but each flag array here has six
			// entries, while the Diagnostics builders of the two online containers pass seven.
			// This is the only builder in this class that depends on
			// "Parameters.STD_SWOptionActiveOverview_1". Its label key "DiagnosticsX" and text
			// "Diagnostics" are also passed by the DiagnosticsExpert builder further down, so both
			// menus carry the same caption.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.MENU),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READ),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDMenuValueListAttribute(typeof(Offline_Diagnostics_862378087_0_1_MenuItemsList), new bool[] {true, true, true, true, true, true}, new bool[] {true, true, true, true, true, true}),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(Offline_Diagnostics_862378087_0_1_MenuItemsList_GlobalDep), new string[] {"Parameters.STD_SWOptionActiveOverview_1"}),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "DiagnosticsX", "", "Diagnostics", "no description available"),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
		}

		/// <summary>
		/// Builds the decorators of the Offline_Sensors_1828870972_2144664700_1 menu: item list Offline_Sensors_1828870972_2144664700_1_MenuItemsList, its items shown or hidden by Offline_Sensors_1828870972_2144664700_1_MenuItemsList_GlobalDep from Parameters.SB_MeasurementMode_1.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_Sensors_1828870972_2144664700_1_Attrs()
		{
			// Has the largest flag arrays in this class: 19 entries in each, all true. To check a
			// count after an edit, count the true values in each array; both must still read 19.
			// This builder depends on the same string path as the Setup builder,
			// "Parameters.SB_MeasurementMode_1", so two menus of this class follow that one
			// parameter. The label key and the text are both "Sensors".
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.MENU),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READ),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDMenuValueListAttribute(typeof(Offline_Sensors_1828870972_2144664700_1_MenuItemsList), new bool[] {true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true}, new bool[] {true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true}),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(Offline_Sensors_1828870972_2144664700_1_MenuItemsList_GlobalDep), new string[] {"Parameters.SB_MeasurementMode_1"}),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "Sensors", "", "Sensors", "no description available"),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
		}

		/// <summary>
		/// Builds the decorators of the Offline_Simulation_396879129_862378087_1 menu: item list Offline_Simulation_396879129_862378087_1_MenuItemsList, its items shown or hidden by Offline_Simulation_396879129_862378087_1_MenuItemsList_GlobalDep from Parameters.PulseFrequencyState_ActInstance.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_Simulation_396879129_862378087_1_Attrs()
		{
			// Passes four flags per array and depends on
			// "Parameters.PulseFrequencyState_ActInstance". Unlike most parameter paths in these
			// classes, that path has no "_1" suffix, so copying a neighbouring path and editing it
			// by hand is easy to get wrong. The label key "SimulationX" and the text "Simulation"
			// are shared with the SimulationExpert builder below.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.MENU),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READ),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDMenuValueListAttribute(typeof(Offline_Simulation_396879129_862378087_1_MenuItemsList), new bool[] {true, true, true, true}, new bool[] {true, true, true, true}),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(Offline_Simulation_396879129_862378087_1_MenuItemsList_GlobalDep), new string[] {"Parameters.PulseFrequencyState_ActInstance"}),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "SimulationX", "", "Simulation", "no description available"),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
		}

		/// <summary>
		/// Builds the decorators of the Offline_SimulationExpert_1119281749_2062307054_1 menu: item list Offline_SimulationExpert_1119281749_2062307054_1_MenuItemsList, its items shown or hidden by Offline_SimulationExpert_1119281749_2062307054_1_MenuItemsList_GlobalDep from Parameters.PulseFrequencyState_ActInstance.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_SimulationExpert_1119281749_2062307054_1_Attrs()
		{
			// Matches the Simulation builder entry for entry: four-entry flag arrays, the same
			// PulseFrequencyState_ActInstance path and the same SimulationX label. Only the two
			// nested types passed through typeof differ. The two menus therefore show the same
			// caption and react to the same parameter, and differ only in which item list and
			// which dependency class they use.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.MENU),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READ),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDMenuValueListAttribute(typeof(Offline_SimulationExpert_1119281749_2062307054_1_MenuItemsList), new bool[] {true, true, true, true}, new bool[] {true, true, true, true}),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(Offline_SimulationExpert_1119281749_2062307054_1_MenuItemsList_GlobalDep), new string[] {"Parameters.PulseFrequencyState_ActInstance"}),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "SimulationX", "", "Simulation", "no description available"),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
		}

		/// <summary>
		/// Builds the decorators of the Offline_AdvancedSetup_1645818079_1121424190_1 menu: item list Offline_AdvancedSetup_1645818079_1121424190_1_MenuItemsList.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_AdvancedSetup_1645818079_1121424190_1_Attrs()
		{
			// Builds six entries instead of seven. It has a ConstantEDDMenuValueListAttribute that
			// takes only the item-list type, with no flag arrays, and it has no
			// DependencyAttribute, so nothing in this array ties the menu's items to a parameter.
			// It keeps the same constraint, MENU style, READ access, label and user-level entries
			// as the dynamic menus above.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.MENU),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READ),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Offline_AdvancedSetup_1645818079_1121424190_1_MenuItemsList)),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "AdvancedSetup", "", "Advanced setup", "no description available"),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
		}

		/// <summary>
		/// Builds the decorators of the Offline_DiagnosticsExpert_2062307054_2144664700_1 menu: item list Offline_DiagnosticsExpert_2062307054_2144664700_1_MenuItemsList.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_DiagnosticsExpert_2062307054_2144664700_1_Attrs()
		{
			// Built like the AdvancedSetup builder, with a constant item list and no dependency,
			// so six entries. Its label repeats the Diagnostics builder's "DiagnosticsX" key and
			// "Diagnostics" text. A label change meant for one Diagnostics menu must therefore be
			// made in both builders, or they will diverge.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.MENU),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READ),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Offline_DiagnosticsExpert_2062307054_2144664700_1_MenuItemsList)),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "DiagnosticsX", "", "Diagnostics", "no description available"),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
		}

		/// <summary>
		/// Download root menu: the six download datasets, one shown at a time by Download_Root_MenuItemsList_GlobalDep from the selected UpDownloadDatasetParameter.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Download_Root_Attrs()
		{
			// Differs from the labelled menus in most entries. It uses NoConstraintsAttribute in
			// place of EDDMenuConstraintAttribute, the APP_STYLE_OFFLINEDATASET style and STYLE
			// access, and the dynamic list overload that takes a single true instead of two flag
			// arrays. There is no label and no user-level entry, so the array holds five
			// decorators. The dependency path "Parameters.UpDownloadDatasetParameter" has no "_1"
			// suffix.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.APP_STYLE_OFFLINEDATASET),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.STYLE),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDMenuValueListAttribute(typeof(Download_Root_MenuItemsList), true),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(Download_Root_MenuItemsList_GlobalDep), new string[] {"Parameters.UpDownloadDatasetParameter"}),
			};
		}

		/// <summary>
		/// Upload root menu with the items of Upload_Root_MenuItemsList. (Upload_Root_MenuItemsList_GlobalDep reads two 32-bit section counts that no parameter of this model is named for, so the list is constant.)
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Upload_Root_Attrs()
		{
			// This is the shortest array in this class, with four entries. It has the same
			// constraint, style and access as Download_Root_Attrs, but a constant item list and no
			// DependencyAttribute. No Upload_Root_MenuItemsList_GlobalDep type is named here, so
			// no dependency from this array refers to it.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.APP_STYLE_OFFLINEDATASET),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.STYLE),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Upload_Root_MenuItemsList)),
			};
		}

		/// <summary>
		/// Menu of the SB_LineMappingX_1 array elements; SB_LineMappingX_ArrayElement_1_1_MenuItemsList_UpDownloadDep shows as many as SB_LineMappingCount_1 counts.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_LineMappingX_ArrayElement_1_1_Menu_Attrs()
		{
			// Has the five-entry shape of Download_Root_Attrs: no constraints,
			// APP_STYLE_OFFLINEDATASET, STYLE, the single-true dynamic list and one dependency. It
			// depends on "Parameters.SB_LineMappingCount_1", which the LineMappingY builder below
			// also names, so the X and Y element menus follow one count parameter.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.APP_STYLE_OFFLINEDATASET),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.STYLE),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDMenuValueListAttribute(typeof(SB_LineMappingX_ArrayElement_1_1_MenuItemsList), true),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(SB_LineMappingX_ArrayElement_1_1_MenuItemsList_UpDownloadDep), new string[] {"Parameters.SB_LineMappingCount_1"}),
			};
		}

		/// <summary>
		/// Menu of the SB_LineMappingY_1 array elements; SB_LineMappingY_ArrayElement_1_1_MenuItemsList_UpDownloadDep shows as many as SB_LineMappingCount_1 counts.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_LineMappingY_ArrayElement_1_1_Menu_Attrs()
		{
			// Identical to the LineMappingX builder except for the two typeof arguments. Both
			// builders share the count path "Parameters.SB_LineMappingCount_1". Editing that
			// string in only one of them would make the X and Y element menus follow different
			// parameters.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.APP_STYLE_OFFLINEDATASET),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.STYLE),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDMenuValueListAttribute(typeof(SB_LineMappingY_ArrayElement_1_1_MenuItemsList), true),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(SB_LineMappingY_ArrayElement_1_1_MenuItemsList_UpDownloadDep), new string[] {"Parameters.SB_LineMappingCount_1"}),
			};
		}

		/// <summary>
		/// Menu of the SB_EopMappingX_1 array elements; SB_EopMappingX_ArrayElement_1_1_MenuItemsList_UpDownloadDep shows as many as SB_EopMappingCount_1 counts.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_EopMappingX_ArrayElement_1_1_Menu_Attrs()
		{
			// Same pattern as the Line mapping builders, moved to the Eop mapping arrays: the
			// single-true dynamic list and a dependency on "Parameters.SB_EopMappingCount_1". That
			// count path is shared with the EopMappingY builder directly below.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.APP_STYLE_OFFLINEDATASET),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.STYLE),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDMenuValueListAttribute(typeof(SB_EopMappingX_ArrayElement_1_1_MenuItemsList), true),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(SB_EopMappingX_ArrayElement_1_1_MenuItemsList_UpDownloadDep), new string[] {"Parameters.SB_EopMappingCount_1"}),
			};
		}

		/// <summary>
		/// Menu of the SB_EopMappingY_1 array elements; SB_EopMappingY_ArrayElement_1_1_MenuItemsList_UpDownloadDep shows as many as SB_EopMappingCount_1 counts.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_EopMappingY_ArrayElement_1_1_Menu_Attrs()
		{
			// The Y counterpart of the EopMappingX builder. It keeps the same style, access and
			// count path "Parameters.SB_EopMappingCount_1", and differs only in the SB_EopMappingY
			// item-list and dependency types passed through typeof.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.APP_STYLE_OFFLINEDATASET),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.STYLE),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDMenuValueListAttribute(typeof(SB_EopMappingY_ArrayElement_1_1_MenuItemsList), true),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(SB_EopMappingY_ArrayElement_1_1_MenuItemsList_UpDownloadDep), new string[] {"Parameters.SB_EopMappingCount_1"}),
			};
		}

		/// <summary>
		/// Menu of the SB_InitMappingX_1 array elements; SB_InitMappingX_ArrayElement_1_1_MenuItemsList_UpDownloadDep shows as many as SB_InitMappingCount_1 counts.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_InitMappingX_ArrayElement_1_1_Menu_Attrs()
		{
			// Applies the mapping-menu pattern to the Init arrays. The dependency names
			// "Parameters.SB_InitMappingCount_1", the third distinct count path among these six
			// mapping builders. Line, Eop and Init each have one count path, and the X and Y
			// builders of each group share it.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.APP_STYLE_OFFLINEDATASET),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.STYLE),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDMenuValueListAttribute(typeof(SB_InitMappingX_ArrayElement_1_1_MenuItemsList), true),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(SB_InitMappingX_ArrayElement_1_1_MenuItemsList_UpDownloadDep), new string[] {"Parameters.SB_InitMappingCount_1"}),
			};
		}

		/// <summary>
		/// Menu of the SB_InitMappingY_1 array elements; SB_InitMappingY_ArrayElement_1_1_MenuItemsList_UpDownloadDep shows as many as SB_InitMappingCount_1 counts.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_InitMappingY_ArrayElement_1_1_Menu_Attrs()
		{
			// This is the last builder of this class and the Y half of the Init pair, with the
			// same count path as InitMappingX. Because each call returns a new array, a caller
			// that changes an element of the result does not change what later calls return.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.APP_STYLE_OFFLINEDATASET),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.STYLE),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDMenuValueListAttribute(typeof(SB_InitMappingY_ArrayElement_1_1_MenuItemsList), true),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(SB_InitMappingY_ArrayElement_1_1_MenuItemsList_UpDownloadDep), new string[] {"Parameters.SB_InitMappingCount_1"}),
			};
		}
	}

	/// <summary>Attribute builders of the menus of this container that its fields name.</summary>
	public partial class DatasetSessionOfflineMenuContainer
	{
		/// <summary>
		/// Builds the decorators of the Offline_Setup_1121424190_0_1 menu: item list Offline_Setup_1121424190_0_1_MenuItemsList, its items shown or hidden by Offline_Setup_1121424190_0_1_MenuItemsList_GlobalDep from Parameters.SB_MeasurementMode_1.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_Setup_1121424190_0_1_Attrs()
		{
			// Matches DatasetMasterOfflineMenuContainer's Setup builder entry for entry, including
			// the five-entry flag arrays and the SB_MeasurementMode_1 path. Each method is private
			// to its own class, so an edit to one copy is not seen by the other; both copies have
			// to be changed together to keep the two containers alike.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.MENU),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READ),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDMenuValueListAttribute(typeof(Offline_Setup_1121424190_0_1_MenuItemsList), new bool[] {true, true, true, true, true}, new bool[] {true, true, true, true, true}),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(Offline_Setup_1121424190_0_1_MenuItemsList_GlobalDep), new string[] {"Parameters.SB_MeasurementMode_1"}),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "SetupX", "", "Setup", "no description available"),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
		}

		/// <summary>
		/// Builds the decorators of the Offline_Diagnostics_862378087_0_1 menu: item list Offline_Diagnostics_862378087_0_1_MenuItemsList, its items shown or hidden by Offline_Diagnostics_862378087_0_1_MenuItemsList_GlobalDep from Parameters.STD_SWOptionActiveOverview_1.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_Diagnostics_862378087_0_1_Attrs()
		{
			// Mirrors the master offline Diagnostics builder: six flags per array and the
			// STD_SWOptionActiveOverview_1 path. The offline containers use six here and the
			// online ones seven, so copying a Diagnostics builder between an offline and an online
			// class also changes the flag count.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.MENU),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READ),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDMenuValueListAttribute(typeof(Offline_Diagnostics_862378087_0_1_MenuItemsList), new bool[] {true, true, true, true, true, true}, new bool[] {true, true, true, true, true, true}),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(Offline_Diagnostics_862378087_0_1_MenuItemsList_GlobalDep), new string[] {"Parameters.STD_SWOptionActiveOverview_1"}),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "DiagnosticsX", "", "Diagnostics", "no description available"),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
		}

		/// <summary>
		/// Builds the decorators of the Offline_Sensors_1828870972_2144664700_1 menu: item list Offline_Sensors_1828870972_2144664700_1_MenuItemsList, its items shown or hidden by Offline_Sensors_1828870972_2144664700_1_MenuItemsList_GlobalDep from Parameters.SB_MeasurementMode_1.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_Sensors_1828870972_2144664700_1_Attrs()
		{
			// Nineteen true entries in each flag array, the same as in every Sensors builder of
			// the four dataset containers. The trailing comma after the last initializer is legal
			// C#, so another decorator can be appended without touching the line before it.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.MENU),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READ),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDMenuValueListAttribute(typeof(Offline_Sensors_1828870972_2144664700_1_MenuItemsList), new bool[] {true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true}, new bool[] {true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true}),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(Offline_Sensors_1828870972_2144664700_1_MenuItemsList_GlobalDep), new string[] {"Parameters.SB_MeasurementMode_1"}),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "Sensors", "", "Sensors", "no description available"),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
		}

		/// <summary>
		/// Builds the decorators of the Offline_Simulation_396879129_862378087_1 menu: item list Offline_Simulation_396879129_862378087_1_MenuItemsList, its items shown or hidden by Offline_Simulation_396879129_862378087_1_MenuItemsList_GlobalDep from Parameters.PulseFrequencyState_ActInstance.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_Simulation_396879129_862378087_1_Attrs()
		{
			// Four flags per array and the PulseFrequencyState_ActInstance path, as in the master
			// offline copy. The dependency type
			// Offline_Simulation_396879129_862378087_1_MenuItemsList_GlobalDep is named through
			// typeof, so a rename of that nested type fails the build here, while a rename of the
			// parameter would not.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.MENU),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READ),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDMenuValueListAttribute(typeof(Offline_Simulation_396879129_862378087_1_MenuItemsList), new bool[] {true, true, true, true}, new bool[] {true, true, true, true}),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(Offline_Simulation_396879129_862378087_1_MenuItemsList_GlobalDep), new string[] {"Parameters.PulseFrequencyState_ActInstance"}),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "SimulationX", "", "Simulation", "no description available"),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
		}

		/// <summary>
		/// Builds the decorators of the Offline_SimulationExpert_1119281749_2062307054_1 menu: item list Offline_SimulationExpert_1119281749_2062307054_1_MenuItemsList, its items shown or hidden by Offline_SimulationExpert_1119281749_2062307054_1_MenuItemsList_GlobalDep from Parameters.PulseFrequencyState_ActInstance.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_SimulationExpert_1119281749_2062307054_1_Attrs()
		{
			// Repeats the SimulationExpert builder of the master offline container. It differs
			// from this class's Simulation builder only in the typeof arguments, and both share
			// the label "SimulationX"/"Simulation" and the pulse-frequency dependency.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.MENU),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READ),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDMenuValueListAttribute(typeof(Offline_SimulationExpert_1119281749_2062307054_1_MenuItemsList), new bool[] {true, true, true, true}, new bool[] {true, true, true, true}),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(Offline_SimulationExpert_1119281749_2062307054_1_MenuItemsList_GlobalDep), new string[] {"Parameters.PulseFrequencyState_ActInstance"}),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "SimulationX", "", "Simulation", "no description available"),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
		}

		/// <summary>
		/// Builds the decorators of the Offline_AdvancedSetup_1645818079_1121424190_1 menu: item list Offline_AdvancedSetup_1645818079_1121424190_1_MenuItemsList.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_AdvancedSetup_1645818079_1121424190_1_Attrs()
		{
			// Constant item list, no dependency, six decorators. The last entry passes the literal
			// 1 and _String_Parameters_LocalUserLevel. Because this method is static, that name
			// must be a static or constant member reachable from this class.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.MENU),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READ),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Offline_AdvancedSetup_1645818079_1121424190_1_MenuItemsList)),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "AdvancedSetup", "", "Advanced setup", "no description available"),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
		}

		/// <summary>
		/// Builds the decorators of the Offline_DiagnosticsExpert_2062307054_2144664700_1 menu: item list Offline_DiagnosticsExpert_2062307054_2144664700_1_MenuItemsList.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_DiagnosticsExpert_2062307054_2144664700_1_Attrs()
		{
			// Built like the AdvancedSetup builder just above, with the Diagnostics label pair.
			// Within this class, the Diagnostics and DiagnosticsExpert builders are the two that
			// share the "DiagnosticsX" key.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.MENU),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READ),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Offline_DiagnosticsExpert_2062307054_2144664700_1_MenuItemsList)),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "DiagnosticsX", "", "Diagnostics", "no description available"),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
		}

		/// <summary>
		/// Download root menu: the six download datasets, one shown at a time by Download_Root_MenuItemsList_GlobalDep from the selected UpDownloadDatasetParameter.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Download_Root_Attrs()
		{
			// Same five entries as the master offline Download_Root_Attrs. Only the offline
			// containers and UpDownloadDatasetOfflineMenuContainer have this builder; the two
			// online classes have none. The parameter path here is
			// "Parameters.UpDownloadDatasetParameter".
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.APP_STYLE_OFFLINEDATASET),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.STYLE),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDMenuValueListAttribute(typeof(Download_Root_MenuItemsList), true),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(Download_Root_MenuItemsList_GlobalDep), new string[] {"Parameters.UpDownloadDatasetParameter"}),
			};
		}

		/// <summary>
		/// Upload root menu with the items of Upload_Root_MenuItemsList. (Upload_Root_MenuItemsList_GlobalDep reads two 32-bit section counts that no parameter of this model is named for, so the list is constant.)
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Upload_Root_Attrs()
		{
			// Four decorators and a constant list, with no dependency. The same Upload_Root_Attrs
			// body appears in all five classes, so a change to the upload root's style or access
			// would have to be repeated five times to keep them equal.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.APP_STYLE_OFFLINEDATASET),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.STYLE),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Upload_Root_MenuItemsList)),
			};
		}

		/// <summary>
		/// Menu of the SB_LineMappingX_1 array elements; SB_LineMappingX_ArrayElement_1_1_MenuItemsList_UpDownloadDep shows as many as SB_LineMappingCount_1 counts.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_LineMappingX_ArrayElement_1_1_Menu_Attrs()
		{
			// Uses the Line mapping count path "Parameters.SB_LineMappingCount_1", shared with the
			// Y builder that follows. The single true passed to DynamicEDDMenuValueListAttribute
			// selects a different constructor overload from the two flag arrays the labelled menus
			// pass.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.APP_STYLE_OFFLINEDATASET),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.STYLE),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDMenuValueListAttribute(typeof(SB_LineMappingX_ArrayElement_1_1_MenuItemsList), true),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(SB_LineMappingX_ArrayElement_1_1_MenuItemsList_UpDownloadDep), new string[] {"Parameters.SB_LineMappingCount_1"}),
			};
		}

		/// <summary>
		/// Menu of the SB_LineMappingY_1 array elements; SB_LineMappingY_ArrayElement_1_1_MenuItemsList_UpDownloadDep shows as many as SB_LineMappingCount_1 counts.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_LineMappingY_ArrayElement_1_1_Menu_Attrs()
		{
			// Y side of the Line mapping pair in this class, tied to the same count path. Only the
			// SB_LineMappingY nested types differ from the X builder.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.APP_STYLE_OFFLINEDATASET),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.STYLE),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDMenuValueListAttribute(typeof(SB_LineMappingY_ArrayElement_1_1_MenuItemsList), true),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(SB_LineMappingY_ArrayElement_1_1_MenuItemsList_UpDownloadDep), new string[] {"Parameters.SB_LineMappingCount_1"}),
			};
		}

		/// <summary>
		/// Menu of the SB_EopMappingX_1 array elements; SB_EopMappingX_ArrayElement_1_1_MenuItemsList_UpDownloadDep shows as many as SB_EopMappingCount_1 counts.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_EopMappingX_ArrayElement_1_1_Menu_Attrs()
		{
			// Eop X builder for this container, with the same five decorators as the master
			// offline copy and a dependency on "Parameters.SB_EopMappingCount_1".
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.APP_STYLE_OFFLINEDATASET),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.STYLE),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDMenuValueListAttribute(typeof(SB_EopMappingX_ArrayElement_1_1_MenuItemsList), true),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(SB_EopMappingX_ArrayElement_1_1_MenuItemsList_UpDownloadDep), new string[] {"Parameters.SB_EopMappingCount_1"}),
			};
		}

		/// <summary>
		/// Menu of the SB_EopMappingY_1 array elements; SB_EopMappingY_ArrayElement_1_1_MenuItemsList_UpDownloadDep shows as many as SB_EopMappingCount_1 counts.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_EopMappingY_ArrayElement_1_1_Menu_Attrs()
		{
			// Eop Y builder for this container. It shares the count path
			// "Parameters.SB_EopMappingCount_1" with the Eop X builder above, so both element
			// menus follow one parameter.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.APP_STYLE_OFFLINEDATASET),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.STYLE),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDMenuValueListAttribute(typeof(SB_EopMappingY_ArrayElement_1_1_MenuItemsList), true),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(SB_EopMappingY_ArrayElement_1_1_MenuItemsList_UpDownloadDep), new string[] {"Parameters.SB_EopMappingCount_1"}),
			};
		}

		/// <summary>
		/// Menu of the SB_InitMappingX_1 array elements; SB_InitMappingX_ArrayElement_1_1_MenuItemsList_UpDownloadDep shows as many as SB_InitMappingCount_1 counts.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_InitMappingX_ArrayElement_1_1_Menu_Attrs()
		{
			// Init X builder. It depends on "Parameters.SB_InitMappingCount_1", a string that is
			// not checked at compile time, unlike the typeof arguments next to it.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.APP_STYLE_OFFLINEDATASET),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.STYLE),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDMenuValueListAttribute(typeof(SB_InitMappingX_ArrayElement_1_1_MenuItemsList), true),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(SB_InitMappingX_ArrayElement_1_1_MenuItemsList_UpDownloadDep), new string[] {"Parameters.SB_InitMappingCount_1"}),
			};
		}

		/// <summary>
		/// Menu of the SB_InitMappingY_1 array elements; SB_InitMappingY_ArrayElement_1_1_MenuItemsList_UpDownloadDep shows as many as SB_InitMappingCount_1 counts.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_InitMappingY_ArrayElement_1_1_Menu_Attrs()
		{
			// Init Y builder and last builder of this class. It keeps the same count path as Init
			// X and the same NoConstraints, APP_STYLE_OFFLINEDATASET and STYLE entries as every
			// mapping builder in these classes.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.APP_STYLE_OFFLINEDATASET),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.STYLE),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDMenuValueListAttribute(typeof(SB_InitMappingY_ArrayElement_1_1_MenuItemsList), true),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(SB_InitMappingY_ArrayElement_1_1_MenuItemsList_UpDownloadDep), new string[] {"Parameters.SB_InitMappingCount_1"}),
			};
		}
	}

	/// <summary>Attribute builders of the menus of this container that its fields name.</summary>
	public partial class DatasetMasterOnlineMenuContainer
	{
		/// <summary>
		/// Builds the decorators of the Online_Setup_1121424190_0_1 menu: item list Online_Setup_1121424190_0_1_MenuItemsList, its items shown or hidden by Online_Setup_1121424190_0_1_MenuItemsList_GlobalDep from Parameters.SB_MeasurementMode_1.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_Setup_1121424190_0_1_Attrs()
		{
			// The online Setup menu uses the same decorators as the offline one, with
			// Online_-prefixed nested types. That means five-entry flag arrays, the
			// SB_MeasurementMode_1 path, the SetupX label and the user-level entry in seventh
			// position.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.MENU),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READ),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDMenuValueListAttribute(typeof(Online_Setup_1121424190_0_1_MenuItemsList), new bool[] {true, true, true, true, true}, new bool[] {true, true, true, true, true}),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(Online_Setup_1121424190_0_1_MenuItemsList_GlobalDep), new string[] {"Parameters.SB_MeasurementMode_1"}),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "SetupX", "", "Setup", "no description available"),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
		}

		/// <summary>
		/// Builds the decorators of the Online_Diagnostics_862378087_0_1 menu: item list Online_Diagnostics_862378087_0_1_MenuItemsList, its items shown or hidden by Online_Diagnostics_862378087_0_1_MenuItemsList_GlobalDep from Parameters.STD_SWOptionActiveOverview_1.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_Diagnostics_862378087_0_1_Attrs()
		{
			// Each flag array here has seven entries, one more than in the offline Diagnostics
			// builders, which pass six. The dependency path
			// "Parameters.STD_SWOptionActiveOverview_1" and the DiagnosticsX label are unchanged,
			// so the online and offline variants differ in flag count and in the nested types they
			// name.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.MENU),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READ),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDMenuValueListAttribute(typeof(Online_Diagnostics_862378087_0_1_MenuItemsList), new bool[] {true, true, true, true, true, true, true}, new bool[] {true, true, true, true, true, true, true}),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(Online_Diagnostics_862378087_0_1_MenuItemsList_GlobalDep), new string[] {"Parameters.STD_SWOptionActiveOverview_1"}),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "DiagnosticsX", "", "Diagnostics", "no description available"),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
		}

		/// <summary>
		/// Builds the decorators of the Online_Sensors_1828870972_2144664700_1 menu: item list Online_Sensors_1828870972_2144664700_1_MenuItemsList, its items shown or hidden by Online_Sensors_1828870972_2144664700_1_MenuItemsList_GlobalDep from Parameters.SB_MeasurementMode_1.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_Sensors_1828870972_2144664700_1_Attrs()
		{
			// Nineteen flags per array, the same count as the offline Sensors builders. The menu
			// depends on the same "Parameters.SB_MeasurementMode_1" path as this class's Setup
			// builder.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.MENU),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READ),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDMenuValueListAttribute(typeof(Online_Sensors_1828870972_2144664700_1_MenuItemsList), new bool[] {true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true}, new bool[] {true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true}),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(Online_Sensors_1828870972_2144664700_1_MenuItemsList_GlobalDep), new string[] {"Parameters.SB_MeasurementMode_1"}),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "Sensors", "", "Sensors", "no description available"),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
		}

		/// <summary>
		/// Builds the decorators of the Online_Simulation_396879129_862378087_1 menu: item list Online_Simulation_396879129_862378087_1_MenuItemsList, its items shown or hidden by Online_Simulation_396879129_862378087_1_MenuItemsList_GlobalDep from Parameters.PulseFrequencyState_ActInstance.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_Simulation_396879129_862378087_1_Attrs()
		{
			// The online Simulation menu has four flags per array, the
			// PulseFrequencyState_ActInstance path and the SimulationX label. It is identical to
			// the offline version apart from the Online_ prefix of its nested types.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.MENU),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READ),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDMenuValueListAttribute(typeof(Online_Simulation_396879129_862378087_1_MenuItemsList), new bool[] {true, true, true, true}, new bool[] {true, true, true, true}),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(Online_Simulation_396879129_862378087_1_MenuItemsList_GlobalDep), new string[] {"Parameters.PulseFrequencyState_ActInstance"}),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "SimulationX", "", "Simulation", "no description available"),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
		}

		/// <summary>
		/// Builds the decorators of the Online_SimulationExpert_1119281749_2062307054_1 menu: item list Online_SimulationExpert_1119281749_2062307054_1_MenuItemsList, its items shown or hidden by Online_SimulationExpert_1119281749_2062307054_1_MenuItemsList_GlobalDep from Parameters.PulseFrequencyState_ActInstance.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_SimulationExpert_1119281749_2062307054_1_Attrs()
		{
			// The online SimulationExpert builder. As in the offline classes, it shares flag
			// count, dependency path and label with the Simulation builder and differs only in the
			// two typeof arguments.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.MENU),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READ),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDMenuValueListAttribute(typeof(Online_SimulationExpert_1119281749_2062307054_1_MenuItemsList), new bool[] {true, true, true, true}, new bool[] {true, true, true, true}),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(Online_SimulationExpert_1119281749_2062307054_1_MenuItemsList_GlobalDep), new string[] {"Parameters.PulseFrequencyState_ActInstance"}),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "SimulationX", "", "Simulation", "no description available"),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
		}

		/// <summary>
		/// Builds the decorators of the Online_AdvancedSetup_1645818079_1121424190_1 menu: item list Online_AdvancedSetup_1645818079_1121424190_1_MenuItemsList.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_AdvancedSetup_1645818079_1121424190_1_Attrs()
		{
			// Constant item list with no flags and no dependency, giving six decorators, as in the
			// offline AdvancedSetup builders. It carries the label "AdvancedSetup"/"Advanced
			// setup".
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.MENU),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READ),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_AdvancedSetup_1645818079_1121424190_1_MenuItemsList)),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "AdvancedSetup", "", "Advanced setup", "no description available"),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
		}

		/// <summary>
		/// Builds the decorators of the Online_DiagnosticsExpert_2062307054_2144664700_1 menu: item list Online_DiagnosticsExpert_2062307054_2144664700_1_MenuItemsList.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_DiagnosticsExpert_2062307054_2144664700_1_Attrs()
		{
			// Constant list, the Diagnostics label and six decorators. Together with the
			// Diagnostics builder above, it is one of two builders in this class whose label uses
			// the "DiagnosticsX" key.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.MENU),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READ),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_DiagnosticsExpert_2062307054_2144664700_1_MenuItemsList)),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "DiagnosticsX", "", "Diagnostics", "no description available"),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
		}

		/// <summary>
		/// The diagnostic root page: the status header image and the five status pages after it, built like those pages.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Root_DiagnosticPage_Attrs()
		{
			// This builder exists only in the two online containers. It uses the Diag_Page style
			// and ACCESS_READ, a different enum member from the READ passed by the labelled menus.
			// The array has four entries: EDDMenuConstraintAttribute, style, access and a constant
			// item list, with no label, dependency or user level.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Diag_Page),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ACCESS_READ),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Root_DiagnosticPage_MenuItemsList)),
			};
		}

		/// <summary>
		/// Upload root menu with the items of Upload_Root_MenuItemsList. (Upload_Root_MenuItemsList_GlobalDep reads two 32-bit section counts that no parameter of this model is named for, so the list is constant.)
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Upload_Root_Attrs()
		{
			// Same four-decorator body as every other Upload_Root_Attrs: NoConstraints,
			// APP_STYLE_OFFLINEDATASET, STYLE and a constant list. This class has no
			// Download_Root_Attrs beside it.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.APP_STYLE_OFFLINEDATASET),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.STYLE),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Upload_Root_MenuItemsList)),
			};
		}

		/// <summary>
		/// Menu of the SB_LineMappingX_1 array elements; SB_LineMappingX_ArrayElement_1_1_MenuItemsList_UpDownloadDep shows as many as SB_LineMappingCount_1 counts.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_LineMappingX_ArrayElement_1_1_Menu_Attrs()
		{
			// The mapping builders of the online containers are the same as the offline ones. The
			// Line X menu depends on "Parameters.SB_LineMappingCount_1", which it shares with Line
			// Y.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.APP_STYLE_OFFLINEDATASET),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.STYLE),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDMenuValueListAttribute(typeof(SB_LineMappingX_ArrayElement_1_1_MenuItemsList), true),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(SB_LineMappingX_ArrayElement_1_1_MenuItemsList_UpDownloadDep), new string[] {"Parameters.SB_LineMappingCount_1"}),
			};
		}

		/// <summary>
		/// Menu of the SB_LineMappingY_1 array elements; SB_LineMappingY_ArrayElement_1_1_MenuItemsList_UpDownloadDep shows as many as SB_LineMappingCount_1 counts.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_LineMappingY_ArrayElement_1_1_Menu_Attrs()
		{
			// Line Y element menu. It uses the count path of Line X and the same offline-dataset
			// style and STYLE access, even though it sits in an online container.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.APP_STYLE_OFFLINEDATASET),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.STYLE),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDMenuValueListAttribute(typeof(SB_LineMappingY_ArrayElement_1_1_MenuItemsList), true),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(SB_LineMappingY_ArrayElement_1_1_MenuItemsList_UpDownloadDep), new string[] {"Parameters.SB_LineMappingCount_1"}),
			};
		}

		/// <summary>
		/// Menu of the SB_EopMappingX_1 array elements; SB_EopMappingX_ArrayElement_1_1_MenuItemsList_UpDownloadDep shows as many as SB_EopMappingCount_1 counts.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_EopMappingX_ArrayElement_1_1_Menu_Attrs()
		{
			// Eop X element menu, depending on "Parameters.SB_EopMappingCount_1". It has five
			// decorators, the last being the dependency.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.APP_STYLE_OFFLINEDATASET),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.STYLE),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDMenuValueListAttribute(typeof(SB_EopMappingX_ArrayElement_1_1_MenuItemsList), true),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(SB_EopMappingX_ArrayElement_1_1_MenuItemsList_UpDownloadDep), new string[] {"Parameters.SB_EopMappingCount_1"}),
			};
		}

		/// <summary>
		/// Menu of the SB_EopMappingY_1 array elements; SB_EopMappingY_ArrayElement_1_1_MenuItemsList_UpDownloadDep shows as many as SB_EopMappingCount_1 counts.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_EopMappingY_ArrayElement_1_1_Menu_Attrs()
		{
			// Eop Y element menu. It shares the Eop count path with the builder above and differs
			// only in its SB_EopMappingY nested types.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.APP_STYLE_OFFLINEDATASET),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.STYLE),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDMenuValueListAttribute(typeof(SB_EopMappingY_ArrayElement_1_1_MenuItemsList), true),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(SB_EopMappingY_ArrayElement_1_1_MenuItemsList_UpDownloadDep), new string[] {"Parameters.SB_EopMappingCount_1"}),
			};
		}

		/// <summary>
		/// Menu of the SB_InitMappingX_1 array elements; SB_InitMappingX_ArrayElement_1_1_MenuItemsList_UpDownloadDep shows as many as SB_InitMappingCount_1 counts.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_InitMappingX_ArrayElement_1_1_Menu_Attrs()
		{
			// Init X element menu, depending on "Parameters.SB_InitMappingCount_1". Its value list
			// uses the overload with a single boolean, as every mapping builder does.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.APP_STYLE_OFFLINEDATASET),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.STYLE),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDMenuValueListAttribute(typeof(SB_InitMappingX_ArrayElement_1_1_MenuItemsList), true),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(SB_InitMappingX_ArrayElement_1_1_MenuItemsList_UpDownloadDep), new string[] {"Parameters.SB_InitMappingCount_1"}),
			};
		}

		/// <summary>
		/// Menu of the SB_InitMappingY_1 array elements; SB_InitMappingY_ArrayElement_1_1_MenuItemsList_UpDownloadDep shows as many as SB_InitMappingCount_1 counts.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_InitMappingY_ArrayElement_1_1_Menu_Attrs()
		{
			// Init Y element menu, the last builder of this class. It shares the Init count path
			// with Init X and has the same five-decorator shape.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.APP_STYLE_OFFLINEDATASET),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.STYLE),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDMenuValueListAttribute(typeof(SB_InitMappingY_ArrayElement_1_1_MenuItemsList), true),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(SB_InitMappingY_ArrayElement_1_1_MenuItemsList_UpDownloadDep), new string[] {"Parameters.SB_InitMappingCount_1"}),
			};
		}
	}

	/// <summary>Attribute builders of the menus of this container that its fields name.</summary>
	public partial class DatasetOnlineMenuContainer
	{
		/// <summary>
		/// Builds the decorators of the Online_Setup_1121424190_0_1 menu: item list Online_Setup_1121424190_0_1_MenuItemsList, its items shown or hidden by Online_Setup_1121424190_0_1_MenuItemsList_GlobalDep from Parameters.SB_MeasurementMode_1.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_Setup_1121424190_0_1_Attrs()
		{
			// Same as DatasetMasterOnlineMenuContainer's Setup builder. These are two private
			// copies, so they stay in step only if both are edited.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.MENU),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READ),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDMenuValueListAttribute(typeof(Online_Setup_1121424190_0_1_MenuItemsList), new bool[] {true, true, true, true, true}, new bool[] {true, true, true, true, true}),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(Online_Setup_1121424190_0_1_MenuItemsList_GlobalDep), new string[] {"Parameters.SB_MeasurementMode_1"}),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "SetupX", "", "Setup", "no description available"),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
		}

		/// <summary>
		/// Builds the decorators of the Online_Diagnostics_862378087_0_1 menu: item list Online_Diagnostics_862378087_0_1_MenuItemsList, its items shown or hidden by Online_Diagnostics_862378087_0_1_MenuItemsList_GlobalDep from Parameters.STD_SWOptionActiveOverview_1.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_Diagnostics_862378087_0_1_Attrs()
		{
			// Seven flags per array, matching the other online container and one more than the
			// offline Diagnostics builders. The entries are in the same order as the Setup builder
			// above, with the dependency fifth and the label sixth.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.MENU),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READ),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDMenuValueListAttribute(typeof(Online_Diagnostics_862378087_0_1_MenuItemsList), new bool[] {true, true, true, true, true, true, true}, new bool[] {true, true, true, true, true, true, true}),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(Online_Diagnostics_862378087_0_1_MenuItemsList_GlobalDep), new string[] {"Parameters.STD_SWOptionActiveOverview_1"}),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "DiagnosticsX", "", "Diagnostics", "no description available"),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
		}

		/// <summary>
		/// Builds the decorators of the Online_Sensors_1828870972_2144664700_1 menu: item list Online_Sensors_1828870972_2144664700_1_MenuItemsList, its items shown or hidden by Online_Sensors_1828870972_2144664700_1_MenuItemsList_GlobalDep from Parameters.SB_MeasurementMode_1.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_Sensors_1828870972_2144664700_1_Attrs()
		{
			// Nineteen-entry flag arrays and the SB_MeasurementMode_1 path. Each call allocates
			// both 19-element boolean arrays again, along with the attribute objects.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.MENU),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READ),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDMenuValueListAttribute(typeof(Online_Sensors_1828870972_2144664700_1_MenuItemsList), new bool[] {true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true}, new bool[] {true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true}),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(Online_Sensors_1828870972_2144664700_1_MenuItemsList_GlobalDep), new string[] {"Parameters.SB_MeasurementMode_1"}),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "Sensors", "", "Sensors", "no description available"),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
		}

		/// <summary>
		/// Builds the decorators of the Online_Simulation_396879129_862378087_1 menu: item list Online_Simulation_396879129_862378087_1_MenuItemsList, its items shown or hidden by Online_Simulation_396879129_862378087_1_MenuItemsList_GlobalDep from Parameters.PulseFrequencyState_ActInstance.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_Simulation_396879129_862378087_1_Attrs()
		{
			// Online Simulation menu. It has four-entry flag arrays and depends on
			// "Parameters.PulseFrequencyState_ActInstance", the only dependency path outside the
			// mapping and dataset menus that lacks the "_1" suffix.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.MENU),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READ),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDMenuValueListAttribute(typeof(Online_Simulation_396879129_862378087_1_MenuItemsList), new bool[] {true, true, true, true}, new bool[] {true, true, true, true}),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(Online_Simulation_396879129_862378087_1_MenuItemsList_GlobalDep), new string[] {"Parameters.PulseFrequencyState_ActInstance"}),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "SimulationX", "", "Simulation", "no description available"),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
		}

		/// <summary>
		/// Builds the decorators of the Online_SimulationExpert_1119281749_2062307054_1 menu: item list Online_SimulationExpert_1119281749_2062307054_1_MenuItemsList, its items shown or hidden by Online_SimulationExpert_1119281749_2062307054_1_MenuItemsList_GlobalDep from Parameters.PulseFrequencyState_ActInstance.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_SimulationExpert_1119281749_2062307054_1_Attrs()
		{
			// Online SimulationExpert menu. Its decorators equal those of the Simulation builder
			// above except for the two typeof arguments, including the shared "SimulationX" label
			// key.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.MENU),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READ),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDMenuValueListAttribute(typeof(Online_SimulationExpert_1119281749_2062307054_1_MenuItemsList), new bool[] {true, true, true, true}, new bool[] {true, true, true, true}),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(Online_SimulationExpert_1119281749_2062307054_1_MenuItemsList_GlobalDep), new string[] {"Parameters.PulseFrequencyState_ActInstance"}),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "SimulationX", "", "Simulation", "no description available"),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
		}

		/// <summary>
		/// Builds the decorators of the Online_AdvancedSetup_1645818079_1121424190_1 menu: item list Online_AdvancedSetup_1645818079_1121424190_1_MenuItemsList.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_AdvancedSetup_1645818079_1121424190_1_Attrs()
		{
			// Online AdvancedSetup menu. It has a constant list and no dependency attribute, so
			// the six decorators run constraint, style, access, list, label and user level.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.MENU),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READ),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_AdvancedSetup_1645818079_1121424190_1_MenuItemsList)),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "AdvancedSetup", "", "Advanced setup", "no description available"),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
		}

		/// <summary>
		/// Builds the decorators of the Online_DiagnosticsExpert_2062307054_2144664700_1 menu: item list Online_DiagnosticsExpert_2062307054_2144664700_1_MenuItemsList.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_DiagnosticsExpert_2062307054_2144664700_1_Attrs()
		{
			// Online DiagnosticsExpert menu. It has a constant list, the same
			// "DiagnosticsX"/"Diagnostics" label as the Diagnostics builder, and six decorators.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.MENU),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READ),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_DiagnosticsExpert_2062307054_2144664700_1_MenuItemsList)),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "DiagnosticsX", "", "Diagnostics", "no description available"),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
		}

		/// <summary>
		/// The diagnostic root page: the status header image and the five status pages after it, built like those pages.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Root_DiagnosticPage_Attrs()
		{
			// Diagnostic root page with the Diag_Page style and ACCESS_READ access. It is
			// identical to the builder of the same name in DatasetMasterOnlineMenuContainer and,
			// like it, has four decorators with a constant item list.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Diag_Page),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ACCESS_READ),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Root_DiagnosticPage_MenuItemsList)),
			};
		}

		/// <summary>
		/// Upload root menu with the items of Upload_Root_MenuItemsList. (Upload_Root_MenuItemsList_GlobalDep reads two 32-bit section counts that no parameter of this model is named for, so the list is constant.)
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Upload_Root_Attrs()
		{
			// Upload root of this container. It has four decorators and no dependency, like every
			// Upload_Root_Attrs in these classes.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.APP_STYLE_OFFLINEDATASET),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.STYLE),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Upload_Root_MenuItemsList)),
			};
		}

		/// <summary>
		/// Menu of the SB_LineMappingX_1 array elements; SB_LineMappingX_ArrayElement_1_1_MenuItemsList_UpDownloadDep shows as many as SB_LineMappingCount_1 counts.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_LineMappingX_ArrayElement_1_1_Menu_Attrs()
		{
			// Line X element menu of this container. It shares the
			// "Parameters.SB_LineMappingCount_1" path with Line Y and uses the single-true dynamic
			// list overload.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.APP_STYLE_OFFLINEDATASET),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.STYLE),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDMenuValueListAttribute(typeof(SB_LineMappingX_ArrayElement_1_1_MenuItemsList), true),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(SB_LineMappingX_ArrayElement_1_1_MenuItemsList_UpDownloadDep), new string[] {"Parameters.SB_LineMappingCount_1"}),
			};
		}

		/// <summary>
		/// Menu of the SB_LineMappingY_1 array elements; SB_LineMappingY_ArrayElement_1_1_MenuItemsList_UpDownloadDep shows as many as SB_LineMappingCount_1 counts.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_LineMappingY_ArrayElement_1_1_Menu_Attrs()
		{
			// Line Y element menu. Its count path is the same as Line X's; only the
			// SB_LineMappingY nested types differ.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.APP_STYLE_OFFLINEDATASET),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.STYLE),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDMenuValueListAttribute(typeof(SB_LineMappingY_ArrayElement_1_1_MenuItemsList), true),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(SB_LineMappingY_ArrayElement_1_1_MenuItemsList_UpDownloadDep), new string[] {"Parameters.SB_LineMappingCount_1"}),
			};
		}

		/// <summary>
		/// Menu of the SB_EopMappingX_1 array elements; SB_EopMappingX_ArrayElement_1_1_MenuItemsList_UpDownloadDep shows as many as SB_EopMappingCount_1 counts.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_EopMappingX_ArrayElement_1_1_Menu_Attrs()
		{
			// Eop X element menu, depending on "Parameters.SB_EopMappingCount_1". It has the same
			// five decorators as in every other container.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.APP_STYLE_OFFLINEDATASET),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.STYLE),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDMenuValueListAttribute(typeof(SB_EopMappingX_ArrayElement_1_1_MenuItemsList), true),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(SB_EopMappingX_ArrayElement_1_1_MenuItemsList_UpDownloadDep), new string[] {"Parameters.SB_EopMappingCount_1"}),
			};
		}

		/// <summary>
		/// Menu of the SB_EopMappingY_1 array elements; SB_EopMappingY_ArrayElement_1_1_MenuItemsList_UpDownloadDep shows as many as SB_EopMappingCount_1 counts.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_EopMappingY_ArrayElement_1_1_Menu_Attrs()
		{
			// Eop Y element menu. It shares the Eop count path with Eop X, so both element lists
			// depend on one parameter.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.APP_STYLE_OFFLINEDATASET),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.STYLE),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDMenuValueListAttribute(typeof(SB_EopMappingY_ArrayElement_1_1_MenuItemsList), true),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(SB_EopMappingY_ArrayElement_1_1_MenuItemsList_UpDownloadDep), new string[] {"Parameters.SB_EopMappingCount_1"}),
			};
		}

		/// <summary>
		/// Menu of the SB_InitMappingX_1 array elements; SB_InitMappingX_ArrayElement_1_1_MenuItemsList_UpDownloadDep shows as many as SB_InitMappingCount_1 counts.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_InitMappingX_ArrayElement_1_1_Menu_Attrs()
		{
			// Init X element menu, depending on "Parameters.SB_InitMappingCount_1". It is the same
			// in all five containers.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.APP_STYLE_OFFLINEDATASET),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.STYLE),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDMenuValueListAttribute(typeof(SB_InitMappingX_ArrayElement_1_1_MenuItemsList), true),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(SB_InitMappingX_ArrayElement_1_1_MenuItemsList_UpDownloadDep), new string[] {"Parameters.SB_InitMappingCount_1"}),
			};
		}

		/// <summary>
		/// Menu of the SB_InitMappingY_1 array elements; SB_InitMappingY_ArrayElement_1_1_MenuItemsList_UpDownloadDep shows as many as SB_InitMappingCount_1 counts.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_InitMappingY_ArrayElement_1_1_Menu_Attrs()
		{
			// Init Y element menu and last builder of this class. It shares the Init count path
			// with Init X.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.APP_STYLE_OFFLINEDATASET),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.STYLE),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDMenuValueListAttribute(typeof(SB_InitMappingY_ArrayElement_1_1_MenuItemsList), true),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(SB_InitMappingY_ArrayElement_1_1_MenuItemsList_UpDownloadDep), new string[] {"Parameters.SB_InitMappingCount_1"}),
			};
		}
	}

	/// <summary>Attribute builders of the menus of this container that its fields name.</summary>
	public partial class UpDownloadDatasetOfflineMenuContainer
	{
		/// <summary>
		/// Download root menu: the six download datasets, one shown at a time by Download_Root_MenuItemsList_GlobalDep from the selected UpDownloadDatasetParameter.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Download_Root_Attrs()
		{
			// This class holds only the Download, Upload and six mapping builders, and none of
			// them passes a label or a UserLevelValidityAttribute.
			// _String_Parameters_LocalUserLevel is therefore not referenced by any builder in this
			// class. This Download root is identical to the offline containers' copies, with its
			// dependency on "Parameters.UpDownloadDatasetParameter".
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.APP_STYLE_OFFLINEDATASET),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.STYLE),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDMenuValueListAttribute(typeof(Download_Root_MenuItemsList), true),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(Download_Root_MenuItemsList_GlobalDep), new string[] {"Parameters.UpDownloadDatasetParameter"}),
			};
		}

		/// <summary>
		/// Upload root menu with the items of Upload_Root_MenuItemsList. (Upload_Root_MenuItemsList_GlobalDep reads two 32-bit section counts that no parameter of this model is named for, so the list is constant.)
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Upload_Root_Attrs()
		{
			// Four decorators, a constant list and no dependency: the same body as the
			// Upload_Root_Attrs of the other four classes.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.APP_STYLE_OFFLINEDATASET),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.STYLE),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Upload_Root_MenuItemsList)),
			};
		}

		/// <summary>
		/// Menu of the SB_LineMappingX_1 array elements; SB_LineMappingX_ArrayElement_1_1_MenuItemsList_UpDownloadDep shows as many as SB_LineMappingCount_1 counts.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_LineMappingX_ArrayElement_1_1_Menu_Attrs()
		{
			// Line X element menu with the shared Line count path. Its five entries are the same
			// as in the dataset containers.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.APP_STYLE_OFFLINEDATASET),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.STYLE),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDMenuValueListAttribute(typeof(SB_LineMappingX_ArrayElement_1_1_MenuItemsList), true),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(SB_LineMappingX_ArrayElement_1_1_MenuItemsList_UpDownloadDep), new string[] {"Parameters.SB_LineMappingCount_1"}),
			};
		}

		/// <summary>
		/// Menu of the SB_LineMappingY_1 array elements; SB_LineMappingY_ArrayElement_1_1_MenuItemsList_UpDownloadDep shows as many as SB_LineMappingCount_1 counts.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_LineMappingY_ArrayElement_1_1_Menu_Attrs()
		{
			// Line Y element menu. It follows the same "Parameters.SB_LineMappingCount_1" path as
			// Line X.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.APP_STYLE_OFFLINEDATASET),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.STYLE),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDMenuValueListAttribute(typeof(SB_LineMappingY_ArrayElement_1_1_MenuItemsList), true),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(SB_LineMappingY_ArrayElement_1_1_MenuItemsList_UpDownloadDep), new string[] {"Parameters.SB_LineMappingCount_1"}),
			};
		}

		/// <summary>
		/// Menu of the SB_EopMappingX_1 array elements; SB_EopMappingX_ArrayElement_1_1_MenuItemsList_UpDownloadDep shows as many as SB_EopMappingCount_1 counts.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_EopMappingX_ArrayElement_1_1_Menu_Attrs()
		{
			// Eop X element menu, depending on "Parameters.SB_EopMappingCount_1".
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.APP_STYLE_OFFLINEDATASET),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.STYLE),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDMenuValueListAttribute(typeof(SB_EopMappingX_ArrayElement_1_1_MenuItemsList), true),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(SB_EopMappingX_ArrayElement_1_1_MenuItemsList_UpDownloadDep), new string[] {"Parameters.SB_EopMappingCount_1"}),
			};
		}

		/// <summary>
		/// Menu of the SB_EopMappingY_1 array elements; SB_EopMappingY_ArrayElement_1_1_MenuItemsList_UpDownloadDep shows as many as SB_EopMappingCount_1 counts.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_EopMappingY_ArrayElement_1_1_Menu_Attrs()
		{
			// Eop Y element menu. It shares the Eop count path and differs from Eop X only in the
			// typeof arguments.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.APP_STYLE_OFFLINEDATASET),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.STYLE),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDMenuValueListAttribute(typeof(SB_EopMappingY_ArrayElement_1_1_MenuItemsList), true),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(SB_EopMappingY_ArrayElement_1_1_MenuItemsList_UpDownloadDep), new string[] {"Parameters.SB_EopMappingCount_1"}),
			};
		}

		/// <summary>
		/// Menu of the SB_InitMappingX_1 array elements; SB_InitMappingX_ArrayElement_1_1_MenuItemsList_UpDownloadDep shows as many as SB_InitMappingCount_1 counts.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_InitMappingX_ArrayElement_1_1_Menu_Attrs()
		{
			// Init X element menu, depending on "Parameters.SB_InitMappingCount_1". It has the
			// same shape as the other mapping builders.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.APP_STYLE_OFFLINEDATASET),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.STYLE),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDMenuValueListAttribute(typeof(SB_InitMappingX_ArrayElement_1_1_MenuItemsList), true),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(SB_InitMappingX_ArrayElement_1_1_MenuItemsList_UpDownloadDep), new string[] {"Parameters.SB_InitMappingCount_1"}),
			};
		}

		/// <summary>
		/// Menu of the SB_InitMappingY_1 array elements; SB_InitMappingY_ArrayElement_1_1_MenuItemsList_UpDownloadDep shows as many as SB_InitMappingCount_1 counts.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SB_InitMappingY_ArrayElement_1_1_Menu_Attrs()
		{
			// Init Y element menu and the last builder in these classes. It shares the Init count
			// path with Init X, so the pair depends on one parameter here as in every container.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.APP_STYLE_OFFLINEDATASET),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.STYLE),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDMenuValueListAttribute(typeof(SB_InitMappingY_ArrayElement_1_1_MenuItemsList), true),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(SB_InitMappingY_ArrayElement_1_1_MenuItemsList_UpDownloadDep), new string[] {"Parameters.SB_InitMappingCount_1"}),
			};
		}
	}

}
