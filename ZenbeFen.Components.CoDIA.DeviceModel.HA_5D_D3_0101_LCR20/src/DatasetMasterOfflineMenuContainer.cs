/*
 * Declares the offline menu tree and its pictures as public instance fields of a device-model
 * class derived from HARTOfflineDeviceModelBase. Each field is an EDDMenuDataObject or
 * EDDImageDataObject, and each is built from a static factory that returns its decorator
 * attributes. The constructor gets the factory as a delegate, not as an array, so each call builds
 * a new attribute array. Menu factories give an item-list type by typeof, plus a style, an access
 * mode, a label and, on most offline pages, a user-level rule tied to the one parameter path held
 * in _String_Parameters_LocalUserLevel. Two menus use a dynamic value list, each paired with a
 * dependency attribute that names two parameter paths. Image factories only name a file in the
 * ImageResources set.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_D3_0101_LCR20
{
	using System;

	using global::CoDIA.Extension.EDDDataTypes;
	using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints;
	using global::CoDIA.Extension.Frameworks.DataObjects.Framework;
	using global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART;
	using global::CoDIA.Extension.Frameworks.EDDDataObjects;
	using global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
	using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
	using global::CoDIA.Extension.Frameworks.DataObjects.Attributes;

	using global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;

	public partial class DatasetMasterOfflineMenuContainer : HARTOfflineDeviceModelBase
	{
		/// <summary>
		/// Identification-area menu. It and the three fields after it carry NoConstraintsAttribute
		/// and no access mode or label, unlike the offline pages further down. Its item-list type
		/// is its only content setting. The initializer hands over the method group, so the
		/// attribute array exists only when something invokes the delegate, and it is built again
		/// on each call.
		/// </summary>
		public EDDMenuDataObject OfflineIdentificationAreaMenu = new EDDMenuDataObject(OfflineIdentificationAreaMenu_Attrs);
		/// <summary>
		/// Static by necessity: an instance field initializer may not reference instance members.
		/// Every factory paired with a field in this file is static for that reason, and turning
		/// one into an instance method would stop its field initializer from compiling.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] OfflineIdentificationAreaMenu_Attrs()
		{
			// A fresh array and fresh attribute objects are created on each call. A caller that
			// edits the array it received changes only its own copy, not what later calls return.
			return new DataObjectDecoratorAttributeBase[] { 
 new NoConstraintsAttribute()
				, new ConstantEDDMenuValueListAttribute(typeof(OfflineIdentificationAreaMenuItemsList))
			};
		}


		/// <summary>
		/// Same shape as OfflineIdentificationAreaMenu, plus a style given as a string instead of
		/// an EnumMenuStyle value. The two image menus below use the same string form, each with
		/// its own style name, so these three styles cannot be checked against the enum at compile
		/// time.
		/// </summary>
		public EDDMenuDataObject OfflineIdentificationAreaParameters = new EDDMenuDataObject(OfflineIdentificationAreaParameters_Attrs);
		private static DataObjectDecoratorAttributeBase[] OfflineIdentificationAreaParameters_Attrs()
		{
			// The string passed to ConstantEDDMenuStyleAttribute must match whatever the consumer
			// of the style expects. Nothing in this file checks it, so a misspelling compiles and
			// only shows up at run time.
			return new DataObjectDecoratorAttributeBase[] { 
 new NoConstraintsAttribute()
				, new ConstantEDDMenuValueListAttribute(typeof(OfflineIdentificationAreaParameterItemsList))
				, new ConstantEDDMenuStyleAttribute("IDENTIFICATION_AREA_PARAMETERS")
			};
		}


		/// <summary>
		/// Left-hand identification image menu. Its items come from
		/// IdentificationAreaMenuImageLeftItemsList, and its style name ends in LEFT_IMAGE. It is a
		/// mirror of IdentificationAreaMenuImageRight except for those two values. The picture file
		/// names, Header.gif and pflogo.gif, sit in the AreaMenuImage image fields further down.
		/// </summary>
		public EDDMenuDataObject IdentificationAreaMenuImageLeft = new EDDMenuDataObject(IdentificationAreaMenuImageLeft_Attrs);
		private static DataObjectDecoratorAttributeBase[] IdentificationAreaMenuImageLeft_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new NoConstraintsAttribute()
				, new ConstantEDDMenuValueListAttribute(typeof(IdentificationAreaMenuImageLeftItemsList))
				, new ConstantEDDMenuStyleAttribute("IDENTIFICATION_AREA_LEFT_IMAGE")
			};
		}


		/// <summary>
		/// Right-hand counterpart of IdentificationAreaMenuImageLeft. Keep the two style strings
		/// distinct: they are the only attribute values that tell the two menus apart besides their
		/// item-list types.
		/// </summary>
		public EDDMenuDataObject IdentificationAreaMenuImageRight = new EDDMenuDataObject(IdentificationAreaMenuImageRight_Attrs);
		private static DataObjectDecoratorAttributeBase[] IdentificationAreaMenuImageRight_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new NoConstraintsAttribute()
				, new ConstantEDDMenuValueListAttribute(typeof(IdentificationAreaMenuImageRightItemsList))
				, new ConstantEDDMenuStyleAttribute("IDENTIFICATION_AREA_RIGHT_IMAGE")
			};
		}


		/// <summary>
		/// The first menu with EDDMenuConstraintAttribute, READ_WRITE access and a label. Its label
		/// shares the key LCR20_Offline and both texts with OfflineDeviceMenu but passes a
		/// different identifier string. A change to one of these two label calls needs a matching
		/// change to the other, or the two menus drift apart.
		/// </summary>
		public EDDMenuDataObject RootPageWithDeviceImage = new EDDMenuDataObject(RootPageWithDeviceImage_Attrs);
		private static DataObjectDecoratorAttributeBase[] RootPageWithDeviceImage_Attrs()
		{
			// Unlike the identification-area menus, this page uses the enum style
			// MENU_RIGHT_VALUE, which most of the offline pages below also use. It carries no
			// UserLevelValidityAttribute, so no user-level rule is attached to it here.
			return new DataObjectDecoratorAttributeBase[] { 
 new EDDMenuConstraintAttribute()
				, new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_RIGHT_VALUE)
				, new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_WRITE)
				, new ConstantEDDMenuValueListAttribute(typeof(Root_PageWithImage_MenuItemsList))
				, new ConstantLabelAttribute("DeviceModelResources", "LCR20_Offline", "3b0cee02-f93e-0910-fcee-0f4303de06ed", "LCR20", "Offline menu")
			};
		}


		/// <summary>
		/// The only menu in this file with ConstantEDDMenuEntryRootAttribute and the only one
		/// styled EnumMenuStyle.MENU. Its entries come from RootOfflineMenuItemsList. Removing the
		/// entry-root attribute would leave no field here marked as an entry root, and adding it to
		/// a second menu would give two.
		/// </summary>
		public EDDMenuDataObject OfflineDeviceMenu = new EDDMenuDataObject(OfflineDeviceMenu_Attrs);
		private static DataObjectDecoratorAttributeBase[] OfflineDeviceMenu_Attrs()
		{
			// The attribute order here differs from the page menus: style, then value list, then
			// entry root, then access. The order only changes where each attribute sits in the
			// returned array, not which attributes are present.
			return new DataObjectDecoratorAttributeBase[] { 
 new EDDMenuConstraintAttribute()
				, new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU)
				, new ConstantEDDMenuValueListAttribute(typeof(RootOfflineMenuItemsList))
				, new ConstantEDDMenuEntryRootAttribute()
				, new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_WRITE)
				, new ConstantLabelAttribute("DeviceModelResources", "LCR20_Offline", "4b0cee02-f93e-0910-fcee-0f4303db0af4", "LCR20", "Offline menu")
			};
		}


		/// <summary>
		/// Offline_Mapping is the first menu gated by UserLevelValidityAttribute. That attribute
		/// takes a number and a parameter path, and every gated menu in this file passes the path
		/// field declared just below. Every gated menu passes 1 except
		/// Offline_AdministrationPage2_1908209063_441430093_1, which passes 2. The Mapping image
		/// fields further down share this menu's numeric name segment.
		/// </summary>
		public EDDMenuDataObject Offline_Mapping_17603004_1852772994_1 = new EDDMenuDataObject(Offline_Mapping_17603004_1852772994_1_Attrs);
		/// <summary>
		/// Same six-attribute layout used by nearly every offline page from here to
		/// Offline_Additional_Function: constraint, style, READ_WRITE access, constant item list,
		/// label, and user-level rule.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_Mapping_17603004_1852772994_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new EDDMenuConstraintAttribute()
				, new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_RIGHT_VALUE)
				, new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_WRITE)
				, new ConstantEDDMenuValueListAttribute(typeof(Offline_Mapping_17603004_1852772994_1_MenuItemsList))
				, new ConstantLabelAttribute("DeviceModelResources", "MappingX", "aba04039-3c63-3226-295f-3b8f958e7a43", "Mapping", "no description available")
				, new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
			};
		}
		/// <summary>
		/// Declared after its first reader, which is legal: it is read inside method bodies, not by
		/// another static initializer where textual order would matter. The type's static field
		/// initializers have already set it by the time a factory reads it. Every
		/// UserLevelValidityAttribute in the file takes this one field, so changing the value
		/// re-gates all of those menus at once.
		/// </summary>
		private static readonly string _String_Parameters_LocalUserLevel = "Parameters.LocalUserLevel";


		/// <summary>
		/// Page-style menu (MENU_RIGHT_VALUE) whose label key SafetySettingsX is shared with the
		/// sub-menu Offline_SafetySettings_2119054417_1939043483_1, but with a different identifier
		/// string. The three images for the echo-lost settings share this field's name prefix.
		/// </summary>
		public EDDMenuDataObject Offline_SafetySettingsPage1_19337960_2119054417_1 = new EDDMenuDataObject(Offline_SafetySettingsPage1_19337960_2119054417_1_Attrs);
		private static DataObjectDecoratorAttributeBase[] Offline_SafetySettingsPage1_19337960_2119054417_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new EDDMenuConstraintAttribute()
				, new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_RIGHT_VALUE)
				, new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_WRITE)
				, new ConstantEDDMenuValueListAttribute(typeof(Offline_SafetySettingsPage1_19337960_2119054417_1_MenuItemsList))
				, new ConstantLabelAttribute("DeviceModelResources", "SafetySettingsX", "1f1f180e-08e0-adbb-c08c-b6e4b4a0c4bc", "Safety settings", "no description available")
				, new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
			};
		}


		/// <summary>
		/// Label key AdvancedSettings, which is not the same key as AdvancedSetup on the sub-menu
		/// Offline_AdvancedSetup_1939043483_1852772994_1. The two keys differ by a single word, so
		/// check which one a label edit is meant to touch. The fifteen image fields from the
		/// EvaluationDistance image through the Ullage image carry this field's name prefix.
		/// </summary>
		public EDDMenuDataObject Offline_AdvancedSetupPage2_45259456_1939043483_1 = new EDDMenuDataObject(Offline_AdvancedSetupPage2_45259456_1939043483_1_Attrs);
		private static DataObjectDecoratorAttributeBase[] Offline_AdvancedSetupPage2_45259456_1939043483_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new EDDMenuConstraintAttribute()
				, new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_RIGHT_VALUE)
				, new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_WRITE)
				, new ConstantEDDMenuValueListAttribute(typeof(Offline_AdvancedSetupPage2_45259456_1939043483_1_MenuItemsList))
				, new ConstantLabelAttribute("DeviceModelResources", "AdvancedSettings", "19252a0d-28d3-c4bc-8bd3-73d1b1a8ab9f", "Advanced settings", "no description available")
				, new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
			};
		}


		/// <summary>
		/// Basic-setup page with label key BasicSetup. The nine image fields from
		/// FirstSetup_64297824_1852772994_1_Distance_Value_Instance_1_Image through the Meter image
		/// share its prefix. Among them, several pairs of fields point at the same file name.
		/// </summary>
		public EDDMenuDataObject Offline_FirstSetup_64297824_1852772994_1 = new EDDMenuDataObject(Offline_FirstSetup_64297824_1852772994_1_Attrs);
		private static DataObjectDecoratorAttributeBase[] Offline_FirstSetup_64297824_1852772994_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new EDDMenuConstraintAttribute()
				, new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_RIGHT_VALUE)
				, new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_WRITE)
				, new ConstantEDDMenuValueListAttribute(typeof(Offline_FirstSetup_64297824_1852772994_1_MenuItemsList))
				, new ConstantLabelAttribute("DeviceModelResources", "BasicSetup", "e5d5929f-aed8-a01d-2f3b-2a6d695e878c", "Basic setup", "no description available")
				, new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
			};
		}


		/// <summary>
		/// Shares label key DeviceInformationX with the sub-menu
		/// Offline_DeviceInfo_311333020_1010250155_1 but uses a different identifier. This one is
		/// styled MENU_RIGHT_VALUE and the other SUB_MENU, so the same visible text is used under
		/// two menu styles.
		/// </summary>
		public EDDMenuDataObject Offline_DeviceInfoPage1_101861886_311333020_1 = new EDDMenuDataObject(Offline_DeviceInfoPage1_101861886_311333020_1_Attrs);
		private static DataObjectDecoratorAttributeBase[] Offline_DeviceInfoPage1_101861886_311333020_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new EDDMenuConstraintAttribute()
				, new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_RIGHT_VALUE)
				, new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_WRITE)
				, new ConstantEDDMenuValueListAttribute(typeof(Offline_DeviceInfoPage1_101861886_311333020_1_MenuItemsList))
				, new ConstantLabelAttribute("DeviceModelResources", "DeviceInformationX", "4a162ddf-d3c5-bd60-989d-89cdbc91c6a3", "Device information", "no description available")
				, new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
			};
		}


		public EDDMenuDataObject Offline_Record_ENPDeviceOrderCodeAPS_1400365691_101861886_1 = new EDDMenuDataObject(Offline_Record_ENPDeviceOrderCodeAPS_1400365691_101861886_1_Attrs);
		private static DataObjectDecoratorAttributeBase[] Offline_Record_ENPDeviceOrderCodeAPS_1400365691_101861886_1_Attrs()
		{
			// Five attributes instead of six: dropping the user-level rule is the one difference
			// from the page layout. Adding one later means also passing
			// _String_Parameters_LocalUserLevel, as every other gated menu does.
			return new DataObjectDecoratorAttributeBase[] { 
 new EDDMenuConstraintAttribute()
				, new ConstantEDDMenuStyleAttribute(EnumMenuStyle.RECORD)
				, new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_WRITE)
				, new ConstantEDDMenuValueListAttribute(typeof(Offline_Record_ENPDeviceOrderCodeAPS_1400365691_101861886_1_MenuItemsList))
				, new ConstantLabelAttribute("DeviceModelResources", "ExtendedOrderCodeX", "f8d5c9be-8ff3-96bc-988f-cdd79ec9c4d9", "Extended order code @1", "Record")
			};
		}


		/// <summary>
		/// Sub-menu counterpart of Offline_DeviceInfoPage1. Its identifier string differs from the
		/// page's even though the key and visible text match. Its name shares a numeric segment
		/// with Offline_Simulation, Offline_DiagnosticsPage and Offline_Diagnostics.
		/// </summary>
		public EDDMenuDataObject Offline_DeviceInfo_311333020_1010250155_1 = new EDDMenuDataObject(Offline_DeviceInfo_311333020_1010250155_1_Attrs);
		private static DataObjectDecoratorAttributeBase[] Offline_DeviceInfo_311333020_1010250155_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new EDDMenuConstraintAttribute()
				, new ConstantEDDMenuStyleAttribute(EnumMenuStyle.SUB_MENU)
				, new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_WRITE)
				, new ConstantEDDMenuValueListAttribute(typeof(Offline_DeviceInfo_311333020_1010250155_1_MenuItemsList))
				, new ConstantLabelAttribute("DeviceModelResources", "DeviceInformationX", "e4d5a47b-a4c7-9a8b-9698-90c6eab2dd80", "Device information", "no description available")
				, new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
			};
		}


		/// <summary>
		/// Administration sub-menu, level 1. Its two sibling pages, keyed AdministrationX_1 and
		/// AdministrationX_2, share its numeric name segment. Only the second of those pages is
		/// gated at level 2.
		/// </summary>
		public EDDMenuDataObject Offline_Administration_441430093_1939043483_1 = new EDDMenuDataObject(Offline_Administration_441430093_1939043483_1_Attrs);
		private static DataObjectDecoratorAttributeBase[] Offline_Administration_441430093_1939043483_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new EDDMenuConstraintAttribute()
				, new ConstantEDDMenuStyleAttribute(EnumMenuStyle.SUB_MENU)
				, new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_WRITE)
				, new ConstantEDDMenuValueListAttribute(typeof(Offline_Administration_441430093_1939043483_1_MenuItemsList))
				, new ConstantLabelAttribute("DeviceModelResources", "Administration", "ccc8dbde-dcfe-938d-9fa8-78dbbccdcc49", "Administration", "no description available")
				, new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
			};
		}


		/// <summary>
		/// Uses the same label key and visible text, Linearization, as Offline_Additional_Function,
		/// but a different identifier and description. Editing the Linearization entry changes both
		/// menus. The three linearization images share this field's prefix.
		/// </summary>
		public EDDMenuDataObject Offline_LinearizationPage_563175377_1939043483_1 = new EDDMenuDataObject(Offline_LinearizationPage_563175377_1939043483_1_Attrs);
		private static DataObjectDecoratorAttributeBase[] Offline_LinearizationPage_563175377_1939043483_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new EDDMenuConstraintAttribute()
				, new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_RIGHT_VALUE)
				, new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_WRITE)
				, new ConstantEDDMenuValueListAttribute(typeof(Offline_LinearizationPage_563175377_1939043483_1_MenuItemsList))
				, new ConstantLabelAttribute("DeviceModelResources", "Linearization", "23b4b0cf-a1fb-ceb6-bda1-85d3c3c4c9a7", "Linearization", "no description available")
				, new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
			};
		}


		/// <summary>
		/// Bluetooth sub-menu, the only menu whose description reads "Configure Bluetooth".
		/// Offline_BluetoothSettings uses the same key and visible text as a MENU_RIGHT_VALUE page
		/// with the default description.
		/// </summary>
		public EDDMenuDataObject Offline_BluetoothConfiguration_664183269_1959013128_1 = new EDDMenuDataObject(Offline_BluetoothConfiguration_664183269_1959013128_1_Attrs);
		private static DataObjectDecoratorAttributeBase[] Offline_BluetoothConfiguration_664183269_1959013128_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new EDDMenuConstraintAttribute()
				, new ConstantEDDMenuStyleAttribute(EnumMenuStyle.SUB_MENU)
				, new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_WRITE)
				, new ConstantEDDMenuValueListAttribute(typeof(Offline_BluetoothConfiguration_664183269_1959013128_1_MenuItemsList))
				, new ConstantLabelAttribute("DeviceModelResources", "BluetoothConfiguration", "f824ef09-1030-0af3-362e-1a92636935b4", "Bluetooth configuration", "Configure Bluetooth")
				, new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
			};
		}


		/// <summary>
		/// Current-output sub-menu keyed CurrentOutputXY.
		/// Offline_CurrentOutput_1061183405_830124269_1 reuses that key as a page and carries this
		/// field's first numeric segment in its own name. The page owns the OutputCurrent.gif image
		/// field.
		/// </summary>
		public EDDMenuDataObject Offline_CurrentOutputX_830124269_1939043483_1 = new EDDMenuDataObject(Offline_CurrentOutputX_830124269_1939043483_1_Attrs);
		private static DataObjectDecoratorAttributeBase[] Offline_CurrentOutputX_830124269_1939043483_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new EDDMenuConstraintAttribute()
				, new ConstantEDDMenuStyleAttribute(EnumMenuStyle.SUB_MENU)
				, new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_WRITE)
				, new ConstantEDDMenuValueListAttribute(typeof(Offline_CurrentOutputX_830124269_1939043483_1_MenuItemsList))
				, new ConstantLabelAttribute("DeviceModelResources", "CurrentOutputXY", "dfc6f8e8-cff5-9890-8bb0-94cecdd391a5", "Current output", "no description available")
				, new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
			};
		}


		/// <summary>
		/// First administration page, key AdministrationX_1, text "Administration 1", gated at
		/// level 1. Its sibling on key AdministrationX_2 is the one menu in the file gated at level
		/// 2, so the two pages can differ in who may see them.
		/// </summary>
		public EDDMenuDataObject Offline_AdministrationPage_878029999_441430093_1 = new EDDMenuDataObject(Offline_AdministrationPage_878029999_441430093_1_Attrs);
		private static DataObjectDecoratorAttributeBase[] Offline_AdministrationPage_878029999_441430093_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new EDDMenuConstraintAttribute()
				, new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_RIGHT_VALUE)
				, new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_WRITE)
				, new ConstantEDDMenuValueListAttribute(typeof(Offline_AdministrationPage_878029999_441430093_1_MenuItemsList))
				, new ConstantLabelAttribute("DeviceModelResources", "AdministrationX_1", "0d2f0330-e5e5-c7b1-cbc5-8edbc3bfcdaf", "Administration 1", "no description available")
				, new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
			};
		}


		/// <summary>
		/// Simulation sub-menu sharing key SimulationX with Offline_SimulationPage1, each with its
		/// own identifier. The five simulation images belong by name to the page, not to this
		/// sub-menu.
		/// </summary>
		public EDDMenuDataObject Offline_Simulation_894512733_1010250155_1 = new EDDMenuDataObject(Offline_Simulation_894512733_1010250155_1_Attrs);
		private static DataObjectDecoratorAttributeBase[] Offline_Simulation_894512733_1010250155_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new EDDMenuConstraintAttribute()
				, new ConstantEDDMenuStyleAttribute(EnumMenuStyle.SUB_MENU)
				, new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_WRITE)
				, new ConstantEDDMenuValueListAttribute(typeof(Offline_Simulation_894512733_1010250155_1_MenuItemsList))
				, new ConstantLabelAttribute("DeviceModelResources", "SimulationX", "efdea0a6-9fd0-9980-2d2e-2866777e8480", "Simulation", "no description available")
				, new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
			};
		}


		/// <summary>
		/// Diagnostics page using key DiagnosticsX. It is the one menu whose numeric segment also
		/// appears in DiagnosticsPage_988653483_1010250155_1_Image, which points at Diagnostic.gif.
		/// </summary>
		public EDDMenuDataObject Offline_DiagnosticsPage_988653483_1010250155_1 = new EDDMenuDataObject(Offline_DiagnosticsPage_988653483_1010250155_1_Attrs);
		private static DataObjectDecoratorAttributeBase[] Offline_DiagnosticsPage_988653483_1010250155_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new EDDMenuConstraintAttribute()
				, new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_RIGHT_VALUE)
				, new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_WRITE)
				, new ConstantEDDMenuValueListAttribute(typeof(Offline_DiagnosticsPage_988653483_1010250155_1_MenuItemsList))
				, new ConstantLabelAttribute("DeviceModelResources", "DiagnosticsX", "a4e5a2cc-cdfd-c684-a096-7ec8ceb25742", "Diagnostics", "no description available")
				, new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
			};
		}


		/// <summary>
		/// Diagnostics sub-menu sharing key DiagnosticsX with the page above. Like Offline_Setup,
		/// its name carries a zero in the middle numeric segment where the other offline menus
		/// carry a second large number.
		/// </summary>
		public EDDMenuDataObject Offline_Diagnostics_1010250155_0_1 = new EDDMenuDataObject(Offline_Diagnostics_1010250155_0_1_Attrs);
		private static DataObjectDecoratorAttributeBase[] Offline_Diagnostics_1010250155_0_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new EDDMenuConstraintAttribute()
				, new ConstantEDDMenuStyleAttribute(EnumMenuStyle.SUB_MENU)
				, new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_WRITE)
				, new ConstantEDDMenuValueListAttribute(typeof(Offline_Diagnostics_1010250155_0_1_MenuItemsList))
				, new ConstantLabelAttribute("DeviceModelResources", "DiagnosticsX", "c7866d32-6475-6245-645f-54a69a938980", "Diagnostics", "no description available")
				, new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
			};
		}


		/// <summary>
		/// Simulation page. The five image fields whose names begin
		/// SimulationPage1_1011765726_894512733_1 carry its prefix. Three of them are split by
		/// simulation mode: Off, SimulationCurrent and SimulationDistance.
		/// </summary>
		public EDDMenuDataObject Offline_SimulationPage1_1011765726_894512733_1 = new EDDMenuDataObject(Offline_SimulationPage1_1011765726_894512733_1_Attrs);
		private static DataObjectDecoratorAttributeBase[] Offline_SimulationPage1_1011765726_894512733_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new EDDMenuConstraintAttribute()
				, new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_RIGHT_VALUE)
				, new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_WRITE)
				, new ConstantEDDMenuValueListAttribute(typeof(Offline_SimulationPage1_1011765726_894512733_1_MenuItemsList))
				, new ConstantLabelAttribute("DeviceModelResources", "SimulationX", "d9b6d8d6-dfce-b99f-9fa0-96ba4a624e46", "Simulation", "no description available")
				, new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
			};
		}


		/// <summary>
		/// Current-output page. Its companion image field points at OutputCurrent.gif. Its label
		/// uses the same key and text as the sub-menu Offline_CurrentOutputX.
		/// </summary>
		public EDDMenuDataObject Offline_CurrentOutput_1061183405_830124269_1 = new EDDMenuDataObject(Offline_CurrentOutput_1061183405_830124269_1_Attrs);
		private static DataObjectDecoratorAttributeBase[] Offline_CurrentOutput_1061183405_830124269_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new EDDMenuConstraintAttribute()
				, new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_RIGHT_VALUE)
				, new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_WRITE)
				, new ConstantEDDMenuValueListAttribute(typeof(Offline_CurrentOutput_1061183405_830124269_1_MenuItemsList))
				, new ConstantLabelAttribute("DeviceModelResources", "CurrentOutputXY", "f5f5f5db-d2dd-7b88-aea4-99d0b3bd605c", "Current output", "no description available")
				, new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
			};
		}


		/// <summary>
		/// HART configuration page whose description is "Tooling Page #79" instead of the default
		/// text. Its image field points at OutputHART.gif, the same file used by the HART info and
		/// HART output image fields.
		/// </summary>
		public EDDMenuDataObject Offline_HARTConfigPage_1183323515_1959013128_1 = new EDDMenuDataObject(Offline_HARTConfigPage_1183323515_1959013128_1_Attrs);
		private static DataObjectDecoratorAttributeBase[] Offline_HARTConfigPage_1183323515_1959013128_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new EDDMenuConstraintAttribute()
				, new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_RIGHT_VALUE)
				, new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_WRITE)
				, new ConstantEDDMenuValueListAttribute(typeof(Offline_HARTConfigPage_1183323515_1959013128_1_MenuItemsList))
				, new ConstantLabelAttribute("DeviceModelResources", "HARTConfiguration", "421ab0bb-bed3-998f-7084-69aecbb7beae", "HART configuration", "Tooling Page #79")
				, new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
			};
		}


		/// <summary>
		/// Bluetooth page styled MENU_RIGHT_VALUE. It repeats the key and text of the sub-menu
		/// Offline_BluetoothConfiguration but keeps the default description. Its image field points
		/// at OutputBluetooth.gif.
		/// </summary>
		public EDDMenuDataObject Offline_BluetoothSettings_1346334394_664183269_1 = new EDDMenuDataObject(Offline_BluetoothSettings_1346334394_664183269_1_Attrs);
		private static DataObjectDecoratorAttributeBase[] Offline_BluetoothSettings_1346334394_664183269_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new EDDMenuConstraintAttribute()
				, new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_RIGHT_VALUE)
				, new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_WRITE)
				, new ConstantEDDMenuValueListAttribute(typeof(Offline_BluetoothSettings_1346334394_664183269_1_MenuItemsList))
				, new ConstantLabelAttribute("DeviceModelResources", "BluetoothConfiguration", "fe19572b-3c89-2f39-3daa-8dd59acdc7a4", "Bluetooth configuration", "no description available")
				, new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
			};
		}


		/// <summary>
		/// Labelled with key AccessStatusTooling even though its field name says AdvancedSetupPage.
		/// Go by the label attribute when tracing the visible text. Its image field reuses
		/// DeviceImage.gif, the same file as Root_Image.
		/// </summary>
		public EDDMenuDataObject Offline_AdvancedSetupPage_1531487891_1939043483_1 = new EDDMenuDataObject(Offline_AdvancedSetupPage_1531487891_1939043483_1_Attrs);
		private static DataObjectDecoratorAttributeBase[] Offline_AdvancedSetupPage_1531487891_1939043483_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new EDDMenuConstraintAttribute()
				, new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_RIGHT_VALUE)
				, new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_WRITE)
				, new ConstantEDDMenuValueListAttribute(typeof(Offline_AdvancedSetupPage_1531487891_1939043483_1_MenuItemsList))
				, new ConstantLabelAttribute("DeviceModelResources", "AccessStatusTooling", "f92f263e-0064-2bab-caaa-6bdab4c0bf9d", "Access status tooling", "no description available")
				, new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
			};
		}


		/// <summary>
		/// HART info page with description "Tooling Page #80", the only other menu besides the HART
		/// configuration page with a numbered tooling description. Its image field also points at
		/// OutputHART.gif.
		/// </summary>
		public EDDMenuDataObject Offline_HARTInfoPage_1657967317_1959013128_1 = new EDDMenuDataObject(Offline_HARTInfoPage_1657967317_1959013128_1_Attrs);
		private static DataObjectDecoratorAttributeBase[] Offline_HARTInfoPage_1657967317_1959013128_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new EDDMenuConstraintAttribute()
				, new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_RIGHT_VALUE)
				, new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_WRITE)
				, new ConstantEDDMenuValueListAttribute(typeof(Offline_HARTInfoPage_1657967317_1959013128_1_MenuItemsList))
				, new ConstantLabelAttribute("DeviceModelResources", "HARTInfo", "aeccc7aa-a4d0-9d21-0513-053f5755803c", "HART info", "Tooling Page #80")
				, new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
			};
		}


		/// <summary>
		/// Setup sub-menu keyed SetupX. The FirstSetup, Mapping, AdvancedSetup and Communication
		/// menus carry this field's first numeric segment as the second segment of their own names.
		/// </summary>
		public EDDMenuDataObject Offline_Setup_1852772994_0_1 = new EDDMenuDataObject(Offline_Setup_1852772994_0_1_Attrs);
		private static DataObjectDecoratorAttributeBase[] Offline_Setup_1852772994_0_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new EDDMenuConstraintAttribute()
				, new ConstantEDDMenuStyleAttribute(EnumMenuStyle.SUB_MENU)
				, new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_WRITE)
				, new ConstantEDDMenuValueListAttribute(typeof(Offline_Setup_1852772994_0_1_MenuItemsList))
				, new ConstantLabelAttribute("DeviceModelResources", "SetupX", "71878372-5d31-f8f2-f804-f23516e611f6", "Setup", "no description available")
				, new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
			};
		}


		/// <summary>
		/// The only menu in the file whose UserLevelValidityAttribute passes 2 instead of 1, with
		/// the same parameter path as all the others. Changing that number changes the rule for
		/// this page alone. Its image field points at Administration.gif.
		/// </summary>
		public EDDMenuDataObject Offline_AdministrationPage2_1908209063_441430093_1 = new EDDMenuDataObject(Offline_AdministrationPage2_1908209063_441430093_1_Attrs);
		private static DataObjectDecoratorAttributeBase[] Offline_AdministrationPage2_1908209063_441430093_1_Attrs()
		{
			// Apart from the level passed to UserLevelValidityAttribute, this array matches its
			// sibling page on key AdministrationX_1 attribute for attribute.
			return new DataObjectDecoratorAttributeBase[] { 
 new EDDMenuConstraintAttribute()
				, new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_RIGHT_VALUE)
				, new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_WRITE)
				, new ConstantEDDMenuValueListAttribute(typeof(Offline_AdministrationPage2_1908209063_441430093_1_MenuItemsList))
				, new ConstantLabelAttribute("DeviceModelResources", "AdministrationX_2", "07271ffc-32f4-beb5-c69d-afdac8cdbbbd", "Administration 2", "no description available")
				, new UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel)
			};
		}


		/// <summary>
		/// Advanced-setup sub-menu keyed AdvancedSetup. The AdvancedSetupPage, AdvancedSetupPage2,
		/// Linearization, CurrentOutputX, SafetySettings and Administration menus carry its first
		/// numeric segment as their second.
		/// </summary>
		public EDDMenuDataObject Offline_AdvancedSetup_1939043483_1852772994_1 = new EDDMenuDataObject(Offline_AdvancedSetup_1939043483_1852772994_1_Attrs);
		private static DataObjectDecoratorAttributeBase[] Offline_AdvancedSetup_1939043483_1852772994_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new EDDMenuConstraintAttribute()
				, new ConstantEDDMenuStyleAttribute(EnumMenuStyle.SUB_MENU)
				, new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_WRITE)
				, new ConstantEDDMenuValueListAttribute(typeof(Offline_AdvancedSetup_1939043483_1852772994_1_MenuItemsList))
				, new ConstantLabelAttribute("DeviceModelResources", "AdvancedSetup", "b2ebf9d3-d2c5-967a-7da2-8adac3554a56", "Advanced setup", "no description available")
				, new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
			};
		}


		/// <summary>
		/// One of only two menus whose value list is dynamic; the other is Download_Root. It
		/// replaces the constant list attribute with DynamicEDDMenuValueListAttribute and adds a
		/// DependencyAttribute. That attribute names a global-dependency type and two parameter
		/// paths written as literals, unlike the user-level path, which comes from a field.
		/// </summary>
		public EDDMenuDataObject Offline_Communication_1959013128_1852772994_1 = new EDDMenuDataObject(Offline_Communication_1959013128_1852772994_1_Attrs);
		private static DataObjectDecoratorAttributeBase[] Offline_Communication_1959013128_1852772994_1_Attrs()
		{
			// This dynamic list passes two bool arrays of three entries each, all false, while
			// Download_Root passes one array of two entries, both true. The two call sites use
			// different argument shapes, so copying one menu's arguments onto the other changes
			// which overload is used.
			return new DataObjectDecoratorAttributeBase[] { 
 new EDDMenuConstraintAttribute()
				, new ConstantEDDMenuStyleAttribute(EnumMenuStyle.SUB_MENU)
				, new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_WRITE)
				, new DynamicEDDMenuValueListAttribute(typeof(Offline_Communication_1959013128_1852772994_1_MenuItemsList), new bool[] { false, false, false }, new bool[] { false, false, false })
				, new DependencyAttribute(typeof(Offline_Communication_1959013128_1852772994_1_MenuItemsList_GlobalDep), new String[] { "Parameters.LCRS_HartSwitchFactory_1", "Parameters.LCRS_BluetoothSwitchFactory_1" })
				, new ConstantLabelAttribute("DeviceModelResources", "Communication", "c3ebeadd-d9d0-9a7b-96a8-8bdbcc594964", "Communication", "no description available")
				, new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
			};
		}


		/// <summary>
		/// Safety-settings sub-menu sharing key SafetySettingsX with the page
		/// Offline_SafetySettingsPage1_19337960_2119054417_1, whose second numeric segment is this
		/// field's first.
		/// </summary>
		public EDDMenuDataObject Offline_SafetySettings_2119054417_1939043483_1 = new EDDMenuDataObject(Offline_SafetySettings_2119054417_1939043483_1_Attrs);
		private static DataObjectDecoratorAttributeBase[] Offline_SafetySettings_2119054417_1939043483_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new EDDMenuConstraintAttribute()
				, new ConstantEDDMenuStyleAttribute(EnumMenuStyle.SUB_MENU)
				, new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_WRITE)
				, new ConstantEDDMenuValueListAttribute(typeof(Offline_SafetySettings_2119054417_1939043483_1_MenuItemsList))
				, new ConstantLabelAttribute("DeviceModelResources", "SafetySettingsX", "dfcfddcf-dd05-a37f-8da3-87d6d1a5c2a3", "Safety settings", "no description available")
				, new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
			};
		}


		/// <summary>
		/// Its name has no numeric segments. Its label key is AdditionalFunctions with the
		/// description "Additional functions for Compare", and it is styled SUB_MENU with
		/// READ_WRITE access like the other sub-menus.
		/// </summary>
		public EDDMenuDataObject Offline_Compare_MENU = new EDDMenuDataObject(Offline_Compare_MENU_Attrs);
		private static DataObjectDecoratorAttributeBase[] Offline_Compare_MENU_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new EDDMenuConstraintAttribute()
				, new ConstantEDDMenuStyleAttribute(EnumMenuStyle.SUB_MENU)
				, new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_WRITE)
				, new ConstantEDDMenuValueListAttribute(typeof(Offline_Compare_MENU_MenuItemsList))
				, new ConstantLabelAttribute("DeviceModelResources", "AdditionalFunctions", "4b6f5552-6691-4f69-653c-619b96862626", "Additional functions", "Additional functions for Compare")
				, new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
			};
		}


		/// <summary>
		/// Page under the compare menu. Its label reuses key and text Linearization, the same as
		/// Offline_LinearizationPage, with the description "Compare menu". Both menus show the same
		/// visible label unless their identifiers are resolved differently.
		/// </summary>
		public EDDMenuDataObject Offline_Additional_Function = new EDDMenuDataObject(Offline_Additional_Function_Attrs);
		private static DataObjectDecoratorAttributeBase[] Offline_Additional_Function_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new EDDMenuConstraintAttribute()
				, new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_RIGHT_VALUE)
				, new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_WRITE)
				, new ConstantEDDMenuValueListAttribute(typeof(Offline_Additional_Function_MenuItemsList))
				, new ConstantLabelAttribute("DeviceModelResources", "Linearization", "998fa089-7dbf-a183-9169-839f76709a52", "Linearization", "Compare menu")
				, new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
			};
		}


		/// <summary>
		/// From here to the download menus, every field is an EDDImageDataObject. Each carries
		/// NoConstraintsAttribute and a ConstantEDDImagePathAttribute naming the ImageResources set
		/// and a file name. None carries a label or a user-level rule. This one points at
		/// DeviceImage.gif, the same file as the AdvancedSetupPage image.
		/// </summary>
		public EDDImageDataObject Root_Image = new EDDImageDataObject(Root_Image_Attrs);
		private static DataObjectDecoratorAttributeBase[] Root_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new NoConstraintsAttribute()
				, new ConstantEDDImagePathAttribute("ImageResources", "DeviceImage.gif")
			};
		}


		/// <summary>
		/// Header.gif for the left identification area. The file name is a literal that must exist
		/// in ImageResources under exactly this spelling; nothing here checks it.
		/// </summary>
		public EDDImageDataObject AreaMenuImageLeft_1031338456_931197878_1_Image = new EDDImageDataObject(AreaMenuImageLeft_1031338456_931197878_1_Image_Attrs);
		private static DataObjectDecoratorAttributeBase[] AreaMenuImageLeft_1031338456_931197878_1_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new NoConstraintsAttribute()
				, new ConstantEDDImagePathAttribute("ImageResources", "Header.gif")
			};
		}


		/// <summary>
		/// Right identification-area picture pflogo.gif. Unlike the other image file names in this
		/// file, it is written all in lower case, so lookups that respect case need it kept exactly
		/// as given.
		/// </summary>
		public EDDImageDataObject AreaMenuImageRight_1472403945_931197878_1_Image = new EDDImageDataObject(AreaMenuImageRight_1472403945_931197878_1_Image_Attrs);
		private static DataObjectDecoratorAttributeBase[] AreaMenuImageRight_1472403945_931197878_1_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new NoConstraintsAttribute()
				, new ConstantEDDImagePathAttribute("ImageResources", "pflogo.gif")
			};
		}


		/// <summary>
		/// First of the Mapping image fields. The Map_EndX and Mapping_EndPointCtrl images point at
		/// PresentMapping.gif and MappingEndPoint.gif respectively.
		/// </summary>
		public EDDImageDataObject Mapping_17603004_1852772994_1_Map_EndX_Instance_1_Image = new EDDImageDataObject(Mapping_17603004_1852772994_1_Map_EndX_Instance_1_Image_Attrs);
		private static DataObjectDecoratorAttributeBase[] Mapping_17603004_1852772994_1_Map_EndX_Instance_1_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new NoConstraintsAttribute()
				, new ConstantEDDImagePathAttribute("ImageResources", "PresentMapping.gif")
			};
		}


		/// <summary>
		/// Mapping end-point control image. It is distinct from the Map_EndX image above, with its
		/// own file MappingEndPoint.gif.
		/// </summary>
		public EDDImageDataObject Mapping_17603004_1852772994_1_Mapping_EndPointCtrl_Instance_1_Image = new EDDImageDataObject(Mapping_17603004_1852772994_1_Mapping_EndPointCtrl_Instance_1_Image_Attrs);
		private static DataObjectDecoratorAttributeBase[] Mapping_17603004_1852772994_1_Mapping_EndPointCtrl_Instance_1_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new NoConstraintsAttribute()
				, new ConstantEDDImagePathAttribute("ImageResources", "MappingEndPoint.gif")
			};
		}


		/// <summary>
		/// The field name spells DistanceUnkown while the file name spells DistanceUnknown.gif.
		/// Keep each spelling as it stands: the field name is referenced as written elsewhere, and
		/// the file name must match the resource.
		/// </summary>
		public EDDImageDataObject Mapping_17603004_1852772994_1_DistanceSelectionControl_Instance_1_DistanceUnkown_Image = new EDDImageDataObject(Mapping_17603004_1852772994_1_DistanceSelectionControl_Instance_1_DistanceUnkown_Image_Attrs);
		private static DataObjectDecoratorAttributeBase[] Mapping_17603004_1852772994_1_DistanceSelectionControl_Instance_1_DistanceUnkown_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new NoConstraintsAttribute()
				, new ConstantEDDImagePathAttribute("ImageResources", "DistanceUnknown.gif")
			};
		}


		/// <summary>
		/// Distance-selection image for the DistOK choice, pointing at MapDistOk.gif. It is one of
		/// four images sharing the DistanceSelectionControl_Instance_1 segment.
		/// </summary>
		public EDDImageDataObject Mapping_17603004_1852772994_1_DistanceSelectionControl_Instance_1_DistOK_Image = new EDDImageDataObject(Mapping_17603004_1852772994_1_DistanceSelectionControl_Instance_1_DistOK_Image_Attrs);
		private static DataObjectDecoratorAttributeBase[] Mapping_17603004_1852772994_1_DistanceSelectionControl_Instance_1_DistOK_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new NoConstraintsAttribute()
				, new ConstantEDDImagePathAttribute("ImageResources", "MapDistOk.gif")
			};
		}


		/// <summary>
		/// Distance-selection image named FactoryMap, pointing at Factory.gif.
		/// </summary>
		public EDDImageDataObject Mapping_17603004_1852772994_1_DistanceSelectionControl_Instance_1_FactoryMap_Image = new EDDImageDataObject(Mapping_17603004_1852772994_1_DistanceSelectionControl_Instance_1_FactoryMap_Image_Attrs);
		private static DataObjectDecoratorAttributeBase[] Mapping_17603004_1852772994_1_DistanceSelectionControl_Instance_1_FactoryMap_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new NoConstraintsAttribute()
				, new ConstantEDDImagePathAttribute("ImageResources", "Factory.gif")
			};
		}


		/// <summary>
		/// Distance-selection image named ManualMapping, pointing at ManualMap.gif, the last of the
		/// four distance-selection images.
		/// </summary>
		public EDDImageDataObject Mapping_17603004_1852772994_1_DistanceSelectionControl_Instance_1_ManualMapping_Image = new EDDImageDataObject(Mapping_17603004_1852772994_1_DistanceSelectionControl_Instance_1_ManualMapping_Image_Attrs);
		private static DataObjectDecoratorAttributeBase[] Mapping_17603004_1852772994_1_DistanceSelectionControl_Instance_1_ManualMapping_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new NoConstraintsAttribute()
				, new ConstantEDDImagePathAttribute("ImageResources", "ManualMap.gif")
			};
		}


		/// <summary>
		/// Echo-lost delay image DelayEchoLost.gif, under the SafetySettingsPage1 prefix.
		/// </summary>
		public EDDImageDataObject SafetySettingsPage1_19337960_2119054417_1_EchoLostDelay_Instance_1_Image = new EDDImageDataObject(SafetySettingsPage1_19337960_2119054417_1_EchoLostDelay_Instance_1_Image_Attrs);
		private static DataObjectDecoratorAttributeBase[] SafetySettingsPage1_19337960_2119054417_1_EchoLostDelay_Instance_1_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new NoConstraintsAttribute()
				, new ConstantEDDImagePathAttribute("ImageResources", "DelayEchoLost.gif")
			};
		}


		/// <summary>
		/// The AdjAlarm choice maps to EchoLostB.gif while the Warning choice below maps to
		/// EchoLostA.gif. The letters do not follow the field order, so check the pairing before
		/// swapping either file.
		/// </summary>
		public EDDImageDataObject SafetySettingsPage1_19337960_2119054417_1_AdjustEventEchoLost_Instance_1_AdjAlarm_Image = new EDDImageDataObject(SafetySettingsPage1_19337960_2119054417_1_AdjustEventEchoLost_Instance_1_AdjAlarm_Image_Attrs);
		private static DataObjectDecoratorAttributeBase[] SafetySettingsPage1_19337960_2119054417_1_AdjustEventEchoLost_Instance_1_AdjAlarm_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new NoConstraintsAttribute()
				, new ConstantEDDImagePathAttribute("ImageResources", "EchoLostB.gif")
			};
		}


		/// <summary>
		/// Warning image for the echo-lost event, EchoLostA.gif. See the AdjAlarm field above for
		/// the paired file.
		/// </summary>
		public EDDImageDataObject SafetySettingsPage1_19337960_2119054417_1_AdjustEventEchoLost_Instance_1_Warning_Image = new EDDImageDataObject(SafetySettingsPage1_19337960_2119054417_1_AdjustEventEchoLost_Instance_1_Warning_Image_Attrs);
		private static DataObjectDecoratorAttributeBase[] SafetySettingsPage1_19337960_2119054417_1_AdjustEventEchoLost_Instance_1_Warning_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new NoConstraintsAttribute()
				, new ConstantEDDImagePathAttribute("ImageResources", "EchoLostA.gif")
			};
		}


		/// <summary>
		/// First of the fifteen AdvancedSetupPage2 images, pointing at EvaluationDistance.gif.
		/// </summary>
		public EDDImageDataObject AdvancedSetupPage2_45259456_1939043483_1_EvaluationDistance_Instance_1_Image = new EDDImageDataObject(AdvancedSetupPage2_45259456_1939043483_1_EvaluationDistance_Instance_1_Image_Attrs);
		private static DataObjectDecoratorAttributeBase[] AdvancedSetupPage2_45259456_1939043483_1_EvaluationDistance_Instance_1_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new NoConstraintsAttribute()
				, new ConstantEDDImagePathAttribute("ImageResources", "EvaluationDistance.gif")
			};
		}


		/// <summary>
		/// The field name says HighBlockDistance while the file is BlockingDistance.gif. The file
		/// name, not the field name, decides what is loaded.
		/// </summary>
		public EDDImageDataObject AdvancedSetupPage2_45259456_1939043483_1_HighBlockDistance_Instance_1_Image = new EDDImageDataObject(AdvancedSetupPage2_45259456_1939043483_1_HighBlockDistance_Instance_1_Image_Attrs);
		private static DataObjectDecoratorAttributeBase[] AdvancedSetupPage2_45259456_1939043483_1_HighBlockDistance_Instance_1_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new NoConstraintsAttribute()
				, new ConstantEDDImagePathAttribute("ImageResources", "BlockingDistance.gif")
			};
		}


		/// <summary>
		/// Level-correction offset image, LevelCorrection.gif.
		/// </summary>
		public EDDImageDataObject AdvancedSetupPage2_45259456_1939043483_1_LevCorrOffs_Instance_1_Image = new EDDImageDataObject(AdvancedSetupPage2_45259456_1939043483_1_LevCorrOffs_Instance_1_Image_Attrs);
		private static DataObjectDecoratorAttributeBase[] AdvancedSetupPage2_45259456_1939043483_1_LevCorrOffs_Instance_1_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new NoConstraintsAttribute()
				, new ConstantEDDImagePathAttribute("ImageResources", "LevelCorrection.gif")
			};
		}


		/// <summary>
		/// Four ChangingVelocity images follow. fastVelocity maps to VelocityC.gif, slowVelocity to
		/// VelocityA.gif, standardVelocity to VelocityB.gif and NoFilter to
		/// VelocityTestNoFilter.gif. The letters are not in field order.
		/// </summary>
		public EDDImageDataObject AdvancedSetupPage2_45259456_1939043483_1_ChangingVelocity_Instance_1_fastVelocity_Image = new EDDImageDataObject(AdvancedSetupPage2_45259456_1939043483_1_ChangingVelocity_Instance_1_fastVelocity_Image_Attrs);
		private static DataObjectDecoratorAttributeBase[] AdvancedSetupPage2_45259456_1939043483_1_ChangingVelocity_Instance_1_fastVelocity_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new NoConstraintsAttribute()
				, new ConstantEDDImagePathAttribute("ImageResources", "VelocityC.gif")
			};
		}


		/// <summary>
		/// NoFilter velocity image, the only velocity file without a trailing letter.
		/// </summary>
		public EDDImageDataObject AdvancedSetupPage2_45259456_1939043483_1_ChangingVelocity_Instance_1_NoFilter_Image = new EDDImageDataObject(AdvancedSetupPage2_45259456_1939043483_1_ChangingVelocity_Instance_1_NoFilter_Image_Attrs);
		private static DataObjectDecoratorAttributeBase[] AdvancedSetupPage2_45259456_1939043483_1_ChangingVelocity_Instance_1_NoFilter_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new NoConstraintsAttribute()
				, new ConstantEDDImagePathAttribute("ImageResources", "VelocityTestNoFilter.gif")
			};
		}


		/// <summary>
		/// slowVelocity uses VelocityA.gif. See the fastVelocity field for how the letters pair
		/// with speeds.
		/// </summary>
		public EDDImageDataObject AdvancedSetupPage2_45259456_1939043483_1_ChangingVelocity_Instance_1_slowVelocity_Image = new EDDImageDataObject(AdvancedSetupPage2_45259456_1939043483_1_ChangingVelocity_Instance_1_slowVelocity_Image_Attrs);
		private static DataObjectDecoratorAttributeBase[] AdvancedSetupPage2_45259456_1939043483_1_ChangingVelocity_Instance_1_slowVelocity_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new NoConstraintsAttribute()
				, new ConstantEDDImagePathAttribute("ImageResources", "VelocityA.gif")
			};
		}


		/// <summary>
		/// standardVelocity uses VelocityB.gif, completing the A/B/C set with the slow and fast
		/// images.
		/// </summary>
		public EDDImageDataObject AdvancedSetupPage2_45259456_1939043483_1_ChangingVelocity_Instance_1_standardVelocity_Image = new EDDImageDataObject(AdvancedSetupPage2_45259456_1939043483_1_ChangingVelocity_Instance_1_standardVelocity_Image_Attrs);
		private static DataObjectDecoratorAttributeBase[] AdvancedSetupPage2_45259456_1939043483_1_ChangingVelocity_Instance_1_standardVelocity_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new NoConstraintsAttribute()
				, new ConstantEDDImagePathAttribute("ImageResources", "VelocityB.gif")
			};
		}


		/// <summary>
		/// For EvaluationSensitivity, LHHigh maps to SensitivityFMR20xC.gif while LHLow and
		/// LHMedium map to SensitivityA.gif and SensitivityB.gif. The high setting's file name
		/// follows a different pattern from its two siblings.
		/// </summary>
		public EDDImageDataObject AdvancedSetupPage2_45259456_1939043483_1_EvaluationSensitivity_Instance_1_LHHigh_Image = new EDDImageDataObject(AdvancedSetupPage2_45259456_1939043483_1_EvaluationSensitivity_Instance_1_LHHigh_Image_Attrs);
		private static DataObjectDecoratorAttributeBase[] AdvancedSetupPage2_45259456_1939043483_1_EvaluationSensitivity_Instance_1_LHHigh_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new NoConstraintsAttribute()
				, new ConstantEDDImagePathAttribute("ImageResources", "SensitivityFMR20xC.gif")
			};
		}


		/// <summary>
		/// LHLow sensitivity image, SensitivityA.gif.
		/// </summary>
		public EDDImageDataObject AdvancedSetupPage2_45259456_1939043483_1_EvaluationSensitivity_Instance_1_LHLow_Image = new EDDImageDataObject(AdvancedSetupPage2_45259456_1939043483_1_EvaluationSensitivity_Instance_1_LHLow_Image_Attrs);
		private static DataObjectDecoratorAttributeBase[] AdvancedSetupPage2_45259456_1939043483_1_EvaluationSensitivity_Instance_1_LHLow_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new NoConstraintsAttribute()
				, new ConstantEDDImagePathAttribute("ImageResources", "SensitivityA.gif")
			};
		}


		/// <summary>
		/// LHMedium sensitivity image, SensitivityB.gif.
		/// </summary>
		public EDDImageDataObject AdvancedSetupPage2_45259456_1939043483_1_EvaluationSensitivity_Instance_1_LHMedium_Image = new EDDImageDataObject(AdvancedSetupPage2_45259456_1939043483_1_EvaluationSensitivity_Instance_1_LHMedium_Image_Attrs);
		private static DataObjectDecoratorAttributeBase[] AdvancedSetupPage2_45259456_1939043483_1_EvaluationSensitivity_Instance_1_LHMedium_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new NoConstraintsAttribute()
				, new ConstantEDDImagePathAttribute("ImageResources", "SensitivityB.gif")
			};
		}


		/// <summary>
		/// FirstEchoSensitivityCtrl keeps a consistent letter scheme, unlike EvaluationSensitivity:
		/// LHHigh, LHLow and LHMedium map to FirstEchoC, FirstEchoA and FirstEchoB.
		/// </summary>
		public EDDImageDataObject AdvancedSetupPage2_45259456_1939043483_1_FirstEchoSensitivityCtrl_Instance_1_LHHigh_Image = new EDDImageDataObject(AdvancedSetupPage2_45259456_1939043483_1_FirstEchoSensitivityCtrl_Instance_1_LHHigh_Image_Attrs);
		private static DataObjectDecoratorAttributeBase[] AdvancedSetupPage2_45259456_1939043483_1_FirstEchoSensitivityCtrl_Instance_1_LHHigh_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new NoConstraintsAttribute()
				, new ConstantEDDImagePathAttribute("ImageResources", "FirstEchoC.gif")
			};
		}


		/// <summary>
		/// LHLow first-echo image, FirstEchoA.gif.
		/// </summary>
		public EDDImageDataObject AdvancedSetupPage2_45259456_1939043483_1_FirstEchoSensitivityCtrl_Instance_1_LHLow_Image = new EDDImageDataObject(AdvancedSetupPage2_45259456_1939043483_1_FirstEchoSensitivityCtrl_Instance_1_LHLow_Image_Attrs);
		private static DataObjectDecoratorAttributeBase[] AdvancedSetupPage2_45259456_1939043483_1_FirstEchoSensitivityCtrl_Instance_1_LHLow_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new NoConstraintsAttribute()
				, new ConstantEDDImagePathAttribute("ImageResources", "FirstEchoA.gif")
			};
		}


		/// <summary>
		/// LHMedium first-echo image, FirstEchoB.gif.
		/// </summary>
		public EDDImageDataObject AdvancedSetupPage2_45259456_1939043483_1_FirstEchoSensitivityCtrl_Instance_1_LHMedium_Image = new EDDImageDataObject(AdvancedSetupPage2_45259456_1939043483_1_FirstEchoSensitivityCtrl_Instance_1_LHMedium_Image_Attrs);
		private static DataObjectDecoratorAttributeBase[] AdvancedSetupPage2_45259456_1939043483_1_FirstEchoSensitivityCtrl_Instance_1_LHMedium_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new NoConstraintsAttribute()
				, new ConstantEDDImagePathAttribute("ImageResources", "FirstEchoB.gif")
			};
		}


		/// <summary>
		/// OutputMode choice Level maps to LevelLinearized.gif. The file name differs from the
		/// Level.gif used by the FirstSetup PrimLevOut image.
		/// </summary>
		public EDDImageDataObject AdvancedSetupPage2_45259456_1939043483_1_OutputMode_Instance_1_Level_Image = new EDDImageDataObject(AdvancedSetupPage2_45259456_1939043483_1_OutputMode_Instance_1_Level_Image_Attrs);
		private static DataObjectDecoratorAttributeBase[] AdvancedSetupPage2_45259456_1939043483_1_OutputMode_Instance_1_Level_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new NoConstraintsAttribute()
				, new ConstantEDDImagePathAttribute("ImageResources", "LevelLinearized.gif")
			};
		}


		/// <summary>
		/// OutputMode choice Ullage maps to Ullage.gif, the last AdvancedSetupPage2 image.
		/// </summary>
		public EDDImageDataObject AdvancedSetupPage2_45259456_1939043483_1_OutputMode_Instance_1_Ullage_Image = new EDDImageDataObject(AdvancedSetupPage2_45259456_1939043483_1_OutputMode_Instance_1_Ullage_Image_Attrs);
		private static DataObjectDecoratorAttributeBase[] AdvancedSetupPage2_45259456_1939043483_1_OutputMode_Instance_1_Ullage_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new NoConstraintsAttribute()
				, new ConstantEDDImagePathAttribute("ImageResources", "Ullage.gif")
			};
		}


		/// <summary>
		/// First of the nine FirstSetup images, pointing at Distance.gif.
		/// </summary>
		public EDDImageDataObject FirstSetup_64297824_1852772994_1_Distance_Value_Instance_1_Image = new EDDImageDataObject(FirstSetup_64297824_1852772994_1_Distance_Value_Instance_1_Image_Attrs);
		private static DataObjectDecoratorAttributeBase[] FirstSetup_64297824_1852772994_1_Distance_Value_Instance_1_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new NoConstraintsAttribute()
				, new ConstantEDDImagePathAttribute("ImageResources", "Distance.gif")
			};
		}


		/// <summary>
		/// Points at DeviceTag.gif even though its name says DistanceUnit; the LongTag image below
		/// uses the same file. The separate Foot and Meter images both use DistanceUnit.gif.
		/// Replacing DeviceTag.gif in ImageResources changes both fields that name it.
		/// </summary>
		public EDDImageDataObject FirstSetup_64297824_1852772994_1_DistanceUnit_Instance_1_Image = new EDDImageDataObject(FirstSetup_64297824_1852772994_1_DistanceUnit_Instance_1_Image_Attrs);
		private static DataObjectDecoratorAttributeBase[] FirstSetup_64297824_1852772994_1_DistanceUnit_Instance_1_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new NoConstraintsAttribute()
				, new ConstantEDDImagePathAttribute("ImageResources", "DeviceTag.gif")
			};
		}


		/// <summary>
		/// Empty.gif for the FirstSetup Empty entry. Its pair, the Full image, follows.
		/// </summary>
		public EDDImageDataObject FirstSetup_64297824_1852772994_1_Empty_Instance_1_Image = new EDDImageDataObject(FirstSetup_64297824_1852772994_1_Empty_Instance_1_Image_Attrs);
		private static DataObjectDecoratorAttributeBase[] FirstSetup_64297824_1852772994_1_Empty_Instance_1_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new NoConstraintsAttribute()
				, new ConstantEDDImagePathAttribute("ImageResources", "Empty.gif")
			};
		}


		/// <summary>
		/// Full.gif for the FirstSetup Full entry.
		/// </summary>
		public EDDImageDataObject FirstSetup_64297824_1852772994_1_Full_Instance_1_Image = new EDDImageDataObject(FirstSetup_64297824_1852772994_1_Full_Instance_1_Image_Attrs);
		private static DataObjectDecoratorAttributeBase[] FirstSetup_64297824_1852772994_1_Full_Instance_1_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new NoConstraintsAttribute()
				, new ConstantEDDImagePathAttribute("ImageResources", "Full.gif")
			};
		}


		/// <summary>
		/// LongTag image that shares DeviceTag.gif with the DistanceUnit image field. Each field
		/// still owns a separate EDDImageDataObject, so editing one file-name literal leaves the
		/// other field unchanged.
		/// </summary>
		public EDDImageDataObject FirstSetup_64297824_1852772994_1_LongTag_Instance_1_Image = new EDDImageDataObject(FirstSetup_64297824_1852772994_1_LongTag_Instance_1_Image_Attrs);
		private static DataObjectDecoratorAttributeBase[] FirstSetup_64297824_1852772994_1_LongTag_Instance_1_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new NoConstraintsAttribute()
				, new ConstantEDDImagePathAttribute("ImageResources", "DeviceTag.gif")
			};
		}


		/// <summary>
		/// Primary level output image, Level.gif.
		/// </summary>
		public EDDImageDataObject FirstSetup_64297824_1852772994_1_PrimLevOut_Value_Instance_1_Image = new EDDImageDataObject(FirstSetup_64297824_1852772994_1_PrimLevOut_Value_Instance_1_Image_Attrs);
		private static DataObjectDecoratorAttributeBase[] FirstSetup_64297824_1852772994_1_PrimLevOut_Value_Instance_1_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new NoConstraintsAttribute()
				, new ConstantEDDImagePathAttribute("ImageResources", "Level.gif")
			};
		}


		/// <summary>
		/// Signal-quality image, SignalQuality.gif.
		/// </summary>
		public EDDImageDataObject FirstSetup_64297824_1852772994_1_SignalQuality_Instance_1_Image = new EDDImageDataObject(FirstSetup_64297824_1852772994_1_SignalQuality_Instance_1_Image_Attrs);
		private static DataObjectDecoratorAttributeBase[] FirstSetup_64297824_1852772994_1_SignalQuality_Instance_1_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new NoConstraintsAttribute()
				, new ConstantEDDImagePathAttribute("ImageResources", "SignalQuality.gif")
			};
		}


		/// <summary>
		/// The Foot and Meter unit choices both point at DistanceUnit.gif, so the picture is the
		/// same whichever unit is selected. Giving one its own picture needs a new file name in
		/// only that field.
		/// </summary>
		public EDDImageDataObject FirstSetup_64297824_1852772994_1_DistanceUnit_Instance_1_Foot_Image = new EDDImageDataObject(FirstSetup_64297824_1852772994_1_DistanceUnit_Instance_1_Foot_Image_Attrs);
		private static DataObjectDecoratorAttributeBase[] FirstSetup_64297824_1852772994_1_DistanceUnit_Instance_1_Foot_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new NoConstraintsAttribute()
				, new ConstantEDDImagePathAttribute("ImageResources", "DistanceUnit.gif")
			};
		}


		/// <summary>
		/// Meter unit image, same file as the Foot image above.
		/// </summary>
		public EDDImageDataObject FirstSetup_64297824_1852772994_1_DistanceUnit_Instance_1_Meter_Image = new EDDImageDataObject(FirstSetup_64297824_1852772994_1_DistanceUnit_Instance_1_Meter_Image_Attrs);
		private static DataObjectDecoratorAttributeBase[] FirstSetup_64297824_1852772994_1_DistanceUnit_Instance_1_Meter_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new NoConstraintsAttribute()
				, new ConstantEDDImagePathAttribute("ImageResources", "DistanceUnit.gif")
			};
		}


		/// <summary>
		/// Linearization page output image, Linearized.gif.
		/// </summary>
		public EDDImageDataObject LinearizationPage_563175377_1939043483_1_CstOut_Val_Instance_1_Image = new EDDImageDataObject(LinearizationPage_563175377_1939043483_1_CstOut_Val_Instance_1_Image_Attrs);
		private static DataObjectDecoratorAttributeBase[] LinearizationPage_563175377_1939043483_1_CstOut_Val_Instance_1_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new NoConstraintsAttribute()
				, new ConstantEDDImagePathAttribute("ImageResources", "Linearized.gif")
			};
		}


		/// <summary>
		/// CstLinType choice CustomTable maps to LinearizedTable.gif.
		/// </summary>
		public EDDImageDataObject LinearizationPage_563175377_1939043483_1_CstLinType_Instance_1_CustomTable_Image = new EDDImageDataObject(LinearizationPage_563175377_1939043483_1_CstLinType_Instance_1_CustomTable_Image_Attrs);
		private static DataObjectDecoratorAttributeBase[] LinearizationPage_563175377_1939043483_1_CstLinType_Instance_1_CustomTable_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new NoConstraintsAttribute()
				, new ConstantEDDImagePathAttribute("ImageResources", "LinearizedTable.gif")
			};
		}


		/// <summary>
		/// CstLinType choice None maps to LinearizedNone.gif.
		/// </summary>
		public EDDImageDataObject LinearizationPage_563175377_1939043483_1_CstLinType_Instance_1_None_Image = new EDDImageDataObject(LinearizationPage_563175377_1939043483_1_CstLinType_Instance_1_None_Image_Attrs);
		private static DataObjectDecoratorAttributeBase[] LinearizationPage_563175377_1939043483_1_CstLinType_Instance_1_None_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new NoConstraintsAttribute()
				, new ConstantEDDImagePathAttribute("ImageResources", "LinearizedNone.gif")
			};
		}


		/// <summary>
		/// Diagnostics page image, Diagnostic.gif. Its name matches the numeric segments of
		/// Offline_DiagnosticsPage.
		/// </summary>
		public EDDImageDataObject DiagnosticsPage_988653483_1010250155_1_Image = new EDDImageDataObject(DiagnosticsPage_988653483_1010250155_1_Image_Attrs);
		private static DataObjectDecoratorAttributeBase[] DiagnosticsPage_988653483_1010250155_1_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new NoConstraintsAttribute()
				, new ConstantEDDImagePathAttribute("ImageResources", "Diagnostic.gif")
			};
		}


		/// <summary>
		/// SimulationValue image SimulationB1.gif. The similarly named SimulatValue field below
		/// points at a different file, so the two names are not interchangeable.
		/// </summary>
		public EDDImageDataObject SimulationPage1_1011765726_894512733_1_SimulationValue_Instance_1_Image = new EDDImageDataObject(SimulationPage1_1011765726_894512733_1_SimulationValue_Instance_1_Image_Attrs);
		private static DataObjectDecoratorAttributeBase[] SimulationPage1_1011765726_894512733_1_SimulationValue_Instance_1_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new NoConstraintsAttribute()
				, new ConstantEDDImagePathAttribute("ImageResources", "SimulationB1.gif")
			};
		}


		/// <summary>
		/// SimulatValue image SimulationFMR20xC1.gif, distinct from the SimulationValue image
		/// despite the near-identical name.
		/// </summary>
		public EDDImageDataObject SimulationPage1_1011765726_894512733_1_SimulatValue_Instance_1_Image = new EDDImageDataObject(SimulationPage1_1011765726_894512733_1_SimulatValue_Instance_1_Image_Attrs);
		private static DataObjectDecoratorAttributeBase[] SimulationPage1_1011765726_894512733_1_SimulatValue_Instance_1_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new NoConstraintsAttribute()
				, new ConstantEDDImagePathAttribute("ImageResources", "SimulationFMR20xC1.gif")
			};
		}


		/// <summary>
		/// SimulationMode choice Off maps to SimulationAOFF.gif.
		/// </summary>
		public EDDImageDataObject SimulationPage1_1011765726_894512733_1_SimulationMode_Instance_1_Off_Image = new EDDImageDataObject(SimulationPage1_1011765726_894512733_1_SimulationMode_Instance_1_Off_Image_Attrs);
		private static DataObjectDecoratorAttributeBase[] SimulationPage1_1011765726_894512733_1_SimulationMode_Instance_1_Off_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new NoConstraintsAttribute()
				, new ConstantEDDImagePathAttribute("ImageResources", "SimulationAOFF.gif")
			};
		}


		/// <summary>
		/// SimulationMode choice SimulationCurrent maps to SimulationB.gif.
		/// </summary>
		public EDDImageDataObject SimulationPage1_1011765726_894512733_1_SimulationMode_Instance_1_SimulationCurrent_Image = new EDDImageDataObject(SimulationPage1_1011765726_894512733_1_SimulationMode_Instance_1_SimulationCurrent_Image_Attrs);
		private static DataObjectDecoratorAttributeBase[] SimulationPage1_1011765726_894512733_1_SimulationMode_Instance_1_SimulationCurrent_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new NoConstraintsAttribute()
				, new ConstantEDDImagePathAttribute("ImageResources", "SimulationB.gif")
			};
		}


		/// <summary>
		/// SimulationMode choice SimulationDistance maps to SimulationFMR20xC.gif.
		/// </summary>
		public EDDImageDataObject SimulationPage1_1011765726_894512733_1_SimulationMode_Instance_1_SimulationDistance_Image = new EDDImageDataObject(SimulationPage1_1011765726_894512733_1_SimulationMode_Instance_1_SimulationDistance_Image_Attrs);
		private static DataObjectDecoratorAttributeBase[] SimulationPage1_1011765726_894512733_1_SimulationMode_Instance_1_SimulationDistance_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new NoConstraintsAttribute()
				, new ConstantEDDImagePathAttribute("ImageResources", "SimulationFMR20xC.gif")
			};
		}


		/// <summary>
		/// Current-output page image, OutputCurrent.gif.
		/// </summary>
		public EDDImageDataObject CurrentOutput_1061183405_830124269_1_Image = new EDDImageDataObject(CurrentOutput_1061183405_830124269_1_Image_Attrs);
		private static DataObjectDecoratorAttributeBase[] CurrentOutput_1061183405_830124269_1_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new NoConstraintsAttribute()
				, new ConstantEDDImagePathAttribute("ImageResources", "OutputCurrent.gif")
			};
		}


		/// <summary>
		/// HART configuration image. OutputHART.gif is named by this field and the HARTInfoPage and
		/// HARTOutputPage1 image fields, so replacing that file changes all three.
		/// </summary>
		public EDDImageDataObject HARTConfigPage_1183323515_1959013128_1_Image = new EDDImageDataObject(HARTConfigPage_1183323515_1959013128_1_Image_Attrs);
		private static DataObjectDecoratorAttributeBase[] HARTConfigPage_1183323515_1959013128_1_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new NoConstraintsAttribute()
				, new ConstantEDDImagePathAttribute("ImageResources", "OutputHART.gif")
			};
		}


		/// <summary>
		/// Bluetooth settings image, OutputBluetooth.gif.
		/// </summary>
		public EDDImageDataObject BluetoothSettings_1346334394_664183269_1_Image = new EDDImageDataObject(BluetoothSettings_1346334394_664183269_1_Image_Attrs);
		private static DataObjectDecoratorAttributeBase[] BluetoothSettings_1346334394_664183269_1_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new NoConstraintsAttribute()
				, new ConstantEDDImagePathAttribute("ImageResources", "OutputBluetooth.gif")
			};
		}


		/// <summary>
		/// Shares DeviceImage.gif with Root_Image, so the AccessStatusTooling page and the root
		/// show the same file.
		/// </summary>
		public EDDImageDataObject AdvancedSetupPage_1531487891_1939043483_1_Image = new EDDImageDataObject(AdvancedSetupPage_1531487891_1939043483_1_Image_Attrs);
		private static DataObjectDecoratorAttributeBase[] AdvancedSetupPage_1531487891_1939043483_1_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new NoConstraintsAttribute()
				, new ConstantEDDImagePathAttribute("ImageResources", "DeviceImage.gif")
			};
		}


		/// <summary>
		/// HART info image, the second of three fields naming OutputHART.gif.
		/// </summary>
		public EDDImageDataObject HARTInfoPage_1657967317_1959013128_1_Image = new EDDImageDataObject(HARTInfoPage_1657967317_1959013128_1_Image_Attrs);
		private static DataObjectDecoratorAttributeBase[] HARTInfoPage_1657967317_1959013128_1_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new NoConstraintsAttribute()
				, new ConstantEDDImagePathAttribute("ImageResources", "OutputHART.gif")
			};
		}


		/// <summary>
		/// HART output image, the third field naming OutputHART.gif.
		/// </summary>
		public EDDImageDataObject HARTOutputPage1_1853822418_1959013128_1_Image = new EDDImageDataObject(HARTOutputPage1_1853822418_1959013128_1_Image_Attrs);
		private static DataObjectDecoratorAttributeBase[] HARTOutputPage1_1853822418_1959013128_1_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new NoConstraintsAttribute()
				, new ConstantEDDImagePathAttribute("ImageResources", "OutputHART.gif")
			};
		}


		/// <summary>
		/// Administration page 2 image, Administration.gif.
		/// </summary>
		public EDDImageDataObject AdministrationPage2_1908209063_441430093_1_Image = new EDDImageDataObject(AdministrationPage2_1908209063_441430093_1_Image_Attrs);
		private static DataObjectDecoratorAttributeBase[] AdministrationPage2_1908209063_441430093_1_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new NoConstraintsAttribute()
				, new ConstantEDDImagePathAttribute("ImageResources", "Administration.gif")
			};
		}


		/// <summary>
		/// Root of the download group. Like the menus after it, it uses NoConstraintsAttribute and
		/// WRITE access instead of READ_WRITE, and it carries no label or user-level rule. It is
		/// the second menu with a dynamic value list. Its dependency attribute names the parameter
		/// paths Parameters.UpDownloadDatasetParameter and Parameters.SerienNrParameter as
		/// literals.
		/// </summary>
		public EDDMenuDataObject Download_Root = new EDDMenuDataObject(Download_Root_Attrs);
		private static DataObjectDecoratorAttributeBase[] Download_Root_Attrs()
		{
			// The single bool array {true, true} is passed where the Communication menu passes two
			// three-entry arrays. Changing the number of arrays switches to a different
			// DynamicEDDMenuValueListAttribute constructor.
			return new DataObjectDecoratorAttributeBase[] { 
 new NoConstraintsAttribute()
				, new ConstantEDDMenuStyleAttribute(EnumMenuStyle.SUB_MENU)
				, new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.WRITE)
				, new DynamicEDDMenuValueListAttribute(typeof(Download_Root_MenuItemsList), new bool[] { true, true })
				, new DependencyAttribute(typeof(Download_Root_MenuItemsList_GlobalDep), new String[] { "Parameters.UpDownloadDatasetParameter", "Parameters.SerienNrParameter" })
			};
		}


		/// <summary>
		/// Restore sub-menu with a constant item list and WRITE access. It sits beside the
		/// NotSameDevice variant, which differs only in its item-list type.
		/// </summary>
		public EDDMenuDataObject Download_Dataset_Restore = new EDDMenuDataObject(Download_Dataset_Restore_Attrs);
		private static DataObjectDecoratorAttributeBase[] Download_Dataset_Restore_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new NoConstraintsAttribute()
				, new ConstantEDDMenuStyleAttribute(EnumMenuStyle.SUB_MENU)
				, new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.WRITE)
				, new ConstantEDDMenuValueListAttribute(typeof(Download_Dataset_Restore_MenuItemsList))
			};
		}


		/// <summary>
		/// Restore variant whose only difference from Download_Dataset_Restore is the item-list
		/// type passed by typeof.
		/// </summary>
		public EDDMenuDataObject Download_Dataset_Restore_NotSameDevice = new EDDMenuDataObject(Download_Dataset_Restore_NotSameDevice_Attrs);
		private static DataObjectDecoratorAttributeBase[] Download_Dataset_Restore_NotSameDevice_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new NoConstraintsAttribute()
				, new ConstantEDDMenuStyleAttribute(EnumMenuStyle.SUB_MENU)
				, new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.WRITE)
				, new ConstantEDDMenuValueListAttribute(typeof(Download_Dataset_Restore_NotSameDevice_MenuItemsList))
			};
		}


		/// <summary>
		/// Upload root menu, built like the others by passing the method group named after the
		/// field.
		/// </summary>
		public EDDMenuDataObject Upload_Root = new EDDMenuDataObject(Upload_Root_Attrs);


		/// <summary>
		/// Sensor sub-menu in the WRITE group. It and the four sub-menus after it each use the same
		/// four-attribute layout, differing only in item-list type.
		/// </summary>
		public EDDMenuDataObject LCRSensor_Menu_Instance_1 = new EDDMenuDataObject(LCRSensor_Menu_Instance_1_Attrs);
		private static DataObjectDecoratorAttributeBase[] LCRSensor_Menu_Instance_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new NoConstraintsAttribute()
				, new ConstantEDDMenuStyleAttribute(EnumMenuStyle.SUB_MENU)
				, new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.WRITE)
				, new ConstantEDDMenuValueListAttribute(typeof(LCRSensor_Menu_Instance_1_MenuItemsList))
			};
		}


		/// <summary>
		/// Current-output sub-menu in the WRITE group. Its item list is a different type from the
		/// offline current-output menus above.
		/// </summary>
		public EDDMenuDataObject CurrentOutput_Menu_Instance_1 = new EDDMenuDataObject(CurrentOutput_Menu_Instance_1_Attrs);
		private static DataObjectDecoratorAttributeBase[] CurrentOutput_Menu_Instance_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new NoConstraintsAttribute()
				, new ConstantEDDMenuStyleAttribute(EnumMenuStyle.SUB_MENU)
				, new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.WRITE)
				, new ConstantEDDMenuValueListAttribute(typeof(CurrentOutput_Menu_Instance_1_MenuItemsList))
			};
		}


		/// <summary>
		/// HART output sub-menu in the WRITE group, with a constant item list.
		/// </summary>
		public EDDMenuDataObject HARTOutput_Menu_Instance_1 = new EDDMenuDataObject(HARTOutput_Menu_Instance_1_Attrs);
		private static DataObjectDecoratorAttributeBase[] HARTOutput_Menu_Instance_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new NoConstraintsAttribute()
				, new ConstantEDDMenuStyleAttribute(EnumMenuStyle.SUB_MENU)
				, new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.WRITE)
				, new ConstantEDDMenuValueListAttribute(typeof(HARTOutput_Menu_Instance_1_MenuItemsList))
			};
		}


		/// <summary>
		/// Level sub-menu in the WRITE group, with a constant item list.
		/// </summary>
		public EDDMenuDataObject Level_Menu_Instance_1 = new EDDMenuDataObject(Level_Menu_Instance_1_Attrs);
		private static DataObjectDecoratorAttributeBase[] Level_Menu_Instance_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new NoConstraintsAttribute()
				, new ConstantEDDMenuStyleAttribute(EnumMenuStyle.SUB_MENU)
				, new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.WRITE)
				, new ConstantEDDMenuValueListAttribute(typeof(Level_Menu_Instance_1_MenuItemsList))
			};
		}


		/// <summary>
		/// Last WRITE sub-menu, Standard. A new sub-menu in this group would follow the same
		/// pattern: a public field plus a static factory returning NoConstraintsAttribute, SUB_MENU
		/// style, WRITE access and an item-list type.
		/// </summary>
		public EDDMenuDataObject Standard_Menu_Instance_1 = new EDDMenuDataObject(Standard_Menu_Instance_1_Attrs);
		private static DataObjectDecoratorAttributeBase[] Standard_Menu_Instance_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new NoConstraintsAttribute()
				, new ConstantEDDMenuStyleAttribute(EnumMenuStyle.SUB_MENU)
				, new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.WRITE)
				, new ConstantEDDMenuValueListAttribute(typeof(Standard_Menu_Instance_1_MenuItemsList))
			};
		}

	}
}
