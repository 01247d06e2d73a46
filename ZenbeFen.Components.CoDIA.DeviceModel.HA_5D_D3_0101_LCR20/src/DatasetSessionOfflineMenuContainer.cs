/*
 * Builds, for a HART offline session, one partial container class whose public fields are menu and
 * image data objects. Each field gets its settings from a private static factory that returns
 * decorator attributes. The factory is handed to the EDDMenuDataObject or EDDImageDataObject
 * constructor as a delegate, so an array is built only when that object invokes it. Menu factories
 * tie a menu to an items-list type via typeof and add style, access, label and, for most offline
 * pages, a user-level rule keyed on _String_Parameters_LocalUserLevel. Image factories pair the
 * "ImageResources" set with a GIF file name. Communication and Download_Root instead use dynamic
 * item lists with dependencies on named parameters.
 */
using CoDIA.Extension.Frameworks.DataObjects;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART;
using CoDIA.Extension.Frameworks.DataObjects.Constraints;
using CoDIA.Extension.Frameworks.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.DataTypes;
using CoDIA.Extension.EDDDataTypes;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_D3_0101_LCR20
{
	#region DataObjectsContainer: DatasetSessionOfflineMenuContainer

	public partial class DatasetSessionOfflineMenuContainer: HARTOfflineSessionBase
	{
		/// <summary>
		/// Parameter path passed to every UserLevelValidityAttribute in this class, so editing this
		/// one string re-targets the user-level rule of all gated menus at once. The dependency
		/// paths further down are written inline as literals and would not follow a change here.
		/// </summary>
		private static readonly string _String_Parameters_LocalUserLevel = "Parameters.LocalUserLevel";

		#region DataObject:  OfflineIdentificationAreaMenu

		/// <summary>
		/// Decorators for the identification-area menu: NoConstraintsAttribute instead of
		/// EDDMenuConstraintAttribute, and nothing but the fixed items-list type. It has no style,
		/// label, access or user-level entry, unlike the Offline_ pages further down.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] OfflineIdentificationAreaMenu_Attrs()
		{
			// Each call builds a new array holding new attribute instances, so no decorator object
			// is shared between calls or between container instances.
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDMenuValueListAttribute(typeof (OfflineIdentificationAreaMenuItemsList)),
			};
		}
		/// <summary>
		/// Instance field, so every container gets its own menu object. The method group is
		/// converted to a delegate here, not called, which is why the factories can be static while
		/// the fields are not.
		/// </summary>
		public EDDMenuDataObject OfflineIdentificationAreaMenu = new EDDMenuDataObject(OfflineIdentificationAreaMenu_Attrs);

		#endregion
		#region DataObject:  OfflineIdentificationAreaParameters

		/// <summary>
		/// Same shape as OfflineIdentificationAreaMenu plus a style given as a string rather than
		/// an EnumMenuStyle value. This string form appears only here and in the two image-area
		/// menus that follow.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] OfflineIdentificationAreaParameters_Attrs()
		{
			// Attribute order matches the other identification-area factories: constraint marker
			// first, then item list, then style.
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDMenuValueListAttribute(typeof (OfflineIdentificationAreaParameterItemsList)),
				new ConstantEDDMenuStyleAttribute("IDENTIFICATION_AREA_PARAMETERS"),
			};
		}
		/// <summary>
		/// Menu object for the identification-area parameters, built from the factory above when
		/// the container is constructed.
		/// </summary>
		public EDDMenuDataObject OfflineIdentificationAreaParameters = new EDDMenuDataObject(OfflineIdentificationAreaParameters_Attrs);

		#endregion
		#region DataObject:  IdentificationAreaMenuImageLeft

		/// <summary>
		/// Left image area of the identification header: its items come from
		/// IdentificationAreaMenuImageLeftItemsList, and its style string differs from the
		/// right-hand one only in LEFT versus RIGHT.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] IdentificationAreaMenuImageLeft_Attrs()
		{
			// Like every factory here, returns a literal array, so adding an item type or style
			// means editing this list and nothing else in the class.
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDMenuValueListAttribute(typeof (IdentificationAreaMenuImageLeftItemsList)),
				new ConstantEDDMenuStyleAttribute("IDENTIFICATION_AREA_LEFT_IMAGE"),
			};
		}
		/// <summary>
		/// Field for the left image area; its image object is
		/// AreaMenuImageLeft_1031338456_931197878_1_Image further down, which points at
		/// "Header.gif".
		/// </summary>
		public EDDMenuDataObject IdentificationAreaMenuImageLeft = new EDDMenuDataObject(IdentificationAreaMenuImageLeft_Attrs);

		#endregion
		#region DataObject:  IdentificationAreaMenuImageRight

		/// <summary>
		/// Right image area, the mirror of the left one, using
		/// IdentificationAreaMenuImageRightItemsList and the "IDENTIFICATION_AREA_RIGHT_IMAGE"
		/// style string.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] IdentificationAreaMenuImageRight_Attrs()
		{
			// Three decorators only, with no label, so any caption shown for this area has to come
			// from its items-list type.
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDMenuValueListAttribute(typeof (IdentificationAreaMenuImageRightItemsList)),
				new ConstantEDDMenuStyleAttribute("IDENTIFICATION_AREA_RIGHT_IMAGE"),
			};
		}
		/// <summary>
		/// Field for the right image area; AreaMenuImageRight_1472403945_931197878_1_Image with
		/// "pflogo.gif" is the matching image object declared below.
		/// </summary>
		public EDDMenuDataObject IdentificationAreaMenuImageRight = new EDDMenuDataObject(IdentificationAreaMenuImageRight_Attrs);

		#endregion
		#region DataObject:  RootPageWithDeviceImage

		/// <summary>
		/// Root page shown with the device picture. It uses EDDMenuConstraintAttribute,
		/// MENU_WITH_IMAGE and Write access. It carries no UserLevelValidityAttribute, so it is not
		/// tied to the local user level.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] RootPageWithDeviceImage_Attrs()
		{
			// The label reuses the resource key "LCR20_Offline" and default text "Offline menu" of
			// OfflineDeviceMenu. The two labels differ only in their third argument, so that
			// argument must stay distinct if either label is edited.
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_WITH_IMAGE),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Write),
				new ConstantEDDMenuValueListAttribute(typeof (Root_PageWithImage_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "LCR20_Offline", "3b0cee02-f93e-0910-fcee-0f4303de06ed", "LCR20", "Offline menu"),
			};
		}
		/// <summary>
		/// Field for the root page with image; Root_Image below supplies "DeviceImage.gif" in the
		/// "ImageResources" set.
		/// </summary>
		public EDDMenuDataObject RootPageWithDeviceImage = new EDDMenuDataObject(RootPageWithDeviceImage_Attrs);

		#endregion
		#region DataObject:  OfflineDeviceMenu

		/// <summary>
		/// Entry menu of the offline tree. It is the only menu in the class styled
		/// MENU_WITH_ACTIONS and the only one carrying ConstantEDDMenuEntryRootAttribute. Its
		/// children are listed by RootOfflineMenuItemsList.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] OfflineDeviceMenu_Attrs()
		{
			// Here the value list comes before the entry-root and access attributes, while the
			// other menus put access before the value list. The array is returned as written, in
			// that order.
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_WITH_ACTIONS),
				new ConstantEDDMenuValueListAttribute(typeof (RootOfflineMenuItemsList)),
				new ConstantEDDMenuEntryRootAttribute(),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Write),
				new ConstantLabelAttribute("DeviceModelResources", "LCR20_Offline", "4b0cee02-f93e-0910-fcee-0f4303db0af4", "LCR20", "Offline menu"),
			};
		}
		/// <summary>
		/// Field holding the offline entry menu; like RootPageWithDeviceImage it has no user-level
		/// gate.
		/// </summary>
		public EDDMenuDataObject OfflineDeviceMenu = new EDDMenuDataObject(OfflineDeviceMenu_Attrs);

		#endregion
		#region DataObject:  Offline_Mapping_17603004_1852772994_1

		/// <summary>
		/// Mapping page. It follows the pattern shared by most Offline_ pages: menu constraint,
		/// MENU_WITH_IMAGE, Write access, a fixed items list, a label from "DeviceModelResources"
		/// and a level-1 user-level rule.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_Mapping_17603004_1852772994_1_Attrs()
		{
			// The label's last argument "no description available" is passed through as a literal
			// string, as in most pages below.
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_WITH_IMAGE),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Write),
				new ConstantEDDMenuValueListAttribute(typeof (Offline_Mapping_17603004_1852772994_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "MappingX", "aba04039-3c63-3226-295f-3b8f958e7a43", "Mapping", "no description available"),
				new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
		}
		/// <summary>
		/// Field for the mapping page. Its pictures are the six Mapping_17603004_1852772994_1_*
		/// image objects further down, which share this numeric name prefix.
		/// </summary>
		public EDDMenuDataObject Offline_Mapping_17603004_1852772994_1 = new EDDMenuDataObject(Offline_Mapping_17603004_1852772994_1_Attrs);

		#endregion
		#region DataObject:  Offline_SafetySettingsPage1_19337960_2119054417_1

		/// <summary>
		/// First safety-settings page, an image-style page gated at level 1. Its label key
		/// "SafetySettingsX" and text "Safety settings" are shared with
		/// Offline_SafetySettings_2119054417_1939043483_1, which uses MENU_WITH_METHODS instead.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_SafetySettingsPage1_19337960_2119054417_1_Attrs()
		{
			// Same six-decorator pattern as the mapping page; only the items-list type and label
			// differ.
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_WITH_IMAGE),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Write),
				new ConstantEDDMenuValueListAttribute(typeof (Offline_SafetySettingsPage1_19337960_2119054417_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "SafetySettingsX", "1f1f180e-08e0-adbb-c08c-b6e4b4a0c4bc", "Safety settings", "no description available"),
				new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
		}
		/// <summary>
		/// Field for safety-settings page 1. The EchoLostDelay and AdjustEventEchoLost images below
		/// carry the same SafetySettingsPage1_19337960_2119054417_1 prefix.
		/// </summary>
		public EDDMenuDataObject Offline_SafetySettingsPage1_19337960_2119054417_1 = new EDDMenuDataObject(Offline_SafetySettingsPage1_19337960_2119054417_1_Attrs);

		#endregion
		#region DataObject:  Offline_AdvancedSetupPage2_45259456_1939043483_1

		/// <summary>
		/// Second advanced-setup page, labelled "Advanced settings" under key "AdvancedSettings".
		/// That key differs from the "AdvancedSetup" key used by
		/// Offline_AdvancedSetup_1939043483_1852772994_1.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_AdvancedSetupPage2_45259456_1939043483_1_Attrs()
		{
			// Image-style page gated at level 1; its items come from
			// Offline_AdvancedSetupPage2_45259456_1939043483_1_MenuItemsList.
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_WITH_IMAGE),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Write),
				new ConstantEDDMenuValueListAttribute(typeof (Offline_AdvancedSetupPage2_45259456_1939043483_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "AdvancedSettings", "19252a0d-28d3-c4bc-8bd3-73d1b1a8ab9f", "Advanced settings", "no description available"),
				new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
		}
		/// <summary>
		/// Field for advanced-setup page 2. Sixteen image objects further down share its
		/// AdvancedSetupPage2_45259456_1939043483_1 prefix.
		/// </summary>
		public EDDMenuDataObject Offline_AdvancedSetupPage2_45259456_1939043483_1 = new EDDMenuDataObject(Offline_AdvancedSetupPage2_45259456_1939043483_1_Attrs);

		#endregion
		#region DataObject:  Offline_FirstSetup_64297824_1852772994_1

		/// <summary>
		/// First-setup page, labelled "Basic setup" under key "BasicSetup". It is image-styled and
		/// gated at level 1 like its siblings.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_FirstSetup_64297824_1852772994_1_Attrs()
		{
			// Only the items-list type and the label tie this factory to the first-setup page; the
			// remaining four decorators match the mapping page exactly.
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_WITH_IMAGE),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Write),
				new ConstantEDDMenuValueListAttribute(typeof (Offline_FirstSetup_64297824_1852772994_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "BasicSetup", "e5d5929f-aed8-a01d-2f3b-2a6d695e878c", "Basic setup", "no description available"),
				new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
		}
		/// <summary>
		/// Field for the first-setup page. The FirstSetup_64297824_1852772994_1_* image objects
		/// below, from Distance_Value through the two DistanceUnit unit images, share its prefix.
		/// </summary>
		public EDDMenuDataObject Offline_FirstSetup_64297824_1852772994_1 = new EDDMenuDataObject(Offline_FirstSetup_64297824_1852772994_1_Attrs);

		#endregion
		#region DataObject:  Offline_DeviceInfoPage1_101861886_311333020_1

		/// <summary>
		/// First device-information page, image-styled. Its label key "DeviceInformationX" and text
		/// "Device information" also appear on Offline_DeviceInfo_311333020_1010250155_1, a
		/// MENU_WITH_METHODS menu.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_DeviceInfoPage1_101861886_311333020_1_Attrs()
		{
			// Gated at level 1 through the shared parameter path, like every image-style Offline_
			// page here.
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_WITH_IMAGE),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Write),
				new ConstantEDDMenuValueListAttribute(typeof (Offline_DeviceInfoPage1_101861886_311333020_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "DeviceInformationX", "4a162ddf-d3c5-bd60-989d-89cdbc91c6a3", "Device information", "no description available"),
				new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
		}
		/// <summary>
		/// Field for device-information page 1.
		/// </summary>
		public EDDMenuDataObject Offline_DeviceInfoPage1_101861886_311333020_1 = new EDDMenuDataObject(Offline_DeviceInfoPage1_101861886_311333020_1_Attrs);

		#endregion
		#region DataObject:  Offline_Record_ENPDeviceOrderCodeAPS_1400365691_101861886_1

		/// <summary>
		/// Extended order code record. It is the only menu in the class styled MENU_WITH_TABLE, and
		/// the only Offline_ menu with no UserLevelValidityAttribute, so no user-level gate is
		/// attached to it.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_Record_ENPDeviceOrderCodeAPS_1400365691_101861886_1_Attrs()
		{
			// The label's default text contains "@1" and its description is "Record"; both are
			// passed on verbatim.
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_WITH_TABLE),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Write),
				new ConstantEDDMenuValueListAttribute(typeof (Offline_Record_ENPDeviceOrderCodeAPS_1400365691_101861886_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "ExtendedOrderCodeX", "f8d5c9be-8ff3-96bc-988f-cdd79ec9c4d9", "Extended order code @1", "Record"),
			};
		}
		/// <summary>
		/// Field for the order-code record table; its rows come from
		/// Offline_Record_ENPDeviceOrderCodeAPS_1400365691_101861886_1_MenuItemsList.
		/// </summary>
		public EDDMenuDataObject Offline_Record_ENPDeviceOrderCodeAPS_1400365691_101861886_1 = new EDDMenuDataObject(Offline_Record_ENPDeviceOrderCodeAPS_1400365691_101861886_1_Attrs);

		#endregion
		#region DataObject:  Offline_DeviceInfo_311333020_1010250155_1

		/// <summary>
		/// Device-information menu styled MENU_WITH_METHODS. It shares label key and text with
		/// device-information page 1, but its third label argument is different.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_DeviceInfo_311333020_1010250155_1_Attrs()
		{
			// Gated at level 1 like the other method-style Offline_ menus.
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_WITH_METHODS),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Write),
				new ConstantEDDMenuValueListAttribute(typeof (Offline_DeviceInfo_311333020_1010250155_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "DeviceInformationX", "e4d5a47b-a4c7-9a8b-9698-90c6eab2dd80", "Device information", "no description available"),
				new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
		}
		/// <summary>
		/// Field for the method-style device-information menu.
		/// </summary>
		public EDDMenuDataObject Offline_DeviceInfo_311333020_1010250155_1 = new EDDMenuDataObject(Offline_DeviceInfo_311333020_1010250155_1_Attrs);

		#endregion
		#region DataObject:  Offline_Administration_441430093_1939043483_1

		/// <summary>
		/// Administration menu, method-styled and gated at level 1. Its label key "Administration"
		/// is distinct from the "AdministrationX_1" and "AdministrationX_2" keys of the two
		/// administration pages.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_Administration_441430093_1939043483_1_Attrs()
		{
			// The decorator order matches the other method-style menus: constraint, style, access,
			// value list, label, user level.
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_WITH_METHODS),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Write),
				new ConstantEDDMenuValueListAttribute(typeof (Offline_Administration_441430093_1939043483_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "Administration", "ccc8dbde-dcfe-938d-9fa8-78dbbccdcc49", "Administration", "no description available"),
				new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
		}
		/// <summary>
		/// Field for the administration menu.
		/// </summary>
		public EDDMenuDataObject Offline_Administration_441430093_1939043483_1 = new EDDMenuDataObject(Offline_Administration_441430093_1939043483_1_Attrs);

		#endregion
		#region DataObject:  Offline_LinearizationPage_563175377_1939043483_1

		/// <summary>
		/// Linearization page, image-styled. Offline_Additional_Function also uses label key
		/// "Linearization" and text "Linearization", with the description "Compare menu" instead of
		/// "no description available".
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_LinearizationPage_563175377_1939043483_1_Attrs()
		{
			// Gated at level 1; the CstOut_Val and CstLinType images below share this page's
			// LinearizationPage_563175377_1939043483_1 prefix.
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_WITH_IMAGE),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Write),
				new ConstantEDDMenuValueListAttribute(typeof (Offline_LinearizationPage_563175377_1939043483_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "Linearization", "23b4b0cf-a1fb-ceb6-bda1-85d3c3c4c9a7", "Linearization", "no description available"),
				new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
		}
		/// <summary>
		/// Field for the linearization page.
		/// </summary>
		public EDDMenuDataObject Offline_LinearizationPage_563175377_1939043483_1 = new EDDMenuDataObject(Offline_LinearizationPage_563175377_1939043483_1_Attrs);

		#endregion
		#region DataObject:  Offline_BluetoothConfiguration_664183269_1959013128_1

		/// <summary>
		/// Bluetooth configuration menu, method-styled. Its description "Configure Bluetooth" is
		/// one of the few labels here not set to "no description available".
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_BluetoothConfiguration_664183269_1959013128_1_Attrs()
		{
			// Label key "BluetoothConfiguration" and text "Bluetooth configuration" are reused by
			// the Bluetooth settings page, an image-style menu with a different third argument.
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_WITH_METHODS),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Write),
				new ConstantEDDMenuValueListAttribute(typeof (Offline_BluetoothConfiguration_664183269_1959013128_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "BluetoothConfiguration", "f824ef09-1030-0af3-362e-1a92636935b4", "Bluetooth configuration", "Configure Bluetooth"),
				new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
		}
		/// <summary>
		/// Field for the Bluetooth configuration menu.
		/// </summary>
		public EDDMenuDataObject Offline_BluetoothConfiguration_664183269_1959013128_1 = new EDDMenuDataObject(Offline_BluetoothConfiguration_664183269_1959013128_1_Attrs);

		#endregion
		#region DataObject:  Offline_CurrentOutputX_830124269_1939043483_1

		/// <summary>
		/// Current-output menu, method-styled, under label key "CurrentOutputXY". The image-style
		/// current-output page Offline_CurrentOutput_1061183405_830124269_1 shares that key and its
		/// text.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_CurrentOutputX_830124269_1939043483_1_Attrs()
		{
			// Gated at level 1 through _String_Parameters_LocalUserLevel.
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_WITH_METHODS),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Write),
				new ConstantEDDMenuValueListAttribute(typeof (Offline_CurrentOutputX_830124269_1939043483_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "CurrentOutputXY", "dfc6f8e8-cff5-9890-8bb0-94cecdd391a5", "Current output", "no description available"),
				new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
		}
		/// <summary>
		/// Field for the method-style current-output menu.
		/// </summary>
		public EDDMenuDataObject Offline_CurrentOutputX_830124269_1939043483_1 = new EDDMenuDataObject(Offline_CurrentOutputX_830124269_1939043483_1_Attrs);

		#endregion
		#region DataObject:  Offline_AdministrationPage_878029999_441430093_1

		/// <summary>
		/// First administration page, image-styled, labelled "Administration 1" under key
		/// "AdministrationX_1". It keeps the level-1 gate, while its sibling page 2 uses level 2.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_AdministrationPage_878029999_441430093_1_Attrs()
		{
			// Items come from Offline_AdministrationPage_878029999_441430093_1_MenuItemsList.
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_WITH_IMAGE),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Write),
				new ConstantEDDMenuValueListAttribute(typeof (Offline_AdministrationPage_878029999_441430093_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "AdministrationX_1", "0d2f0330-e5e5-c7b1-cbc5-8edbc3bfcdaf", "Administration 1", "no description available"),
				new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
		}
		/// <summary>
		/// Field for administration page 1. No image object in this class carries its numeric
		/// prefix, whereas page 2 has AdministrationPage2_1908209063_441430093_1_Image.
		/// </summary>
		public EDDMenuDataObject Offline_AdministrationPage_878029999_441430093_1 = new EDDMenuDataObject(Offline_AdministrationPage_878029999_441430093_1_Attrs);

		#endregion
		#region DataObject:  Offline_Simulation_894512733_1010250155_1

		/// <summary>
		/// Simulation menu, method-styled, label key "SimulationX". The image-style simulation page
		/// shares that key and text but not the third argument.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_Simulation_894512733_1010250155_1_Attrs()
		{
			// Gated at level 1 like the other Offline_ pages.
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_WITH_METHODS),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Write),
				new ConstantEDDMenuValueListAttribute(typeof (Offline_Simulation_894512733_1010250155_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "SimulationX", "efdea0a6-9fd0-9980-2d2e-2866777e8480", "Simulation", "no description available"),
				new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
		}
		/// <summary>
		/// Field for the method-style simulation menu.
		/// </summary>
		public EDDMenuDataObject Offline_Simulation_894512733_1010250155_1 = new EDDMenuDataObject(Offline_Simulation_894512733_1010250155_1_Attrs);

		#endregion
		#region DataObject:  Offline_DiagnosticsPage_988653483_1010250155_1

		/// <summary>
		/// Diagnostics page, image-styled, label key "DiagnosticsX". The method-style
		/// Offline_Diagnostics_1010250155_0_1 carries the same key and text with a different third
		/// argument.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_DiagnosticsPage_988653483_1010250155_1_Attrs()
		{
			// Its picture object is DiagnosticsPage_988653483_1010250155_1_Image, which points at
			// "Diagnostic.gif".
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_WITH_IMAGE),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Write),
				new ConstantEDDMenuValueListAttribute(typeof (Offline_DiagnosticsPage_988653483_1010250155_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "DiagnosticsX", "a4e5a2cc-cdfd-c684-a096-7ec8ceb25742", "Diagnostics", "no description available"),
				new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
		}
		/// <summary>
		/// Field for the image-style diagnostics page.
		/// </summary>
		public EDDMenuDataObject Offline_DiagnosticsPage_988653483_1010250155_1 = new EDDMenuDataObject(Offline_DiagnosticsPage_988653483_1010250155_1_Attrs);

		#endregion
		#region DataObject:  Offline_Diagnostics_1010250155_0_1

		/// <summary>
		/// Method-style diagnostics menu. Its name has 0 as the middle number, a form shared only
		/// with Offline_Setup_1852772994_0_1.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_Diagnostics_1010250155_0_1_Attrs()
		{
			// Gated at level 1; the items list type is named after the menu with a _MenuItemsList
			// suffix, as everywhere in the class.
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_WITH_METHODS),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Write),
				new ConstantEDDMenuValueListAttribute(typeof (Offline_Diagnostics_1010250155_0_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "DiagnosticsX", "c7866d32-6475-6245-645f-54a69a938980", "Diagnostics", "no description available"),
				new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
		}
		/// <summary>
		/// Field for the method-style diagnostics menu.
		/// </summary>
		public EDDMenuDataObject Offline_Diagnostics_1010250155_0_1 = new EDDMenuDataObject(Offline_Diagnostics_1010250155_0_1_Attrs);

		#endregion
		#region DataObject:  Offline_SimulationPage1_1011765726_894512733_1

		/// <summary>
		/// First simulation page, image-styled, gated at level 1. Its five SimulationPage1_* image
		/// objects below cover the SimulationValue, SimulatValue and SimulationMode entries.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_SimulationPage1_1011765726_894512733_1_Attrs()
		{
			// Decorator set identical in form to the mapping page; only the list type and label
			// change.
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_WITH_IMAGE),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Write),
				new ConstantEDDMenuValueListAttribute(typeof (Offline_SimulationPage1_1011765726_894512733_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "SimulationX", "d9b6d8d6-dfce-b99f-9fa0-96ba4a624e46", "Simulation", "no description available"),
				new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
		}
		/// <summary>
		/// Field for simulation page 1.
		/// </summary>
		public EDDMenuDataObject Offline_SimulationPage1_1011765726_894512733_1 = new EDDMenuDataObject(Offline_SimulationPage1_1011765726_894512733_1_Attrs);

		#endregion
		#region DataObject:  Offline_CurrentOutput_1061183405_830124269_1

		/// <summary>
		/// Image-style current-output page; its picture object
		/// CurrentOutput_1061183405_830124269_1_Image uses "OutputCurrent.gif".
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_CurrentOutput_1061183405_830124269_1_Attrs()
		{
			// Shares label key "CurrentOutputXY" with the method-style current-output menu.
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_WITH_IMAGE),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Write),
				new ConstantEDDMenuValueListAttribute(typeof (Offline_CurrentOutput_1061183405_830124269_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "CurrentOutputXY", "f5f5f5db-d2dd-7b88-aea4-99d0b3bd605c", "Current output", "no description available"),
				new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
		}
		/// <summary>
		/// Field for the image-style current-output page.
		/// </summary>
		public EDDMenuDataObject Offline_CurrentOutput_1061183405_830124269_1 = new EDDMenuDataObject(Offline_CurrentOutput_1061183405_830124269_1_Attrs);

		#endregion
		#region DataObject:  Offline_HARTConfigPage_1183323515_1959013128_1

		/// <summary>
		/// HART configuration page, image-styled. Its label description is "Tooling Page #79",
		/// passed as a literal string rather than the usual "no description available".
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_HARTConfigPage_1183323515_1959013128_1_Attrs()
		{
			// Gated at level 1; its picture object points at "OutputHART.gif", a file also used by
			// the HART info and HARTOutputPage1 image objects.
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_WITH_IMAGE),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Write),
				new ConstantEDDMenuValueListAttribute(typeof (Offline_HARTConfigPage_1183323515_1959013128_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "HARTConfiguration", "421ab0bb-bed3-998f-7084-69aecbb7beae", "HART configuration", "Tooling Page #79"),
				new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
		}
		/// <summary>
		/// Field for the HART configuration page.
		/// </summary>
		public EDDMenuDataObject Offline_HARTConfigPage_1183323515_1959013128_1 = new EDDMenuDataObject(Offline_HARTConfigPage_1183323515_1959013128_1_Attrs);

		#endregion
		#region DataObject:  Offline_BluetoothSettings_1346334394_664183269_1

		/// <summary>
		/// Bluetooth settings page, image-styled, reusing the "BluetoothConfiguration" label key
		/// with the plain "no description available" description.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_BluetoothSettings_1346334394_664183269_1_Attrs()
		{
			// Its picture object BluetoothSettings_1346334394_664183269_1_Image points at
			// "OutputBluetooth.gif".
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_WITH_IMAGE),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Write),
				new ConstantEDDMenuValueListAttribute(typeof (Offline_BluetoothSettings_1346334394_664183269_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "BluetoothConfiguration", "fe19572b-3c89-2f39-3daa-8dd59acdc7a4", "Bluetooth configuration", "no description available"),
				new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
		}
		/// <summary>
		/// Field for the Bluetooth settings page.
		/// </summary>
		public EDDMenuDataObject Offline_BluetoothSettings_1346334394_664183269_1 = new EDDMenuDataObject(Offline_BluetoothSettings_1346334394_664183269_1_Attrs);

		#endregion
		#region DataObject:  Offline_AdvancedSetupPage_1531487891_1939043483_1

		/// <summary>
		/// Image-style page named AdvancedSetupPage whose label key is "AccessStatusTooling" and
		/// whose text is "Access status tooling". The label, not the field name, determines the
		/// caption text passed in.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_AdvancedSetupPage_1531487891_1939043483_1_Attrs()
		{
			// Gated at level 1; its picture object reuses "DeviceImage.gif", the same file as
			// Root_Image.
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_WITH_IMAGE),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Write),
				new ConstantEDDMenuValueListAttribute(typeof (Offline_AdvancedSetupPage_1531487891_1939043483_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "AccessStatusTooling", "f92f263e-0064-2bab-caaa-6bdab4c0bf9d", "Access status tooling", "no description available"),
				new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
		}
		/// <summary>
		/// Field for the page labelled "Access status tooling".
		/// </summary>
		public EDDMenuDataObject Offline_AdvancedSetupPage_1531487891_1939043483_1 = new EDDMenuDataObject(Offline_AdvancedSetupPage_1531487891_1939043483_1_Attrs);

		#endregion
		#region DataObject:  Offline_HARTInfoPage_1657967317_1959013128_1

		/// <summary>
		/// HART info page, image-styled, with the literal description "Tooling Page #80" alongside
		/// key "HARTInfo".
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_HARTInfoPage_1657967317_1959013128_1_Attrs()
		{
			// Its picture object also points at "OutputHART.gif".
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_WITH_IMAGE),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Write),
				new ConstantEDDMenuValueListAttribute(typeof (Offline_HARTInfoPage_1657967317_1959013128_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "HARTInfo", "aeccc7aa-a4d0-9d21-0513-053f5755803c", "HART info", "Tooling Page #80"),
				new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
		}
		/// <summary>
		/// Field for the HART info page.
		/// </summary>
		public EDDMenuDataObject Offline_HARTInfoPage_1657967317_1959013128_1 = new EDDMenuDataObject(Offline_HARTInfoPage_1657967317_1959013128_1_Attrs);

		#endregion
		#region DataObject:  Offline_Setup_1852772994_0_1

		/// <summary>
		/// Setup menu, method-styled, label key "SetupX", gated at level 1.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_Setup_1852772994_0_1_Attrs()
		{
			// Items come from Offline_Setup_1852772994_0_1_MenuItemsList; no image object here
			// carries this menu's prefix.
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_WITH_METHODS),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Write),
				new ConstantEDDMenuValueListAttribute(typeof (Offline_Setup_1852772994_0_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "SetupX", "71878372-5d31-f8f2-f804-f23516e611f6", "Setup", "no description available"),
				new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
		}
		/// <summary>
		/// Field for the setup menu.
		/// </summary>
		public EDDMenuDataObject Offline_Setup_1852772994_0_1 = new EDDMenuDataObject(Offline_Setup_1852772994_0_1_Attrs);

		#endregion
		#region DataObject:  Offline_AdministrationPage2_1908209063_441430093_1

		/// <summary>
		/// Second administration page, image-styled, labelled "Administration 2".
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_AdministrationPage2_1908209063_441430093_1_Attrs()
		{
			// Its UserLevelValidityAttribute passes 2 instead of 1. It is the only gated menu in
			// the class with a level other than 1, while still reading the same parameter path.
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_WITH_IMAGE),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Write),
				new ConstantEDDMenuValueListAttribute(typeof (Offline_AdministrationPage2_1908209063_441430093_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "AdministrationX_2", "07271ffc-32f4-beb5-c69d-afdac8cdbbbd", "Administration 2", "no description available"),
				new UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel),
			};
		}
		/// <summary>
		/// Field for administration page 2. Its picture object uses "Administration.gif".
		/// </summary>
		public EDDMenuDataObject Offline_AdministrationPage2_1908209063_441430093_1 = new EDDMenuDataObject(Offline_AdministrationPage2_1908209063_441430093_1_Attrs);

		#endregion
		#region DataObject:  Offline_AdvancedSetup_1939043483_1852772994_1

		/// <summary>
		/// Advanced setup menu, method-styled, label key "AdvancedSetup", gated at level 1.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_AdvancedSetup_1939043483_1852772994_1_Attrs()
		{
			// The list type Offline_AdvancedSetup_1939043483_1852772994_1_MenuItemsList is named
			// after this menu, as every other list type is.
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_WITH_METHODS),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Write),
				new ConstantEDDMenuValueListAttribute(typeof (Offline_AdvancedSetup_1939043483_1852772994_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "AdvancedSetup", "b2ebf9d3-d2c5-967a-7da2-8adac3554a56", "Advanced setup", "no description available"),
				new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
		}
		/// <summary>
		/// Field for the method-style advanced setup menu.
		/// </summary>
		public EDDMenuDataObject Offline_AdvancedSetup_1939043483_1852772994_1 = new EDDMenuDataObject(Offline_AdvancedSetup_1939043483_1852772994_1_Attrs);

		#endregion
		#region DataObject:  Offline_Communication_1959013128_1852772994_1

		/// <summary>
		/// Communication menu, the only Offline_ menu whose items come from
		/// DynamicEDDMenuValueListAttribute instead of ConstantEDDMenuValueListAttribute.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_Communication_1959013128_1852772994_1_Attrs()
		{
			// It pairs the dynamic list with a DependencyAttribute that names a dependency type
			// and two parameter paths. The menu's item data is therefore tied to those parameters,
			// not fixed.
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_WITH_METHODS),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Write),
				new DynamicEDDMenuValueListAttribute(typeof (Offline_Communication_1959013128_1852772994_1_MenuItemsList), new bool[3], new bool[3]),
				new DependencyAttribute(typeof (Offline_Communication_1959013128_1852772994_1_MenuItemsList_GlobalDep), new []{"Parameters.LCRS_HartSwitchFactory_1","Parameters.LCRS_BluetoothSwitchFactory_1"} ),
				new ConstantLabelAttribute("DeviceModelResources", "Communication", "c3ebeadd-d9d0-9a7b-96a8-8bdbcc594964", "Communication", "no description available"),
				new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
		}
		/// <summary>
		/// Field for the communication menu, still gated at level 1 by its last decorator.
		/// </summary>
		public EDDMenuDataObject Offline_Communication_1959013128_1852772994_1 = new EDDMenuDataObject(Offline_Communication_1959013128_1852772994_1_Attrs);

		#endregion
		#region DataObject:  Offline_SafetySettings_2119054417_1939043483_1

		/// <summary>
		/// Method-style safety settings menu, sharing label key "SafetySettingsX" and text with
		/// safety-settings page 1.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_SafetySettings_2119054417_1939043483_1_Attrs()
		{
			// Gated at level 1 like its image-style sibling.
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_WITH_METHODS),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Write),
				new ConstantEDDMenuValueListAttribute(typeof (Offline_SafetySettings_2119054417_1939043483_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "SafetySettingsX", "dfcfddcf-dd05-a37f-8da3-87d6d1a5c2a3", "Safety settings", "no description available"),
				new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
		}
		/// <summary>
		/// Field for the method-style safety settings menu.
		/// </summary>
		public EDDMenuDataObject Offline_SafetySettings_2119054417_1939043483_1 = new EDDMenuDataObject(Offline_SafetySettings_2119054417_1939043483_1_Attrs);

		#endregion
		#region DataObject:  Offline_Compare_MENU

		/// <summary>
		/// Menu with no numeric suffix in its name, labelled "Additional functions" under key
		/// "AdditionalFunctions", with description "Additional functions for Compare".
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_Compare_MENU_Attrs()
		{
			// Method-styled and gated at level 1; items come from
			// Offline_Compare_MENU_MenuItemsList.
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_WITH_METHODS),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Write),
				new ConstantEDDMenuValueListAttribute(typeof (Offline_Compare_MENU_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "AdditionalFunctions", "4b6f5552-6691-4f69-653c-619b96862626", "Additional functions", "Additional functions for Compare"),
				new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
		}
		/// <summary>
		/// Field for the additional-functions menu.
		/// </summary>
		public EDDMenuDataObject Offline_Compare_MENU = new EDDMenuDataObject(Offline_Compare_MENU_Attrs);

		#endregion
		#region DataObject:  Offline_Additional_Function

		/// <summary>
		/// Image-style page named Offline_Additional_Function whose label is "Linearization" with
		/// description "Compare menu". It shares key and text with
		/// Offline_LinearizationPage_563175377_1939043483_1.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_Additional_Function_Attrs()
		{
			// Gated at level 1; its own list type is Offline_Additional_Function_MenuItemsList.
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_WITH_IMAGE),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Write),
				new ConstantEDDMenuValueListAttribute(typeof (Offline_Additional_Function_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "Linearization", "998fa089-7dbf-a183-9169-839f76709a52", "Linearization", "Compare menu"),
				new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
		}
		/// <summary>
		/// Field for the page labelled "Linearization" with the "Compare menu" description.
		/// </summary>
		public EDDMenuDataObject Offline_Additional_Function = new EDDMenuDataObject(Offline_Additional_Function_Attrs);

		#endregion
		#region DataObject:  Root_Image

		/// <summary>
		/// Image objects differ from menus only in their second decorator: a resource set name and
		/// a GIF file name, with NoConstraintsAttribute first.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Root_Image_Attrs()
		{
			// "DeviceImage.gif" is also the file of
			// AdvancedSetupPage_1531487891_1939043483_1_Image, so renaming it affects both image
			// objects.
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "DeviceImage.gif"),
			};
		}
		/// <summary>
		/// EDDImageDataObject takes the same delegate-to-factory form as the menu fields.
		/// </summary>
		public EDDImageDataObject Root_Image = new EDDImageDataObject(Root_Image_Attrs);

		#endregion
		#region DataObject:  AreaMenuImageLeft_1031338456_931197878_1_Image

		/// <summary>
		/// Header image for the left identification area, file "Header.gif".
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] AreaMenuImageLeft_1031338456_931197878_1_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "Header.gif"),
			};
		}
		/// <summary>
		/// Field for the left header image.
		/// </summary>
		public EDDImageDataObject AreaMenuImageLeft_1031338456_931197878_1_Image = new EDDImageDataObject(AreaMenuImageLeft_1031338456_931197878_1_Image_Attrs);

		#endregion
		#region DataObject:  AreaMenuImageRight_1472403945_931197878_1_Image

		/// <summary>
		/// Image for the right identification area, file "pflogo.gif".
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] AreaMenuImageRight_1472403945_931197878_1_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "pflogo.gif"),
			};
		}
		/// <summary>
		/// Field for the right header image.
		/// </summary>
		public EDDImageDataObject AreaMenuImageRight_1472403945_931197878_1_Image = new EDDImageDataObject(AreaMenuImageRight_1472403945_931197878_1_Image_Attrs);

		#endregion
		#region DataObject:  Mapping_17603004_1852772994_1_Map_EndX_Instance_1_Image

		/// <summary>
		/// Mapping page picture for the Map_EndX entry, file "PresentMapping.gif".
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Mapping_17603004_1852772994_1_Map_EndX_Instance_1_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "PresentMapping.gif"),
			};
		}
		/// <summary>
		/// Field for the Map_EndX picture.
		/// </summary>
		public EDDImageDataObject Mapping_17603004_1852772994_1_Map_EndX_Instance_1_Image = new EDDImageDataObject(Mapping_17603004_1852772994_1_Map_EndX_Instance_1_Image_Attrs);

		#endregion
		#region DataObject:  Mapping_17603004_1852772994_1_Mapping_EndPointCtrl_Instance_1_Image

		/// <summary>
		/// Mapping page picture for Mapping_EndPointCtrl, file "MappingEndPoint.gif".
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Mapping_17603004_1852772994_1_Mapping_EndPointCtrl_Instance_1_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "MappingEndPoint.gif"),
			};
		}
		/// <summary>
		/// Field for the end-point control picture.
		/// </summary>
		public EDDImageDataObject Mapping_17603004_1852772994_1_Mapping_EndPointCtrl_Instance_1_Image = new EDDImageDataObject(Mapping_17603004_1852772994_1_Mapping_EndPointCtrl_Instance_1_Image_Attrs);

		#endregion
		#region DataObject:  Mapping_17603004_1852772994_1_DistanceSelectionControl_Instance_1_DistanceUnkown_Image

		/// <summary>
		/// First of four DistanceSelectionControl pictures for the mapping page; this one uses
		/// "DistanceUnknown.gif".
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Mapping_17603004_1852772994_1_DistanceSelectionControl_Instance_1_DistanceUnkown_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "DistanceUnknown.gif"),
			};
		}
		/// <summary>
		/// The field name is used as written here and in any code that looks it up.
		/// </summary>
		public EDDImageDataObject Mapping_17603004_1852772994_1_DistanceSelectionControl_Instance_1_DistanceUnkown_Image = new EDDImageDataObject(Mapping_17603004_1852772994_1_DistanceSelectionControl_Instance_1_DistanceUnkown_Image_Attrs);

		#endregion
		#region DataObject:  Mapping_17603004_1852772994_1_DistanceSelectionControl_Instance_1_DistOK_Image

		/// <summary>
		/// DistanceSelectionControl picture for DistOK, file "MapDistOk.gif".
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Mapping_17603004_1852772994_1_DistanceSelectionControl_Instance_1_DistOK_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "MapDistOk.gif"),
			};
		}
		/// <summary>
		/// Field for the DistOK picture.
		/// </summary>
		public EDDImageDataObject Mapping_17603004_1852772994_1_DistanceSelectionControl_Instance_1_DistOK_Image = new EDDImageDataObject(Mapping_17603004_1852772994_1_DistanceSelectionControl_Instance_1_DistOK_Image_Attrs);

		#endregion
		#region DataObject:  Mapping_17603004_1852772994_1_DistanceSelectionControl_Instance_1_FactoryMap_Image

		/// <summary>
		/// DistanceSelectionControl picture for FactoryMap, file "Factory.gif".
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Mapping_17603004_1852772994_1_DistanceSelectionControl_Instance_1_FactoryMap_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "Factory.gif"),
			};
		}
		/// <summary>
		/// Field for the FactoryMap picture.
		/// </summary>
		public EDDImageDataObject Mapping_17603004_1852772994_1_DistanceSelectionControl_Instance_1_FactoryMap_Image = new EDDImageDataObject(Mapping_17603004_1852772994_1_DistanceSelectionControl_Instance_1_FactoryMap_Image_Attrs);

		#endregion
		#region DataObject:  Mapping_17603004_1852772994_1_DistanceSelectionControl_Instance_1_ManualMapping_Image

		/// <summary>
		/// DistanceSelectionControl picture for ManualMapping, file "ManualMap.gif".
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Mapping_17603004_1852772994_1_DistanceSelectionControl_Instance_1_ManualMapping_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "ManualMap.gif"),
			};
		}
		/// <summary>
		/// Field for the ManualMapping picture.
		/// </summary>
		public EDDImageDataObject Mapping_17603004_1852772994_1_DistanceSelectionControl_Instance_1_ManualMapping_Image = new EDDImageDataObject(Mapping_17603004_1852772994_1_DistanceSelectionControl_Instance_1_ManualMapping_Image_Attrs);

		#endregion
		#region DataObject:  SafetySettingsPage1_19337960_2119054417_1_EchoLostDelay_Instance_1_Image

		/// <summary>
		/// Safety-settings picture for EchoLostDelay, file "DelayEchoLost.gif".
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SafetySettingsPage1_19337960_2119054417_1_EchoLostDelay_Instance_1_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "DelayEchoLost.gif"),
			};
		}
		/// <summary>
		/// Field for the EchoLostDelay picture.
		/// </summary>
		public EDDImageDataObject SafetySettingsPage1_19337960_2119054417_1_EchoLostDelay_Instance_1_Image = new EDDImageDataObject(SafetySettingsPage1_19337960_2119054417_1_EchoLostDelay_Instance_1_Image_Attrs);

		#endregion
		#region DataObject:  SafetySettingsPage1_19337960_2119054417_1_AdjustEventEchoLost_Instance_1_AdjAlarm_Image

		/// <summary>
		/// AdjustEventEchoLost picture for AdjAlarm, file "EchoLostB.gif". Its Warning sibling
		/// below uses "EchoLostA.gif", so the two choices show different files.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SafetySettingsPage1_19337960_2119054417_1_AdjustEventEchoLost_Instance_1_AdjAlarm_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "EchoLostB.gif"),
			};
		}
		/// <summary>
		/// Field for the AdjAlarm picture.
		/// </summary>
		public EDDImageDataObject SafetySettingsPage1_19337960_2119054417_1_AdjustEventEchoLost_Instance_1_AdjAlarm_Image = new EDDImageDataObject(SafetySettingsPage1_19337960_2119054417_1_AdjustEventEchoLost_Instance_1_AdjAlarm_Image_Attrs);

		#endregion
		#region DataObject:  SafetySettingsPage1_19337960_2119054417_1_AdjustEventEchoLost_Instance_1_Warning_Image

		/// <summary>
		/// AdjustEventEchoLost picture for Warning, file "EchoLostA.gif".
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SafetySettingsPage1_19337960_2119054417_1_AdjustEventEchoLost_Instance_1_Warning_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "EchoLostA.gif"),
			};
		}
		/// <summary>
		/// Field for the Warning picture.
		/// </summary>
		public EDDImageDataObject SafetySettingsPage1_19337960_2119054417_1_AdjustEventEchoLost_Instance_1_Warning_Image = new EDDImageDataObject(SafetySettingsPage1_19337960_2119054417_1_AdjustEventEchoLost_Instance_1_Warning_Image_Attrs);

		#endregion
		#region DataObject:  AdvancedSetupPage2_45259456_1939043483_1_EvaluationDistance_Instance_1_Image

		/// <summary>
		/// Advanced-setup page 2 picture for EvaluationDistance, file "EvaluationDistance.gif".
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] AdvancedSetupPage2_45259456_1939043483_1_EvaluationDistance_Instance_1_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "EvaluationDistance.gif"),
			};
		}
		/// <summary>
		/// Field for the EvaluationDistance picture.
		/// </summary>
		public EDDImageDataObject AdvancedSetupPage2_45259456_1939043483_1_EvaluationDistance_Instance_1_Image = new EDDImageDataObject(AdvancedSetupPage2_45259456_1939043483_1_EvaluationDistance_Instance_1_Image_Attrs);

		#endregion
		#region DataObject:  AdvancedSetupPage2_45259456_1939043483_1_HighBlockDistance_Instance_1_Image

		/// <summary>
		/// Picture for HighBlockDistance, file "BlockingDistance.gif".
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] AdvancedSetupPage2_45259456_1939043483_1_HighBlockDistance_Instance_1_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "BlockingDistance.gif"),
			};
		}
		/// <summary>
		/// Field for the HighBlockDistance picture.
		/// </summary>
		public EDDImageDataObject AdvancedSetupPage2_45259456_1939043483_1_HighBlockDistance_Instance_1_Image = new EDDImageDataObject(AdvancedSetupPage2_45259456_1939043483_1_HighBlockDistance_Instance_1_Image_Attrs);

		#endregion
		#region DataObject:  AdvancedSetupPage2_45259456_1939043483_1_LevCorrOffs_Instance_1_Image

		/// <summary>
		/// Picture for LevCorrOffs, file "LevelCorrection.gif".
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] AdvancedSetupPage2_45259456_1939043483_1_LevCorrOffs_Instance_1_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "LevelCorrection.gif"),
			};
		}
		/// <summary>
		/// Field for the LevCorrOffs picture.
		/// </summary>
		public EDDImageDataObject AdvancedSetupPage2_45259456_1939043483_1_LevCorrOffs_Instance_1_Image = new EDDImageDataObject(AdvancedSetupPage2_45259456_1939043483_1_LevCorrOffs_Instance_1_Image_Attrs);

		#endregion
		#region DataObject:  AdvancedSetupPage2_45259456_1939043483_1_ChangingVelocity_Instance_1_fastVelocity_Image

		/// <summary>
		/// First of four ChangingVelocity pictures. fastVelocity uses "VelocityC.gif",
		/// standardVelocity "VelocityB.gif", slowVelocity "VelocityA.gif" and NoFilter
		/// "VelocityTestNoFilter.gif".
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] AdvancedSetupPage2_45259456_1939043483_1_ChangingVelocity_Instance_1_fastVelocity_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "VelocityC.gif"),
			};
		}
		/// <summary>
		/// Field for the fastVelocity picture.
		/// </summary>
		public EDDImageDataObject AdvancedSetupPage2_45259456_1939043483_1_ChangingVelocity_Instance_1_fastVelocity_Image = new EDDImageDataObject(AdvancedSetupPage2_45259456_1939043483_1_ChangingVelocity_Instance_1_fastVelocity_Image_Attrs);

		#endregion
		#region DataObject:  AdvancedSetupPage2_45259456_1939043483_1_ChangingVelocity_Instance_1_NoFilter_Image

		/// <summary>
		/// ChangingVelocity picture for NoFilter, the one choice whose file name does not follow
		/// the Velocity plus letter pattern.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] AdvancedSetupPage2_45259456_1939043483_1_ChangingVelocity_Instance_1_NoFilter_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "VelocityTestNoFilter.gif"),
			};
		}
		/// <summary>
		/// Field for the NoFilter picture.
		/// </summary>
		public EDDImageDataObject AdvancedSetupPage2_45259456_1939043483_1_ChangingVelocity_Instance_1_NoFilter_Image = new EDDImageDataObject(AdvancedSetupPage2_45259456_1939043483_1_ChangingVelocity_Instance_1_NoFilter_Image_Attrs);

		#endregion
		#region DataObject:  AdvancedSetupPage2_45259456_1939043483_1_ChangingVelocity_Instance_1_slowVelocity_Image

		/// <summary>
		/// ChangingVelocity picture for slowVelocity, file "VelocityA.gif".
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] AdvancedSetupPage2_45259456_1939043483_1_ChangingVelocity_Instance_1_slowVelocity_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "VelocityA.gif"),
			};
		}
		/// <summary>
		/// Field for the slowVelocity picture.
		/// </summary>
		public EDDImageDataObject AdvancedSetupPage2_45259456_1939043483_1_ChangingVelocity_Instance_1_slowVelocity_Image = new EDDImageDataObject(AdvancedSetupPage2_45259456_1939043483_1_ChangingVelocity_Instance_1_slowVelocity_Image_Attrs);

		#endregion
		#region DataObject:  AdvancedSetupPage2_45259456_1939043483_1_ChangingVelocity_Instance_1_standardVelocity_Image

		/// <summary>
		/// ChangingVelocity picture for standardVelocity, file "VelocityB.gif".
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] AdvancedSetupPage2_45259456_1939043483_1_ChangingVelocity_Instance_1_standardVelocity_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "VelocityB.gif"),
			};
		}
		/// <summary>
		/// Field for the standardVelocity picture.
		/// </summary>
		public EDDImageDataObject AdvancedSetupPage2_45259456_1939043483_1_ChangingVelocity_Instance_1_standardVelocity_Image = new EDDImageDataObject(AdvancedSetupPage2_45259456_1939043483_1_ChangingVelocity_Instance_1_standardVelocity_Image_Attrs);

		#endregion
		#region DataObject:  AdvancedSetupPage2_45259456_1939043483_1_EvaluationSensitivity_Instance_1_LHHigh_Image

		/// <summary>
		/// First EvaluationSensitivity picture. LHHigh uses "SensitivityFMR20xC.gif", while LHLow
		/// and LHMedium below use "SensitivityA.gif" and "SensitivityB.gif".
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] AdvancedSetupPage2_45259456_1939043483_1_EvaluationSensitivity_Instance_1_LHHigh_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "SensitivityFMR20xC.gif"),
			};
		}
		/// <summary>
		/// Field for the EvaluationSensitivity LHHigh picture.
		/// </summary>
		public EDDImageDataObject AdvancedSetupPage2_45259456_1939043483_1_EvaluationSensitivity_Instance_1_LHHigh_Image = new EDDImageDataObject(AdvancedSetupPage2_45259456_1939043483_1_EvaluationSensitivity_Instance_1_LHHigh_Image_Attrs);

		#endregion
		#region DataObject:  AdvancedSetupPage2_45259456_1939043483_1_EvaluationSensitivity_Instance_1_LHLow_Image

		/// <summary>
		/// EvaluationSensitivity picture for LHLow, file "SensitivityA.gif".
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] AdvancedSetupPage2_45259456_1939043483_1_EvaluationSensitivity_Instance_1_LHLow_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "SensitivityA.gif"),
			};
		}
		/// <summary>
		/// Field for the EvaluationSensitivity LHLow picture.
		/// </summary>
		public EDDImageDataObject AdvancedSetupPage2_45259456_1939043483_1_EvaluationSensitivity_Instance_1_LHLow_Image = new EDDImageDataObject(AdvancedSetupPage2_45259456_1939043483_1_EvaluationSensitivity_Instance_1_LHLow_Image_Attrs);

		#endregion
		#region DataObject:  AdvancedSetupPage2_45259456_1939043483_1_EvaluationSensitivity_Instance_1_LHMedium_Image

		/// <summary>
		/// EvaluationSensitivity picture for LHMedium, file "SensitivityB.gif".
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] AdvancedSetupPage2_45259456_1939043483_1_EvaluationSensitivity_Instance_1_LHMedium_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "SensitivityB.gif"),
			};
		}
		/// <summary>
		/// Field for the EvaluationSensitivity LHMedium picture.
		/// </summary>
		public EDDImageDataObject AdvancedSetupPage2_45259456_1939043483_1_EvaluationSensitivity_Instance_1_LHMedium_Image = new EDDImageDataObject(AdvancedSetupPage2_45259456_1939043483_1_EvaluationSensitivity_Instance_1_LHMedium_Image_Attrs);

		#endregion
		#region DataObject:  AdvancedSetupPage2_45259456_1939043483_1_FirstEchoSensitivityCtrl_Instance_1_LHHigh_Image

		/// <summary>
		/// FirstEchoSensitivityCtrl picture for LHHigh, file "FirstEchoC.gif"; LHLow and LHMedium
		/// below map to the A and B files the same way as the EvaluationSensitivity set.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] AdvancedSetupPage2_45259456_1939043483_1_FirstEchoSensitivityCtrl_Instance_1_LHHigh_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "FirstEchoC.gif"),
			};
		}
		/// <summary>
		/// Field for the FirstEchoSensitivityCtrl LHHigh picture.
		/// </summary>
		public EDDImageDataObject AdvancedSetupPage2_45259456_1939043483_1_FirstEchoSensitivityCtrl_Instance_1_LHHigh_Image = new EDDImageDataObject(AdvancedSetupPage2_45259456_1939043483_1_FirstEchoSensitivityCtrl_Instance_1_LHHigh_Image_Attrs);

		#endregion
		#region DataObject:  AdvancedSetupPage2_45259456_1939043483_1_FirstEchoSensitivityCtrl_Instance_1_LHLow_Image

		/// <summary>
		/// FirstEchoSensitivityCtrl picture for LHLow, file "FirstEchoA.gif".
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] AdvancedSetupPage2_45259456_1939043483_1_FirstEchoSensitivityCtrl_Instance_1_LHLow_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "FirstEchoA.gif"),
			};
		}
		/// <summary>
		/// Field for the FirstEchoSensitivityCtrl LHLow picture.
		/// </summary>
		public EDDImageDataObject AdvancedSetupPage2_45259456_1939043483_1_FirstEchoSensitivityCtrl_Instance_1_LHLow_Image = new EDDImageDataObject(AdvancedSetupPage2_45259456_1939043483_1_FirstEchoSensitivityCtrl_Instance_1_LHLow_Image_Attrs);

		#endregion
		#region DataObject:  AdvancedSetupPage2_45259456_1939043483_1_FirstEchoSensitivityCtrl_Instance_1_LHMedium_Image

		/// <summary>
		/// FirstEchoSensitivityCtrl picture for LHMedium, file "FirstEchoB.gif".
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] AdvancedSetupPage2_45259456_1939043483_1_FirstEchoSensitivityCtrl_Instance_1_LHMedium_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "FirstEchoB.gif"),
			};
		}
		/// <summary>
		/// Field for the FirstEchoSensitivityCtrl LHMedium picture.
		/// </summary>
		public EDDImageDataObject AdvancedSetupPage2_45259456_1939043483_1_FirstEchoSensitivityCtrl_Instance_1_LHMedium_Image = new EDDImageDataObject(AdvancedSetupPage2_45259456_1939043483_1_FirstEchoSensitivityCtrl_Instance_1_LHMedium_Image_Attrs);

		#endregion
		#region DataObject:  AdvancedSetupPage2_45259456_1939043483_1_OutputMode_Instance_1_Level_Image

		/// <summary>
		/// OutputMode picture for Level, file "LevelLinearized.gif".
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] AdvancedSetupPage2_45259456_1939043483_1_OutputMode_Instance_1_Level_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "LevelLinearized.gif"),
			};
		}
		/// <summary>
		/// Field for the OutputMode Level picture.
		/// </summary>
		public EDDImageDataObject AdvancedSetupPage2_45259456_1939043483_1_OutputMode_Instance_1_Level_Image = new EDDImageDataObject(AdvancedSetupPage2_45259456_1939043483_1_OutputMode_Instance_1_Level_Image_Attrs);

		#endregion
		#region DataObject:  AdvancedSetupPage2_45259456_1939043483_1_OutputMode_Instance_1_Ullage_Image

		/// <summary>
		/// OutputMode picture for Ullage, file "Ullage.gif".
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] AdvancedSetupPage2_45259456_1939043483_1_OutputMode_Instance_1_Ullage_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "Ullage.gif"),
			};
		}
		/// <summary>
		/// Field for the OutputMode Ullage picture.
		/// </summary>
		public EDDImageDataObject AdvancedSetupPage2_45259456_1939043483_1_OutputMode_Instance_1_Ullage_Image = new EDDImageDataObject(AdvancedSetupPage2_45259456_1939043483_1_OutputMode_Instance_1_Ullage_Image_Attrs);

		#endregion
		#region DataObject:  FirstSetup_64297824_1852772994_1_Distance_Value_Instance_1_Image

		/// <summary>
		/// First-setup picture for Distance_Value, file "Distance.gif".
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] FirstSetup_64297824_1852772994_1_Distance_Value_Instance_1_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "Distance.gif"),
			};
		}
		/// <summary>
		/// Field for the Distance_Value picture.
		/// </summary>
		public EDDImageDataObject FirstSetup_64297824_1852772994_1_Distance_Value_Instance_1_Image = new EDDImageDataObject(FirstSetup_64297824_1852772994_1_Distance_Value_Instance_1_Image_Attrs);

		#endregion
		#region DataObject:  FirstSetup_64297824_1852772994_1_DistanceUnit_Instance_1_Image

		/// <summary>
		/// First-setup picture for DistanceUnit, file "DeviceTag.gif". LongTag below points at the
		/// same file, while the Foot and Meter pictures for DistanceUnit use "DistanceUnit.gif".
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] FirstSetup_64297824_1852772994_1_DistanceUnit_Instance_1_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "DeviceTag.gif"),
			};
		}
		/// <summary>
		/// Field for the DistanceUnit picture.
		/// </summary>
		public EDDImageDataObject FirstSetup_64297824_1852772994_1_DistanceUnit_Instance_1_Image = new EDDImageDataObject(FirstSetup_64297824_1852772994_1_DistanceUnit_Instance_1_Image_Attrs);

		#endregion
		#region DataObject:  FirstSetup_64297824_1852772994_1_Empty_Instance_1_Image

		/// <summary>
		/// First-setup picture for Empty, file "Empty.gif".
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] FirstSetup_64297824_1852772994_1_Empty_Instance_1_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "Empty.gif"),
			};
		}
		/// <summary>
		/// Field for the Empty picture.
		/// </summary>
		public EDDImageDataObject FirstSetup_64297824_1852772994_1_Empty_Instance_1_Image = new EDDImageDataObject(FirstSetup_64297824_1852772994_1_Empty_Instance_1_Image_Attrs);

		#endregion
		#region DataObject:  FirstSetup_64297824_1852772994_1_Full_Instance_1_Image

		/// <summary>
		/// First-setup picture for Full, file "Full.gif".
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] FirstSetup_64297824_1852772994_1_Full_Instance_1_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "Full.gif"),
			};
		}
		/// <summary>
		/// Field for the Full picture.
		/// </summary>
		public EDDImageDataObject FirstSetup_64297824_1852772994_1_Full_Instance_1_Image = new EDDImageDataObject(FirstSetup_64297824_1852772994_1_Full_Instance_1_Image_Attrs);

		#endregion
		#region DataObject:  FirstSetup_64297824_1852772994_1_LongTag_Instance_1_Image

		/// <summary>
		/// First-setup picture for LongTag, sharing "DeviceTag.gif" with the DistanceUnit picture
		/// above.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] FirstSetup_64297824_1852772994_1_LongTag_Instance_1_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "DeviceTag.gif"),
			};
		}
		/// <summary>
		/// Field for the LongTag picture.
		/// </summary>
		public EDDImageDataObject FirstSetup_64297824_1852772994_1_LongTag_Instance_1_Image = new EDDImageDataObject(FirstSetup_64297824_1852772994_1_LongTag_Instance_1_Image_Attrs);

		#endregion
		#region DataObject:  FirstSetup_64297824_1852772994_1_PrimLevOut_Value_Instance_1_Image

		/// <summary>
		/// First-setup picture for PrimLevOut_Value, file "Level.gif".
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] FirstSetup_64297824_1852772994_1_PrimLevOut_Value_Instance_1_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "Level.gif"),
			};
		}
		/// <summary>
		/// Field for the PrimLevOut_Value picture.
		/// </summary>
		public EDDImageDataObject FirstSetup_64297824_1852772994_1_PrimLevOut_Value_Instance_1_Image = new EDDImageDataObject(FirstSetup_64297824_1852772994_1_PrimLevOut_Value_Instance_1_Image_Attrs);

		#endregion
		#region DataObject:  FirstSetup_64297824_1852772994_1_SignalQuality_Instance_1_Image

		/// <summary>
		/// First-setup picture for SignalQuality, file "SignalQuality.gif".
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] FirstSetup_64297824_1852772994_1_SignalQuality_Instance_1_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "SignalQuality.gif"),
			};
		}
		/// <summary>
		/// Field for the SignalQuality picture.
		/// </summary>
		public EDDImageDataObject FirstSetup_64297824_1852772994_1_SignalQuality_Instance_1_Image = new EDDImageDataObject(FirstSetup_64297824_1852772994_1_SignalQuality_Instance_1_Image_Attrs);

		#endregion
		#region DataObject:  FirstSetup_64297824_1852772994_1_DistanceUnit_Instance_1_Foot_Image

		/// <summary>
		/// DistanceUnit picture for Foot. It points at "DistanceUnit.gif", the same file as the
		/// Meter picture below, so both unit choices show one image.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] FirstSetup_64297824_1852772994_1_DistanceUnit_Instance_1_Foot_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "DistanceUnit.gif"),
			};
		}
		/// <summary>
		/// Field for the Foot unit picture.
		/// </summary>
		public EDDImageDataObject FirstSetup_64297824_1852772994_1_DistanceUnit_Instance_1_Foot_Image = new EDDImageDataObject(FirstSetup_64297824_1852772994_1_DistanceUnit_Instance_1_Foot_Image_Attrs);

		#endregion
		#region DataObject:  FirstSetup_64297824_1852772994_1_DistanceUnit_Instance_1_Meter_Image

		/// <summary>
		/// DistanceUnit picture for Meter, identical in content to the Foot factory apart from its
		/// name.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] FirstSetup_64297824_1852772994_1_DistanceUnit_Instance_1_Meter_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "DistanceUnit.gif"),
			};
		}
		/// <summary>
		/// Field for the Meter unit picture.
		/// </summary>
		public EDDImageDataObject FirstSetup_64297824_1852772994_1_DistanceUnit_Instance_1_Meter_Image = new EDDImageDataObject(FirstSetup_64297824_1852772994_1_DistanceUnit_Instance_1_Meter_Image_Attrs);

		#endregion
		#region DataObject:  LinearizationPage_563175377_1939043483_1_CstOut_Val_Instance_1_Image

		/// <summary>
		/// Linearization page picture for CstOut_Val, file "Linearized.gif".
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] LinearizationPage_563175377_1939043483_1_CstOut_Val_Instance_1_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "Linearized.gif"),
			};
		}
		/// <summary>
		/// Field for the CstOut_Val picture.
		/// </summary>
		public EDDImageDataObject LinearizationPage_563175377_1939043483_1_CstOut_Val_Instance_1_Image = new EDDImageDataObject(LinearizationPage_563175377_1939043483_1_CstOut_Val_Instance_1_Image_Attrs);

		#endregion
		#region DataObject:  LinearizationPage_563175377_1939043483_1_CstLinType_Instance_1_CustomTable_Image

		/// <summary>
		/// CstLinType picture for CustomTable, file "LinearizedTable.gif".
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] LinearizationPage_563175377_1939043483_1_CstLinType_Instance_1_CustomTable_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "LinearizedTable.gif"),
			};
		}
		/// <summary>
		/// Field for the CustomTable picture.
		/// </summary>
		public EDDImageDataObject LinearizationPage_563175377_1939043483_1_CstLinType_Instance_1_CustomTable_Image = new EDDImageDataObject(LinearizationPage_563175377_1939043483_1_CstLinType_Instance_1_CustomTable_Image_Attrs);

		#endregion
		#region DataObject:  LinearizationPage_563175377_1939043483_1_CstLinType_Instance_1_None_Image

		/// <summary>
		/// CstLinType picture for None, file "LinearizedNone.gif".
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] LinearizationPage_563175377_1939043483_1_CstLinType_Instance_1_None_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "LinearizedNone.gif"),
			};
		}
		/// <summary>
		/// Field for the None picture.
		/// </summary>
		public EDDImageDataObject LinearizationPage_563175377_1939043483_1_CstLinType_Instance_1_None_Image = new EDDImageDataObject(LinearizationPage_563175377_1939043483_1_CstLinType_Instance_1_None_Image_Attrs);

		#endregion
		#region DataObject:  DiagnosticsPage_988653483_1010250155_1_Image

		/// <summary>
		/// Diagnostics page picture, file "Diagnostic.gif".
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] DiagnosticsPage_988653483_1010250155_1_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "Diagnostic.gif"),
			};
		}
		/// <summary>
		/// Field for the diagnostics page picture.
		/// </summary>
		public EDDImageDataObject DiagnosticsPage_988653483_1010250155_1_Image = new EDDImageDataObject(DiagnosticsPage_988653483_1010250155_1_Image_Attrs);

		#endregion
		#region DataObject:  SimulationPage1_1011765726_894512733_1_SimulationValue_Instance_1_Image

		/// <summary>
		/// Simulation page 1 picture for SimulationValue, file "SimulationB1.gif".
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SimulationPage1_1011765726_894512733_1_SimulationValue_Instance_1_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "SimulationB1.gif"),
			};
		}
		/// <summary>
		/// Field for the SimulationValue picture.
		/// </summary>
		public EDDImageDataObject SimulationPage1_1011765726_894512733_1_SimulationValue_Instance_1_Image = new EDDImageDataObject(SimulationPage1_1011765726_894512733_1_SimulationValue_Instance_1_Image_Attrs);

		#endregion
		#region DataObject:  SimulationPage1_1011765726_894512733_1_SimulatValue_Instance_1_Image

		/// <summary>
		/// Simulation page 1 picture for SimulatValue, a separate entry from SimulationValue with
		/// its own file "SimulationFMR20xC1.gif".
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SimulationPage1_1011765726_894512733_1_SimulatValue_Instance_1_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "SimulationFMR20xC1.gif"),
			};
		}
		/// <summary>
		/// Field for the SimulatValue picture.
		/// </summary>
		public EDDImageDataObject SimulationPage1_1011765726_894512733_1_SimulatValue_Instance_1_Image = new EDDImageDataObject(SimulationPage1_1011765726_894512733_1_SimulatValue_Instance_1_Image_Attrs);

		#endregion
		#region DataObject:  SimulationPage1_1011765726_894512733_1_SimulationMode_Instance_1_Off_Image

		/// <summary>
		/// SimulationMode picture for Off, file "SimulationAOFF.gif".
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SimulationPage1_1011765726_894512733_1_SimulationMode_Instance_1_Off_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "SimulationAOFF.gif"),
			};
		}
		/// <summary>
		/// Field for the SimulationMode Off picture.
		/// </summary>
		public EDDImageDataObject SimulationPage1_1011765726_894512733_1_SimulationMode_Instance_1_Off_Image = new EDDImageDataObject(SimulationPage1_1011765726_894512733_1_SimulationMode_Instance_1_Off_Image_Attrs);

		#endregion
		#region DataObject:  SimulationPage1_1011765726_894512733_1_SimulationMode_Instance_1_SimulationCurrent_Image

		/// <summary>
		/// SimulationMode picture for SimulationCurrent, file "SimulationB.gif".
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SimulationPage1_1011765726_894512733_1_SimulationMode_Instance_1_SimulationCurrent_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "SimulationB.gif"),
			};
		}
		/// <summary>
		/// Field for the SimulationCurrent picture.
		/// </summary>
		public EDDImageDataObject SimulationPage1_1011765726_894512733_1_SimulationMode_Instance_1_SimulationCurrent_Image = new EDDImageDataObject(SimulationPage1_1011765726_894512733_1_SimulationMode_Instance_1_SimulationCurrent_Image_Attrs);

		#endregion
		#region DataObject:  SimulationPage1_1011765726_894512733_1_SimulationMode_Instance_1_SimulationDistance_Image

		/// <summary>
		/// SimulationMode picture for SimulationDistance, file "SimulationFMR20xC.gif".
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SimulationPage1_1011765726_894512733_1_SimulationMode_Instance_1_SimulationDistance_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "SimulationFMR20xC.gif"),
			};
		}
		/// <summary>
		/// Field for the SimulationDistance picture.
		/// </summary>
		public EDDImageDataObject SimulationPage1_1011765726_894512733_1_SimulationMode_Instance_1_SimulationDistance_Image = new EDDImageDataObject(SimulationPage1_1011765726_894512733_1_SimulationMode_Instance_1_SimulationDistance_Image_Attrs);

		#endregion
		#region DataObject:  CurrentOutput_1061183405_830124269_1_Image

		/// <summary>
		/// Current-output page picture, file "OutputCurrent.gif".
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] CurrentOutput_1061183405_830124269_1_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "OutputCurrent.gif"),
			};
		}
		/// <summary>
		/// Field for the current-output page picture.
		/// </summary>
		public EDDImageDataObject CurrentOutput_1061183405_830124269_1_Image = new EDDImageDataObject(CurrentOutput_1061183405_830124269_1_Image_Attrs);

		#endregion
		#region DataObject:  HARTConfigPage_1183323515_1959013128_1_Image

		/// <summary>
		/// HART configuration page picture, file "OutputHART.gif", one of three image objects using
		/// that file.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] HARTConfigPage_1183323515_1959013128_1_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "OutputHART.gif"),
			};
		}
		/// <summary>
		/// Field for the HART configuration picture.
		/// </summary>
		public EDDImageDataObject HARTConfigPage_1183323515_1959013128_1_Image = new EDDImageDataObject(HARTConfigPage_1183323515_1959013128_1_Image_Attrs);

		#endregion
		#region DataObject:  BluetoothSettings_1346334394_664183269_1_Image

		/// <summary>
		/// Bluetooth settings page picture, file "OutputBluetooth.gif".
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] BluetoothSettings_1346334394_664183269_1_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "OutputBluetooth.gif"),
			};
		}
		/// <summary>
		/// Field for the Bluetooth settings picture.
		/// </summary>
		public EDDImageDataObject BluetoothSettings_1346334394_664183269_1_Image = new EDDImageDataObject(BluetoothSettings_1346334394_664183269_1_Image_Attrs);

		#endregion
		#region DataObject:  AdvancedSetupPage_1531487891_1939043483_1_Image

		/// <summary>
		/// Picture for the page labelled "Access status tooling", reusing "DeviceImage.gif".
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] AdvancedSetupPage_1531487891_1939043483_1_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "DeviceImage.gif"),
			};
		}
		/// <summary>
		/// Field for that page's picture.
		/// </summary>
		public EDDImageDataObject AdvancedSetupPage_1531487891_1939043483_1_Image = new EDDImageDataObject(AdvancedSetupPage_1531487891_1939043483_1_Image_Attrs);

		#endregion
		#region DataObject:  HARTInfoPage_1657967317_1959013128_1_Image

		/// <summary>
		/// HART info page picture, also "OutputHART.gif".
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] HARTInfoPage_1657967317_1959013128_1_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "OutputHART.gif"),
			};
		}
		/// <summary>
		/// Field for the HART info picture.
		/// </summary>
		public EDDImageDataObject HARTInfoPage_1657967317_1959013128_1_Image = new EDDImageDataObject(HARTInfoPage_1657967317_1959013128_1_Image_Attrs);

		#endregion
		#region DataObject:  HARTOutputPage1_1853822418_1959013128_1_Image

		/// <summary>
		/// HARTOutputPage1 picture, the third object on "OutputHART.gif". No menu field in this
		/// class carries its numeric prefix.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] HARTOutputPage1_1853822418_1959013128_1_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "OutputHART.gif"),
			};
		}
		/// <summary>
		/// Field for the HARTOutputPage1 picture.
		/// </summary>
		public EDDImageDataObject HARTOutputPage1_1853822418_1959013128_1_Image = new EDDImageDataObject(HARTOutputPage1_1853822418_1959013128_1_Image_Attrs);

		#endregion
		#region DataObject:  AdministrationPage2_1908209063_441430093_1_Image

		/// <summary>
		/// Administration page 2 picture, file "Administration.gif".
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] AdministrationPage2_1908209063_441430093_1_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "Administration.gif"),
			};
		}
		/// <summary>
		/// Field for the administration page 2 picture.
		/// </summary>
		public EDDImageDataObject AdministrationPage2_1908209063_441430093_1_Image = new EDDImageDataObject(AdministrationPage2_1908209063_441430093_1_Image_Attrs);

		#endregion
		#region DataObject:  Download_Root

		/// <summary>
		/// Download root menu, built from the non-Offline_ pattern: NoConstraintsAttribute,
		/// MENU_WITH_METHODS and NoAccess, with no label and no user-level gate.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Download_Root_Attrs()
		{
			// Like Communication, it draws its items from a dynamic list tied to a
			// DependencyAttribute. Here it is one bool array, initialized to { true, true },
			// rather than two zero-filled arrays.
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_WITH_METHODS),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.NoAccess),
				new DynamicEDDMenuValueListAttribute(typeof (Download_Root_MenuItemsList), new bool[2]{ true, true }),
				new DependencyAttribute(typeof (Download_Root_MenuItemsList_GlobalDep), new []{"Parameters.UpDownloadDatasetParameter","Parameters.SerienNrParameter"} ),
			};
		}
		/// <summary>
		/// Field for the download root menu.
		/// </summary>
		public EDDMenuDataObject Download_Root = new EDDMenuDataObject(Download_Root_Attrs);

		#endregion
		#region DataObject:  Download_Dataset_Restore

		/// <summary>
		/// Dataset restore menu with a fixed items list, NoAccess and no label, matching the other
		/// download entries.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Download_Dataset_Restore_Attrs()
		{
			// NoConstraintsAttribute comes first, as in all non-Offline_ menus in this class.
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_WITH_METHODS),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.NoAccess),
				new ConstantEDDMenuValueListAttribute(typeof (Download_Dataset_Restore_MenuItemsList)),
			};
		}
		/// <summary>
		/// Field for the dataset restore menu.
		/// </summary>
		public EDDMenuDataObject Download_Dataset_Restore = new EDDMenuDataObject(Download_Dataset_Restore_Attrs);

		#endregion
		#region DataObject:  Download_Dataset_Restore_NotSameDevice

		/// <summary>
		/// Second restore menu, NotSameDevice, identical in decorators to Download_Dataset_Restore
		/// except for its items-list type.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Download_Dataset_Restore_NotSameDevice_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_WITH_METHODS),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.NoAccess),
				new ConstantEDDMenuValueListAttribute(typeof (Download_Dataset_Restore_NotSameDevice_MenuItemsList)),
			};
		}
		/// <summary>
		/// Field for the NotSameDevice restore menu.
		/// </summary>
		public EDDMenuDataObject Download_Dataset_Restore_NotSameDevice = new EDDMenuDataObject(Download_Dataset_Restore_NotSameDevice_Attrs);

		#endregion
		#region DataObject:  Upload_Root

		/// <summary>
		/// Field for the upload root menu. Like every other field, it passes a factory method
		/// group, Upload_Root_Attrs, as a delegate rather than an array.
		/// </summary>
		public EDDMenuDataObject Upload_Root = new EDDMenuDataObject(Upload_Root_Attrs);

		#endregion
		#region DataObject:  LCRSensor_Menu_Instance_1

		/// <summary>
		/// First of five Instance_1 menus sharing one decorator set: NoConstraintsAttribute,
		/// MENU_WITH_METHODS, NoAccess and a fixed items list, with no label or user-level gate.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] LCRSensor_Menu_Instance_1_Attrs()
		{
			// Only the items-list type, LCRSensor_Menu_Instance_1_MenuItemsList, distinguishes
			// this factory from the other Instance_1 factories.
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_WITH_METHODS),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.NoAccess),
				new ConstantEDDMenuValueListAttribute(typeof (LCRSensor_Menu_Instance_1_MenuItemsList)),
			};
		}
		/// <summary>
		/// Field for the LCRSensor instance menu.
		/// </summary>
		public EDDMenuDataObject LCRSensor_Menu_Instance_1 = new EDDMenuDataObject(LCRSensor_Menu_Instance_1_Attrs);

		#endregion
		#region DataObject:  CurrentOutput_Menu_Instance_1

		/// <summary>
		/// CurrentOutput instance menu with the shared Instance_1 decorator set.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] CurrentOutput_Menu_Instance_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_WITH_METHODS),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.NoAccess),
				new ConstantEDDMenuValueListAttribute(typeof (CurrentOutput_Menu_Instance_1_MenuItemsList)),
			};
		}
		/// <summary>
		/// Field for the CurrentOutput instance menu.
		/// </summary>
		public EDDMenuDataObject CurrentOutput_Menu_Instance_1 = new EDDMenuDataObject(CurrentOutput_Menu_Instance_1_Attrs);

		#endregion
		#region DataObject:  HARTOutput_Menu_Instance_1

		/// <summary>
		/// HARTOutput instance menu with the shared Instance_1 decorator set.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] HARTOutput_Menu_Instance_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_WITH_METHODS),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.NoAccess),
				new ConstantEDDMenuValueListAttribute(typeof (HARTOutput_Menu_Instance_1_MenuItemsList)),
			};
		}
		/// <summary>
		/// Field for the HARTOutput instance menu.
		/// </summary>
		public EDDMenuDataObject HARTOutput_Menu_Instance_1 = new EDDMenuDataObject(HARTOutput_Menu_Instance_1_Attrs);

		#endregion
		#region DataObject:  Level_Menu_Instance_1

		/// <summary>
		/// Level instance menu with the shared Instance_1 decorator set.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Level_Menu_Instance_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_WITH_METHODS),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.NoAccess),
				new ConstantEDDMenuValueListAttribute(typeof (Level_Menu_Instance_1_MenuItemsList)),
			};
		}
		/// <summary>
		/// Field for the Level instance menu.
		/// </summary>
		public EDDMenuDataObject Level_Menu_Instance_1 = new EDDMenuDataObject(Level_Menu_Instance_1_Attrs);

		#endregion
		#region DataObject:  Standard_Menu_Instance_1

		/// <summary>
		/// Standard instance menu, the last of the Instance_1 group, with the same NoAccess,
		/// method-style decorators.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Standard_Menu_Instance_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_WITH_METHODS),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.NoAccess),
				new ConstantEDDMenuValueListAttribute(typeof (Standard_Menu_Instance_1_MenuItemsList)),
			};
		}
		/// <summary>
		/// Field for the Standard instance menu.
		/// </summary>
		public EDDMenuDataObject Standard_Menu_Instance_1 = new EDDMenuDataObject(Standard_Menu_Instance_1_Attrs);

		#endregion
		#region Constructor

		/// <summary>
		/// The body adds no work. C# runs all the field initializers above, in textual order,
		/// before the base class constructor and this body, so every data object already exists
		/// when the body starts.
		/// </summary>
		public DatasetSessionOfflineMenuContainer()
		{
				
		}

		#endregion
	}

	#endregion
}
