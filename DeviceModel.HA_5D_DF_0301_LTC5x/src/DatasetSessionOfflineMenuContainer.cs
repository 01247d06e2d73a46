/*
 * Supplies the decorator attribute sets for the menus of a HART offline session. Each private
 * static method builds and returns a new array. The array combines a constraint marker, a value
 * list naming the type that holds the menu's items, and usually a menu style. Most menus also get
 * a read access mode, a resource-backed label and a user-level gate. The methods share no state
 * and can be called in any order; the only outside value they read is
 * _String_Parameters_LocalUserLevel, which every user-level gate receives. Four menus use a
 * dynamic item list paired with a DependencyAttribute that names the parameter the list relies on.
 */
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces;
using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x {
	public partial class DatasetSessionOfflineMenuContainer : HARTOfflineSessionBase 
	{
		/// <summary>
		/// Smallest set in this class: NoConstraintsAttribute plus a fixed item list, with no
		/// style, access mode, label or user-level gate. Every call allocates a fresh array and
		/// fresh attribute objects, so one caller's array is not shared with another's.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] OfflineIdentificationAreaMenu_Attrs()
		{
			// The item list is passed as a Type, not as instances, so which items this menu shows
			// is decided entirely by the members of OfflineIdentificationAreaMenuItemsList.
			return new DataObjectDecoratorAttributeBase[]
			{
			    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
			    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(OfflineIdentificationAreaMenuItemsList))
			};
		}
		
		/// <summary>
		/// Same shape as the identification menu above, plus a style. The style here is a string
		/// literal rather than an EnumMenuStyle value, so a mistyped style name compiles without
		/// error and only shows up when the style is used.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] OfflineIdentificationAreaParameters_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
			    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
			    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(OfflineIdentificationAreaParameterItemsList)),
			    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(@"IDENTIFICATION_AREA_PARAMETERS")
			};
		}
		
		/// <summary>
		/// Left-image piece of the identification area. It uses the same NoConstraints, fixed-list
		/// and string-style pattern as the parameters piece.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] IdentificationAreaMenuImageLeft_Attrs()
		{
			// The left and right image sets differ only in the item-list type and the style
			// string, so a change to one usually needs the matching change in the other.
			return new DataObjectDecoratorAttributeBase[]
			{
			    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
			    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(IdentificationAreaMenuImageLeftItemsList)),
			    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(@"IDENTIFICATION_AREA_LEFT_IMAGE")
			};
		}
		
		/// <summary>
		/// Right-image counterpart of the left-image set. It has its own item-list type and its own
		/// style string, and no label or access mode.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] IdentificationAreaMenuImageRight_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
			    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
			    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(IdentificationAreaMenuImageRightItemsList)),
			    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(@"IDENTIFICATION_AREA_RIGHT_IMAGE")
			};
		}
		
		/// <summary>
		/// Root configuration page: EDDMenuConstraintAttribute takes the place of
		/// NoConstraintsAttribute, and the style switches from a string to the typed
		/// IdentificationArea value. Unlike the sub-pages further down, it carries no
		/// UserLevelValidityAttribute, so this set applies no user-level gate.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] RootOfflineConfigPageWithDeviceImage_Attrs()
		{
			// The label's first two arguments, the resource set and key, match those in
			// OfflineDeviceMenu_Attrs. The two labels differ only in the third, identifier-shaped
			// argument.
			return new DataObjectDecoratorAttributeBase[]
			{
			    new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
			    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.IdentificationArea),
			    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.Read),
			    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Root_OfflineConfigPageWithImage_MenuItemsList)),
			    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(@"DeviceModelResources", @"LevelflexFMP5x_Offline", @"05fb0301-5b2e-0bfc-ec05-1a1ae5f2ee32", @"Pulscon LTC5x", @"Offline menu")
			};
		}
		
		/// <summary>
		/// Entry root of the offline menu tree. It is the only set here that adds
		/// ConstantEDDMenuEntryRootAttribute, and its EntryRoot style matches that marker. Its item
		/// list is dynamic and uses the overload that takes a single bool, not the paired bool
		/// arrays used by the sub-menus below.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] OfflineDeviceMenu_Attrs()
		{
			// The DependencyAttribute pairs a dependency type with a parameter path. This ties the
			// dynamic RootOfflineMenuItemsList to
			// Parameters.OfflineConfiguration_SelectionOk_Local, so a rename of that parameter
			// path must be mirrored here as a string.
			return new DataObjectDecoratorAttributeBase[]
			{
			    new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
			    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.EntryRoot),
			    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDMenuValueListAttribute(typeof(RootOfflineMenuItemsList), true),
			    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(RootOfflineMenuItemsList_MenuItemsList_OfflineDep), @"Parameters.OfflineConfiguration_SelectionOk_Local"),
			    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuEntryRootAttribute(),
			    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.Read),
			    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(@"DeviceModelResources", @"LevelflexFMP5x_Offline", @"05fb0301-5b2e-0bfc-ec05-1a1ae2f6f542", @"Pulscon LTC5x", @"Offline menu")
			};
		}
		
		/// <summary>
		/// Normal-style sub-menu with a dynamic item list that depends on
		/// Parameters.STD_SWOptionActiveOverview_1. It is gated at the Service user level, together
		/// with the simulation page, against the LocalUserLevel value.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_Trend_21974520_862378087_1_Attrs()
		{
			// The dynamic list gets two bool arrays of equal length. Here each has one element ({
			// true } and { false }); the interface menu passes two elements in each, so the
			// lengths vary per menu but stay equal within a call.
			return new DataObjectDecoratorAttributeBase[]
			{
			    new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
			    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Normal),
			    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.Read),
			    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDMenuValueListAttribute(typeof(Offline_Trend_21974520_862378087_1_MenuItemsList), new[] { true }, new[] { false }),
			    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(Offline_Trend_21974520_862378087_1_MenuItemsList_GlobalDep), @"Parameters.STD_SWOptionActiveOverview_1"),
			    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(@"DeviceModelResources", @"DataLogging", @"adb14435-8568-5838-6769-4f7585564f3f", @"Data logging", @"no description available"),
			    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuUserLevel.Service, _String_Parameters_LocalUserLevel)
			};
		}
		
		/// <summary>
		/// Identification-area page with a fixed item list and read access, gated at the
		/// Maintenance level. The label's last argument is a literal placeholder text, not a
		/// resource key.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_MappingSetupPage_54674660_1121424190_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
			    new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
			    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.IdentificationArea),
			    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.Read),
			    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Offline_MappingSetupPage_54674660_1121424190_1_MenuItemsList)),
			    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(@"DeviceModelResources", @"MappingX", @"b9b8dba2-1009-ceb5-9498-7a5f5950393a", @"Mapping", @"no description available"),
			    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuUserLevel.Maintenance, _String_Parameters_LocalUserLevel)
			};
		}
		
		/// <summary>
		/// Identification-area page with a fixed item list, gated at the Maintenance level. Apart
		/// from the item-list type and the label, it has the same shape as the mapping page.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_HARTDeviceInfoPage2_63136101_1961183064_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
			    new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
			    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.IdentificationArea),
			    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.Read),
			    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Offline_HARTDeviceInfoPage2_63136101_1961183064_1_MenuItemsList)),
			    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(@"DeviceModelResources", @"DeviceInformationX_2", @"1cfc0c16-5a50-0d0d-10af-969f9ed1b2a7", @"Device information 2", @"Tooling Page #36.2      >HART<"),
			    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuUserLevel.Maintenance, _String_Parameters_LocalUserLevel)
			};
		}
		
		/// <summary>
		/// First of two pages in this class gated at the Experts level; the echo threshold page is
		/// the other. The rest of the set (constraint, IdentificationArea style, read access, fixed
		/// list) is identical to the Maintenance pages, so the gate alone sets who can see it.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_FirstEchoFactorPage_72952749_512960353_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
			    new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
			    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.IdentificationArea),
			    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.Read),
			    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Offline_FirstEchoFactorPage_72952749_512960353_1_MenuItemsList)),
			    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(@"DeviceModelResources", @"FirstEchoFactor", @"e51c141f-1ce9-b2b9-d7db-97d195bb99aa", @"First echo factor", @"Tooling Page #67"),
			    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuUserLevel.Experts, _String_Parameters_LocalUserLevel)
			};
		}
		
		/// <summary>
		/// Echo tracking page, gated at Maintenance and not at Experts like the neighbouring
		/// first-echo and echo-threshold pages. Moving it between levels means changing only the
		/// enum value in UserLevelValidityAttribute.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_EchoTrackingPage_78980550_719813385_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
			    new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
			    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.IdentificationArea),
			    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.Read),
			    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Offline_EchoTrackingPage_78980550_719813385_1_MenuItemsList)),
			    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(@"DeviceModelResources", @"EchoTracking", @"aae0b8b8-1708-b2b6-8f8c-93bac8b24847", @"Echo tracking", @"Tooling Page #71"),
			    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuUserLevel.Maintenance, _String_Parameters_LocalUserLevel)
			};
		}
		
		/// <summary>
		/// Normal-style sub-menu with a dynamic item list driven by
		/// Parameters.SB_MeasurementMode_1. It uses one-element bool arrays, as the trend menu
		/// does.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_GasPhaseCompensation_92363465_1828870972_1_Attrs()
		{
			// The same parameter path, Parameters.SB_MeasurementMode_1, also drives the interface
			// menu, so both dynamic lists follow one parameter while each keeps its own dependency
			// type.
			return new DataObjectDecoratorAttributeBase[]
			{
			    new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
			    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Normal),
			    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.Read),
			    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDMenuValueListAttribute(typeof(Offline_GasPhaseCompensation_92363465_1828870972_1_MenuItemsList), new[] { true }, new[] { false }),
			    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(Offline_GasPhaseCompensation_92363465_1828870972_1_MenuItemsList_GlobalDep), @"Parameters.SB_MeasurementMode_1"),
			    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(@"DeviceModelResources", @"GasPhaseCompensation", @"23251d09-614a-1b17-2955-fcf4aad5ae62", @"Gas phase compensation", @"no description available"),
			    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuUserLevel.Maintenance, _String_Parameters_LocalUserLevel)
			};
		}
		
		/// <summary>
		/// Interface sub-menu, the only set here whose dynamic list gets two-element arrays: {
		/// true, true } and { false, false }. It shares its SB_MeasurementMode_1 dependency with
		/// the gas phase menu.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_InterfaceExpert_92840273_1828870972_1_Attrs()
		{
			// If an item is added to or removed from this menu's dynamic list, these arrays are
			// the place to look. Every call in this class keeps the two array lengths equal, here
			// both 2.
			return new DataObjectDecoratorAttributeBase[]
			{
			    new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
			    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Normal),
			    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.Read),
			    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDMenuValueListAttribute(typeof(Offline_InterfaceExpert_92840273_1828870972_1_MenuItemsList), new[] { true,true }, new[] { false,false }),
			    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(Offline_InterfaceExpert_92840273_1828870972_1_MenuItemsList_GlobalDep), @"Parameters.SB_MeasurementMode_1"),
			    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(@"DeviceModelResources", @"Interface", @"83eac5d8-340b-ca80-9b99-826f54484e40", @"Interface", @"no description available"),
			    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuUserLevel.Maintenance, _String_Parameters_LocalUserLevel)
			};
		}
		
		/// <summary>
		/// Diagnostic list page: identification-area style, fixed item list, read access, gated at
		/// the Maintenance level.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_DiagnosticListExpertPage_98247210_694848148_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
			    new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
			    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.IdentificationArea),
			    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.Read),
			    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Offline_DiagnosticListExpertPage_98247210_694848148_1_MenuItemsList)),
			    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(@"DeviceModelResources", @"DiagnosticsList", @"190d1314-69fa-0cfb-0fc2-9fece8f8f9db", @"Diagnostic list", @"no description available"),
			    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuUserLevel.Maintenance, _String_Parameters_LocalUserLevel)
			};
		}
		
		/// <summary>
		/// Echo threshold page, gated at the Experts level like the first echo factor page. Its
		/// other attributes follow the common fixed-list identification-area pattern.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_EchoThresholdPage_101571373_1672388146_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
			    new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
			    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.IdentificationArea),
			    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.Read),
			    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Offline_EchoThresholdPage_101571373_1672388146_1_MenuItemsList)),
			    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(@"DeviceModelResources", @"EchoThreshold", @"0ab6aec8-e2f5-c8b9-aa91-97b5c4c4bebb", @"Echo threshold", @"Tooling Page #65"),
			    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuUserLevel.Experts, _String_Parameters_LocalUserLevel)
			};
		}
		
		/// <summary>
		/// Despite the Expert name and label, the gate is Maintenance, not Experts. The visible
		/// user level comes from UserLevelValidityAttribute, not from the method or label name.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_ExpertPage_112223848_2144664700_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
			    new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
			    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.IdentificationArea),
			    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.Read),
			    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Offline_ExpertPage_112223848_2144664700_1_MenuItemsList)),
			    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(@"DeviceModelResources", @"Expert", @"d6e4b236-8165-2f1b-4037-15678a4c8b7b", @"Expert", @"no description available"),
			    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuUserLevel.Maintenance, _String_Parameters_LocalUserLevel)
			};
		}
		
		/// <summary>
		/// Simulation page, gated at the Service level like the data logging trend menu. It uses
		/// the same fixed-list identification-area attributes as the other pages.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_SimulationPage4_120606691_396879129_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
			    new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
			    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.IdentificationArea),
			    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.Read),
			    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Offline_SimulationPage4_120606691_396879129_1_MenuItemsList)),
			    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(@"DeviceModelResources", @"SimulationX_4", @"d9b6d6d9-28d1-b99a-9fa2-9bc0b0904d4c", @"Simulation 4", @"no description available"),
			    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuUserLevel.Service, _String_Parameters_LocalUserLevel)
			};
		}
		
		/// <summary>
		/// The only Normal-style menu in this class with a fixed item list and no
		/// DependencyAttribute. The other three Normal menus are all dynamic. It is gated at the
		/// Maintenance level.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_Administration_121608337_1645818079_1_Attrs()
		{
			// Switching this menu to a dynamic list would need both a
			// DynamicEDDMenuValueListAttribute and a matching DependencyAttribute, as in the gas
			// phase and interface sets.
			return new DataObjectDecoratorAttributeBase[]
			{
			    new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
			    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Normal),
			    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.Read),
			    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Offline_Administration_121608337_1645818079_1_MenuItemsList)),
			    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(@"DeviceModelResources", @"Administration", @"ccc8d9e1-25fe-938a-a0a4-82d8c1c9cb4f", @"Administration", @"no description available"),
			    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuUserLevel.Maintenance, _String_Parameters_LocalUserLevel)
			};
		}
	}
}
