/*
 * Supplies, for each of sixteen offline menus of this partial device-model container, the
 * decorator attributes that describe that menu: a menu constraint, a display style of Collection
 * or Methods, read access, a source for the menu's item list, a resource-based label and a
 * user-level validity rule. Each static method builds and returns a new array on every call, so no
 * state is shared between menus or between callers. Three menus take their item list from a
 * dynamic source paired with a dependency on named parameters, while the other thirteen use a
 * constant item list. All sixteen pass the same member, _String_Parameters_LocalUserLevel, to
 * their user-level attribute.
 */
#pragma warning disable 169
#pragma warning disable 219

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
  using System.Collections.Concurrent;
	using global::CoDIA.Infrastructure;
	using global::CoDIA.Services;
	using global::CoDIA.Extension.EDDDataTypes;

	using global::CoDIA.Extension.Frameworks.DataObjects;
	using global::CoDIA.Extension.Frameworks.DataObjects.Framework;
	using global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART;
	using global::CoDIA.Extension.Frameworks.DataObjects.Attributes;
	using global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
	
	using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints;
	using global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
	using global::CoDIA.BasicDataTypes;

	public partial class DatasetMasterOfflineMenuContainer : HARTOfflineDeviceModelBase
	{
		#region Menu, MenuRef, MenuItem / class Offline_AdvancedDiagnostics_1451794502_2062307054_2

		/// <summary>
		/// Advanced diagnostics 2 is one of three menus here whose item list is dynamic. The list
		/// type is given with two boolean arrays of four entries, each true only at the first
		/// position. The DependencyAttribute ties the list's dependency class to the parameter path
		/// Parameters.DIAG_InputSelectorAnalogInput_2. It passes 2, not 1, as the first user-level
		/// argument, as does the configuration backup display menu.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_AdvancedDiagnostics_1451794502_2062307054_2_Attrs()
		{
			// Attribute order is the same in all sixteen arrays: constraint, style, access, item
			// list, the dependency when the list is dynamic, label, then user level.
			return new DataObjectDecoratorAttributeBase[]
					{
						new EDDMenuConstraintAttribute(),
						new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Collection),
						new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read),
						new DynamicEDDMenuValueListAttribute(typeof(Offline_AdvancedDiagnostics_1451794502_2062307054_2_MenuItemsList), new bool[] { true, false, false, false }, new bool[] { true, false, false, false }),
						new DependencyAttribute(typeof(Offline_AdvancedDiagnostics_1451794502_2062307054_2_MenuItemsList_GlobalDep), "Parameters.DIAG_InputSelectorAnalogInput_2"),
						new ConstantLabelAttribute("DeviceModelResources", "AdvancedDiagnosticsXY_2", "07131218-6478-1812-4533-0828e1b68c84", "Advanced diagnostics 2", @"no description available"),
						new UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel)
					};
		}
		#endregion

		#region Menu, MenuRef, MenuItem / class Offline_DisplayPage1_1461476723_203433788_1

		/// <summary>
		/// Display 1 uses the Methods style with a constant item list, the pattern shared by ten of
		/// the sixteen menus in this file. Its description is the text Tooling Page #50.1 rather
		/// than the placeholder used by every Collection menu.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_DisplayPage1_1461476723_203433788_1_Attrs()
		{
			// A new array is created on each call, so a caller that changes the returned array
			// does not affect any later call.
			return new DataObjectDecoratorAttributeBase[]
					{
						new EDDMenuConstraintAttribute(),
						new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Methods),
						new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read),
						new ConstantEDDMenuValueListAttribute(typeof(Offline_DisplayPage1_1461476723_203433788_1_MenuItemsList)),
						new ConstantLabelAttribute("DeviceModelResources", "DisplayX_1", "e6e8a9c5-f8b9-8b49-3036-2769508f466e", "Display 1", @"Tooling Page #50.1"),
						new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
					};
		}
		#endregion

		#region Menu, MenuRef, MenuItem / class Offline_DiagnosticsPage_1506925551_862378087_1

		/// <summary>
		/// Diagnostics has the same shape as Display 1, and only the item-list type and label
		/// strings differ. Its description is the same placeholder text used by the Collection
		/// menus.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_DiagnosticsPage_1506925551_862378087_1_Attrs()
		{
			// Each label names the DeviceModelResources set and a key, then an identifier string,
			// the label text and the description. The key is different for each of the sixteen
			// menus.
			return new DataObjectDecoratorAttributeBase[]
					{
						new EDDMenuConstraintAttribute(),
						new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Methods),
						new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read),
						new ConstantEDDMenuValueListAttribute(typeof(Offline_DiagnosticsPage_1506925551_862378087_1_MenuItemsList)),
						new ConstantLabelAttribute("DeviceModelResources", "DiagnosticsX", "cecac5c7-1c05-c78f-a78c-7dddb65a5e44", "Diagnostics", @"no description available"),
						new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
					};
		}
		#endregion

		#region Menu, MenuRef, MenuItem / class Offline_BasicSetupPage_1515927684_1121424190_1

		/// <summary>
		/// Basic setup follows the Methods, constant-list pattern with user-level argument 1.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_BasicSetupPage_1515927684_1121424190_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
					{
						new EDDMenuConstraintAttribute(),
						new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Methods),
						new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read),
						new ConstantEDDMenuValueListAttribute(typeof(Offline_BasicSetupPage_1515927684_1121424190_1_MenuItemsList)),
						new ConstantLabelAttribute("DeviceModelResources", "BasicSetup", "dba5cedf-1cf3-7d78-9ba9-8d5a3e4d5f49", "Basic setup", @"Toolin Page #3"),
						new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
					};
		}
		#endregion

		#region Menu, MenuRef, MenuItem / class Offline_AdvancedSetupPage_1519792463_1645818079_1

		/// <summary>
		/// Advanced setup differs from Basic setup only in its item-list type and label strings.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_AdvancedSetupPage_1519792463_1645818079_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
					{
						new EDDMenuConstraintAttribute(),
						new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Methods),
						new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read),
						new ConstantEDDMenuValueListAttribute(typeof(Offline_AdvancedSetupPage_1519792463_1645818079_1_MenuItemsList)),
						new ConstantLabelAttribute("DeviceModelResources", "AdvancedSetup", "12bebad4-def6-d6a7-c59a-7ccba2b9bba4", "Advanced setup", @"Tooling Page #7"),
						new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
					};
		}
		#endregion

		#region Menu, MenuRef, MenuItem / class Offline_Output_1527585532_2144664700_1

		/// <summary>
		/// Output's dynamic list uses two boolean arrays of three entries, all false. Its
		/// dependency names two parameters, Parameters.CurrentOutput_ActInstance and
		/// Parameters.PulseFrequencyState_ActInstance, whereas the other two dynamic menus each
		/// name one.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_Output_1527585532_2144664700_1_Attrs()
		{
			// The all-false arrays here contrast with the advanced diagnostics 2 and linearization
			// menus, whose arrays set only the first entry to true.
			return new DataObjectDecoratorAttributeBase[]
					{
						new EDDMenuConstraintAttribute(),
						new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Collection),
						new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read),
						new DynamicEDDMenuValueListAttribute(typeof(Offline_Output_1527585532_2144664700_1_MenuItemsList), new bool[] { false, false, false }, new bool[] { false, false, false }),
						new DependencyAttribute(typeof(Offline_Output_1527585532_2144664700_1_MenuItemsList_GlobalDep), "Parameters.CurrentOutput_ActInstance", "Parameters.PulseFrequencyState_ActInstance"),
						new ConstantLabelAttribute("DeviceModelResources", "OutputX", "4047423b-8168-291f-6853-65ae9b8b582d", "Output", @"no description available"),
						new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
					};
		}
		#endregion

		#region Menu, MenuRef, MenuItem / class Offline_HARTInfo_1532279793_1342548974_1

		/// <summary>
		/// Information is one of three Collection menus with a constant item list, alongside the
		/// configuration backup display and echo threshold menus. The other three Collection menus
		/// use dynamic lists.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_HARTInfo_1532279793_1342548974_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
					{
						new EDDMenuConstraintAttribute(),
						new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Collection),
						new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read),
						new ConstantEDDMenuValueListAttribute(typeof(Offline_HARTInfo_1532279793_1342548974_1_MenuItemsList)),
						new ConstantLabelAttribute("DeviceModelResources", "InformationX", "aaa7b4a0-f1d3-8921-0c16-335793839075", "Information", @"no description available"),
						new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
					};
		}
		#endregion

		#region Menu, MenuRef, MenuItem / class Offline_SensorDiagnosticPage1_1541173751_909520204_1

		/// <summary>
		/// Sensor diagnostics 1 and 2 are built the same way apart from their item-list types and
		/// label strings.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_SensorDiagnosticPage1_1541173751_909520204_1_Attrs()
		{
			// The description Tooling Page #61.1 pairs with #61.2 on the second sensor diagnostics
			// menu.
			return new DataObjectDecoratorAttributeBase[]
					{
						new EDDMenuConstraintAttribute(),
						new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Methods),
						new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read),
						new ConstantEDDMenuValueListAttribute(typeof(Offline_SensorDiagnosticPage1_1541173751_909520204_1_MenuItemsList)),
						new ConstantLabelAttribute("DeviceModelResources", "SensorDiagnosticsX_1", "10221b1e-6638-1f0a-1833-fcd4fa78b49f", "Sensor diagnostics 1", @"Tooling Page #61.1"),
						new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
					};
		}
		#endregion

		#region Menu, MenuRef, MenuItem / class Offline_ConfigurationBackupDisplay_1557658667_1645818079_1

		/// <summary>
		/// Configuration backup display combines the Collection style with a constant item list and
		/// user-level argument 2, the same argument used by advanced diagnostics 2.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_ConfigurationBackupDisplay_1557658667_1645818079_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
					{
						new EDDMenuConstraintAttribute(),
						new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Collection),
						new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read),
						new ConstantEDDMenuValueListAttribute(typeof(Offline_ConfigurationBackupDisplay_1557658667_1645818079_1_MenuItemsList)),
						new ConstantLabelAttribute("DeviceModelResources", "ConfigurationBackupDisplay", "a4ae878f-a28a-82e8-200d-a332544b7545", "Configuration backup display", @"no description available"),
						new UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel)
					};
		}
		#endregion

		#region Menu, MenuRef, MenuItem / class Offline_GasPhaseCompensationPage_1563372614_92363465_1

		/// <summary>
		/// Gas phase compensation follows the Methods, constant-list pattern with user-level
		/// argument 1.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_GasPhaseCompensationPage_1563372614_92363465_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
					{
						new EDDMenuConstraintAttribute(),
						new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Methods),
						new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read),
						new ConstantEDDMenuValueListAttribute(typeof(Offline_GasPhaseCompensationPage_1563372614_92363465_1_MenuItemsList)),
						new ConstantLabelAttribute("DeviceModelResources", "GasPhaseCompensation", "1af51f0e-5f3e-fe04-1f2e-096038f9ddb9", "Gas phase compensation", @"Tooling Page #60"),
						new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
					};
		}
		#endregion

		#region Menu, MenuRef, MenuItem / class Offline_SensorDiagnosticPage2_1564728184_909520204_1

		/// <summary>
		/// Mirrors sensor diagnostics 1: the label key ends in _2 and the description ends in .2.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_SensorDiagnosticPage2_1564728184_909520204_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
					{
						new EDDMenuConstraintAttribute(),
						new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Methods),
						new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read),
						new ConstantEDDMenuValueListAttribute(typeof(Offline_SensorDiagnosticPage2_1564728184_909520204_1_MenuItemsList)),
						new ConstantLabelAttribute("DeviceModelResources", "SensorDiagnosticsX_2", "10221b1e-6638-1f0a-1833-fdd5fa78b49f", "Sensor diagnostics 2", @"Tooling Page #61.2"),
						new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
					};
		}
		#endregion

		#region Menu, MenuRef, MenuItem / class Offline_Linearization_1631399132_1645818079_1

		/// <summary>
		/// Linearization's dynamic list takes two seven-entry boolean arrays, each true only at the
		/// first position, and depends on the single parameter Parameters.LE_CstLinType_1. Its
		/// arrays are the longest of the three dynamic menus.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_Linearization_1631399132_1645818079_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
					{
						new EDDMenuConstraintAttribute(),
						new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Collection),
						new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read),
						new DynamicEDDMenuValueListAttribute(typeof(Offline_Linearization_1631399132_1645818079_1_MenuItemsList), new bool[] { true, false, false, false, false, false, false }, new bool[] { true, false, false, false, false, false, false }),
						new DependencyAttribute(typeof(Offline_Linearization_1631399132_1645818079_1_MenuItemsList_GlobalDep), "Parameters.LE_CstLinType_1"),
						new ConstantLabelAttribute("DeviceModelResources", "Linearization", "cce5e9d8-0ed4-989a-93aa-7fcdc7576564", "Linearization", @"no description available"),
						new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
					};
		}
		#endregion

		#region Menu, MenuRef, MenuItem / class Offline_LinearizationPage_Pyramid_1645650151_1631399132_1

		/// <summary>
		/// The conical/pyramid page is a Methods menu with a constant item list and carries no
		/// dependency attribute of its own, unlike the linearization menu.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_LinearizationPage_Pyramid_1645650151_1631399132_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
					{
						new EDDMenuConstraintAttribute(),
						new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Methods),
						new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read),
						new ConstantEDDMenuValueListAttribute(typeof(Offline_LinearizationPage_Pyramid_1645650151_1631399132_1_MenuItemsList)),
						new ConstantLabelAttribute("DeviceModelResources", "ConicalPyramid", "430f1ef6-4838-faf7-f6e5-90f7cdfc04d2", "Conical/pyramid bottom", @"no description available"),
						new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
					};
		}
		#endregion

		#region Menu, MenuRef, MenuItem / class Offline_MinMaxValuesPage2_1665532169_882679735_1

		/// <summary>
		/// Min/max values 2 is a Methods menu with a constant list and user-level argument 1.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_MinMaxValuesPage2_1665532169_882679735_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
					{
						new EDDMenuConstraintAttribute(),
						new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Methods),
						new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read),
						new ConstantEDDMenuValueListAttribute(typeof(Offline_MinMaxValuesPage2_1665532169_882679735_1_MenuItemsList)),
						new ConstantLabelAttribute("DeviceModelResources", "MinMaxValuesX_2", "14dfdea2-1807-ab80-d48c-66c4daa9bf9f", "Min/max values 2", @"Tooling Page #101.2"),
						new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
					};
		}
		#endregion

		#region Menu, MenuRef, MenuItem / class Offline_Display_2_1665710045_1202910706_1

		/// <summary>
		/// Display 2 matches Display 1 in every attribute except the item-list type and label
		/// strings.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_Display_2_1665710045_1202910706_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
					{
						new EDDMenuConstraintAttribute(),
						new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Methods),
						new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read),
						new ConstantEDDMenuValueListAttribute(typeof(Offline_Display_2_1665710045_1202910706_1_MenuItemsList)),
						new ConstantLabelAttribute("DeviceModelResources", "DisplayX_2", "d7a5b78d-de9c-2a14-3433-26905c998446", "Display 2", @"Tooling Page #28.2"),
						new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
					};
		}
		#endregion

		#region Menu, MenuRef, MenuItem / class Offline_EchoThreshold_1672388146_1828870972_1
		/// <summary>
		/// Echo threshold is the only menu in this file that passes 3 as the user-level argument.
		/// Otherwise it is a Collection menu with a constant item list and the placeholder
		/// description.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_EchoThreshold_1672388146_1828870972_1_Attrs()
		{
			// As in every method here, the user-level attribute comes last and takes
			// _String_Parameters_LocalUserLevel as its second argument.
			return new DataObjectDecoratorAttributeBase[]
					{
						new EDDMenuConstraintAttribute(),
						new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Collection),
						new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read),
						new ConstantEDDMenuValueListAttribute(typeof(Offline_EchoThreshold_1672388146_1828870972_1_MenuItemsList)),
						new ConstantLabelAttribute("DeviceModelResources", "EchoThreshold", "b9e5e0d8-01ca-a37c-a298-95b5bc604976", "Echo threshold", @"no description available"),
						new UserLevelValidityAttribute(3, _String_Parameters_LocalUserLevel)
					};
		}
		#endregion
	}
}
