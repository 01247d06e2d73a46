/*
 * Builds the decorator attribute arrays that describe seventeen online menus of this HART device
 * model. Each entry gives a menu constraint, a style, an access mode, the type that lists the
 * menu's items, a label and a user-level validity entry. Every private static method takes no
 * input and builds a new array with new attribute objects on each call, so no caller shares its
 * result with another. The methods share no state; apart from constants, the only member they read
 * is _String_Parameters_LocalUserLevel, which each passes with its own number to
 * UserLevelValidityAttribute. Only the Interface menu differs in shape: it uses a dynamic item
 * list and a dependency on a parameter path.
 */
using CoDIA.BasicDataTypes;
using CoDIA.Extension.DataTypes;
using CoDIA.Extension.EDDDataTypes;
using CoDIA.Extension.Frameworks.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints;
using CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces;
using CoDIA.Infrastructure;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    public partial class DatasetMasterOnlineMenuContainer : global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.HARTOnlineDeviceModelBase
    {
		/// <summary>
		/// Returns the decorators for the menu whose items come from
		/// Online_SILUpperMediumFixedDCConfirm_1780323022_1522234352_1_MenuItemsList. Its label key
		/// SILWHGConfirmation and default text "SIL/WHG confirmation" also appear in the tank type,
		/// sequence mode and reenter code methods; only the third label string differs. Change the
		/// caption in all four if those menus should keep showing the same text.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_SILUpperMediumFixedDCConfirm_1780323022_1522234352_1_Attrs()
		{
			// Every method except the Interface one lists its entries in this order: constraint,
			// style, access, item list, label, user level. The style wao is used by all five
			// SIL-named menus in this file and by no other menu here.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
								new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.wao),
								new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.waploa),
								new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_SILUpperMediumFixedDCConfirm_1780323022_1522234352_1_MenuItemsList)),
								new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "SILWHGConfirmation", "4033f3c7-4f35-e5e3-cdd1-e149671728e5", "SIL/WHG confirmation", "no description available"),
								new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
		}

		/// <summary>
		/// Same shape and values as the upper-medium confirm menu except for the item list type and
		/// the third label string. The item list is bound with typeof, so renaming
		/// Online_SILTankTypeConfirm_1785400938_1522234352_1_MenuItemsList without updating this
		/// line stops the build instead of failing at run time.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_SILTankTypeConfirm_1785400938_1522234352_1_Attrs()
		{
			// User level 1 here matches eleven other menus in this file. Only five methods pass
			// anything else: 2 for the two methods at 110 and 136, and 3 for those at 71, 149 and
			// 215, giving 12 + 2 + 3 = 17.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
								new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.wao),
								new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.waploa),
								new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_SILTankTypeConfirm_1785400938_1522234352_1_MenuItemsList)),
								new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "SILWHGConfirmation", "eb2c4532-65da-ac8a-5a57-a7d9aab6b8c8", "SIL/WHG confirmation", "no description available"),
								new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
		}

		/// <summary>
		/// Describes the safety settings menu with style waimo, one of seven menus here with that
		/// style. The label key SafetySettingsX differs from its default text "Safety settings", so
		/// the key cannot be derived from the caption by removing spaces.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_SafetySettings_1799232661_1645818079_1_Attrs()
		{
			// Access waploa is passed by every method in this file. A menu that needs a different
			// access mode would be the first exception here.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
								new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.waimo),
								new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.waploa),
								new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_SafetySettings_1799232661_1645818079_1_MenuItemsList)),
								new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "SafetySettingsX", "e1e3e6dc-eea5-99a6-9f8c-b7b8cda6757f", "Safety settings", "no description available"),
								new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
		}

		/// <summary>
		/// Describes an administration menu with style mt. Its label key and caption
		/// "Administration" also appear in the method at 202. Both use user level 1 and the same
		/// style, so the two menus differ here only in their item list type and third label string.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_AdministrationPage_1804139763_121608337_1_Attrs()
		{
			// The label's fifth argument is "no description available", as in most methods here.
			// Only the three mt-style menus at 136, 149 and 175 pass a "Tooling Page #…" text
			// instead.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
								new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.mt),
								new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.waploa),
								new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_AdministrationPage_1804139763_121608337_1_MenuItemsList)),
								new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "Administration", "b2e4bdbd-13da-d6cc-9b92-a4d8d6b4a5d8", "Administration", "no description available"),
								new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
		}

		/// <summary>
		/// Describes the echo fine adjustment menu with style waimo and user level 3, the highest
		/// number passed in this file. It shares label key EchoFineAdjustment and caption with the
		/// method at 149, which also uses level 3 but style mt.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_EchoFineAdjustment_1828267585_1828870972_1_Attrs()
		{
			// If the level here is changed, check the method at 149 as well. Otherwise the two
			// menus captioned "Echo fine adjustment" end up with different user-level values.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
								new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.waimo),
								new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.waploa),
								new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_EchoFineAdjustment_1828267585_1828870972_1_MenuItemsList)),
								new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "EchoFineAdjustment", "3329472a-81e4-e5a4-976a-98b5bf83abd9", "Echo fine adjustment", "no description available"),
								new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(3, _String_Parameters_LocalUserLevel),
			};
		}

		/// <summary>
		/// Third of the four SIL/WHG confirmation menus with identical style, access, key, caption
		/// and user level. Only its item list type
		/// Online_SILSequenceMode_1835675832_1522234352_1_MenuItemsList and third label string set
		/// it apart from the methods at 19, 32 and 162.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_SILSequenceMode_1835675832_1522234352_1_Attrs()
		{
			// The methods appear in ascending order of the first number in their names, from
			// 1780323022 at the top to 1926351803 at the end. Keep that order when adding a method
			// so that each one is easy to find.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
								new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.wao),
								new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.waploa),
								new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_SILSequenceMode_1835675832_1522234352_1_MenuItemsList)),
								new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "SILWHGConfirmation", "223dbec5-eb94-6084-817b-a5e9c3a5abf0", "SIL/WHG confirmation", "no description available"),
								new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
		}

		/// <summary>
		/// Describes the mapping menu with style waimo and user level 1. The label key is MappingX
		/// and the caption is "Mapping". The level is a literal argument here, not derived from the
		/// method name, so the word Expert in the name has no effect on it.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_MappingExpert_1842375531_1828870972_1_Attrs()
		{
			// As elsewhere, ConstantEDDMenuValueListAttribute receives a fixed type. The menu's
			// item list is therefore fixed at compile time, unlike the Interface menu at 188.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
								new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.waimo),
								new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.waploa),
								new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_MappingExpert_1842375531_1828870972_1_MenuItemsList)),
								new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "MappingX", "f4fad6a8-e3a0-383f-3517-3f6c35785f89", "Mapping", "no description available"),
								new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
		}

		/// <summary>
		/// Describes the configuration backup display menu. It is one of two methods that pass user
		/// level 2; the other is at 136. The caption is "Configuration backup display" under key
		/// ConfigurationBackupDisplay.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_ConfigurationBackupDispExpert_1843251440_1354255253_1_Attrs()
		{
			// Style waimo with a constant item list. Apart from the user level, this method has
			// the same shape as the measured values and mapping methods.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
								new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.waimo),
								new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.waploa),
								new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_ConfigurationBackupDispExpert_1843251440_1354255253_1_MenuItemsList)),
								new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "ConfigurationBackupDisplay", "d2a38276-c08b-7a95-d6f4-132b0a3d3576", "Configuration backup display", "no description available"),
								new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel),
			};
		}

		/// <summary>
		/// Describes the measured values menu with style waimo and user level 1. The label key
		/// MeasuredValueX is singular while its caption "Measured values" is plural, so look the
		/// key up by its exact text rather than from the caption.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_MeasuredValues_1854475706_862378087_1_Attrs()
		{
			// The first label argument "DeviceModelResources" is the same in every method of this
			// file. Only the key, the third string, the caption and the description vary between
			// menus.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
								new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.waimo),
								new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.waploa),
								new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_MeasuredValues_1854475706_862378087_1_MenuItemsList)),
								new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "MeasuredValueX", "e8eef6da-e1b0-8c8c-a4a0-9fc359565094", "Measured values", "no description available"),
								new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
		}

		/// <summary>
		/// Describes the menu captioned "Horizontal cylinder" under key HorizontalCylinder, with
		/// style mt and user level 2. It is one of three methods whose label description is a
		/// "Tooling Page #…" text; here it is "Tooling Page #11d".
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_LinPage_CylindricalExpert_1858070716_910944468_1_Attrs()
		{
			// The item list type name begins with
			// Online_LinPage_CylindricalExpert_1858070716_910944468_1. It must match a declared
			// type exactly because typeof resolves it at compile time.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
								new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.mt),
								new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.waploa),
								new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_LinPage_CylindricalExpert_1858070716_910944468_1_MenuItemsList)),
								new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "HorizontalCylinder", "211618f2-5b19-0918-e605-510bf8d2e9d6", "Horizontal cylinder", "Tooling Page #11d"),
								new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel),
			};
		}

		/// <summary>
		/// Page-style counterpart to the method at 71. It has the same label key and caption, user
		/// level 3, style mt and the description "Tooling Page #68". A caption edit meant for both
		/// echo fine adjustment menus has to be made in both methods.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_EchoFineAdjustmentPage_1863487862_1828267585_1_Attrs()
		{
			// This and the method at 175 are the two mt-style menus with a numeric tooling page
			// description. The method at 136 carries "#11d", which also has a letter.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
								new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.mt),
								new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.waploa),
								new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_EchoFineAdjustmentPage_1863487862_1828267585_1_MenuItemsList)),
								new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "EchoFineAdjustment", "1e2a2f1f-561f-3b03-3693-d5e1bd889da6", "Echo fine adjustment", "Tooling Page #68"),
								new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(3, _String_Parameters_LocalUserLevel),
			};
		}

		/// <summary>
		/// Fourth SIL/WHG confirmation menu, again with key SILWHGConfirmation, style wao, access
		/// waploa and user level 1. Its item list type is
		/// Online_SILReenterCode_1871350629_1522234352_1_MenuItemsList.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_SILReenterCode_1871350629_1522234352_1_Attrs()
		{
			// The label's third string is different in every method, even where key and caption
			// repeat. Copying a method to make a new menu therefore needs a new third string, not
			// the copied one.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
								new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.wao),
								new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.waploa),
								new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_SILReenterCode_1871350629_1522234352_1_MenuItemsList)),
								new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "SILWHGConfirmation", "39c6cab0-bc94-8983-787f-a3dcc8acdcc8", "SIL/WHG confirmation", "no description available"),
								new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
		}

		/// <summary>
		/// Describes the level menu with style mt, user level 1, key LevelX, caption "Level" and
		/// description "Tooling Page #8".
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_LevelPage_1899579470_1295850746_1_Attrs()
		{
			// Aside from the item list type and the label strings, the entries here match the
			// administration methods at 58 and 202. All three use style mt, access waploa and user
			// level 1.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
								new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.mt),
								new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.waploa),
								new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_LevelPage_1899579470_1295850746_1_MenuItemsList)),
								new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "LevelX", "444f4341-7945-3b41-2949-34949b6b6d4c", "Level", "Tooling Page #8"),
								new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
		}

		/// <summary>
		/// Describes the interface menu, the only one here whose items are declared through
		/// DynamicEDDMenuValueListAttribute and the only one with a DependencyAttribute. Its array
		/// has seven entries instead of six. The dependency is inserted between the item list and
		/// the label, which changes the entry order used by every other method.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_Interface_1901692191_1645818079_1_Attrs()
		{
			// Both bool arrays passed to the dynamic item list hold two entries, {true, false}.
			// The DependencyAttribute that follows names the type
			// Online_Interface_1901692191_1645818079_1_MenuItemsList_GlobalDep and the single path
			// "Parameters.SB_MeasurementMode_1". If that path is renamed, this string must change
			// too, because a plain string is not checked by the compiler.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
								new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.waimo),
								new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.waploa),
								new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDMenuValueListAttribute(typeof(Online_Interface_1901692191_1645818079_1_MenuItemsList), new bool[]{true, false,}, new bool[]{true, false,}),
								new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(Online_Interface_1901692191_1645818079_1_MenuItemsList_GlobalDep), new string[]{"Parameters.SB_MeasurementMode_1"}),
								new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "Interface", "a9ada841-754a-3d42-2c4f-479d956b735a", "Interface", "no description available"),
								new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
		}

		/// <summary>
		/// Second administration menu, sharing key Administration, caption, style mt and user level
		/// 1 with the method at 58. Its item list type
		/// Online_AdministrationExpertPage_1902811968_1392430034_1_MenuItemsList and its third
		/// label string are what tell the two apart.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_AdministrationExpertPage_1902811968_1392430034_1_Attrs()
		{
			// The array is written with a trailing comma after its last element, as in every
			// method here. Adding or removing an entry at the end therefore needs no change to the
			// line before it.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
								new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.mt),
								new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.waploa),
								new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_AdministrationExpertPage_1902811968_1392430034_1_MenuItemsList)),
								new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "Administration", "292a12f5-561a-0aaa-ca7d-c61601e09ddd", "Administration", "no description available"),
								new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
		}

		/// <summary>
		/// Describes the display module menu with style waimo and user level 3, one of three menus
		/// at that level. Its caption "Display module " is passed with a trailing space, unlike the
		/// key ModuleDisplay.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_ModuleDisplay_1923762140_2062307054_1_Attrs()
		{
			// This method is one of seven waimo menus. The others are at 45, 71, 97, 110, 123 and
			// 188.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
								new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.waimo),
								new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.waploa),
								new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_ModuleDisplay_1923762140_2062307054_1_MenuItemsList)),
								new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "ModuleDisplay", "d705d9a0-b8b5-b39e-9f82-a6475b735f9e", "Display module ", "no description available"),
								new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(3, _String_Parameters_LocalUserLevel),
			};
		}

		/// <summary>
		/// Describes the last menu here, captioned "Deactivate SIL/WHG" under key DeactivateSILWHG.
		/// It is the only SIL-named method that does not use key SILWHGConfirmation, though it
		/// keeps style wao, access waploa and user level 1.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_SILDeactReenterCode_1926351803_383853077_1_Attrs()
		{
			// Same six-entry order as the other constant-list methods. Its item list type is
			// Online_SILDeactReenterCode_1926351803_383853077_1_MenuItemsList.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
								new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.wao),
								new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.waploa),
								new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_SILDeactReenterCode_1926351803_383853077_1_MenuItemsList)),
								new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "DeactivateSILWHG", "0f0a1abf-ecec-afbc-9a8c-92d8cf7b83a4", "Deactivate SIL/WHG", "no description available"),
								new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
		}

    }
}
