/*
 * Builds the online menu tree of a HART device model, and the images in it, as data objects that
 * are described by attributes rather than by code. Each private static *_Attrs method returns a
 * new array of decorator attributes. These cover the constraint kind, menu style, access, the
 * item-list type given by typeof, the label, the image path, dependencies and user-level checks.
 * Each public field wraps one of these methods in a DataObjectBase.AttributesProvider delegate and
 * passes it to an EDDMenuDataObject or an EDDImageDataObject, so the method handed in is the only
 * link between a field and its attributes. Menus nest only through their item-list types, every
 * access attribute in the file is MENU_METHOD_READ_ONLY, and every Online_ menu except the
 * order-code record is gated on the shared _String_Parameters_LocalUserLevel path.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_D3_0101_LCR20
{
	using global::CoDIA.Extension.Frameworks.DataObjects.Framework;
	using global::CoDIA.Extension.Frameworks.DataObjects.Attributes;
	using global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
	using global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART;
	using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
	using global::CoDIA.Extension.EDDDataTypes;
	using global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
	using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints;
	
	public partial class DatasetMasterOnlineMenuContainer : HARTOnlineDeviceModelBase{
		#region Static instance creators
		/// <summary>
		/// Image object for the OK state. Unlike the failure, maintenance, check and
		/// out-of-specification images, it uses ConstantEDDImagePathAttribute and declares no
		/// DependencyAttribute, so nothing here ties it to the event-category parameter. Each call
		/// allocates a new array and new attribute objects, so two calls never return shared
		/// instances. The same holds for every *_Attrs method in this file, because each one builds
		/// its array inline with new.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] FMCS_Ok_DiagnosticImage_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "ok.gif"),
			};
			return dummyList;
		}
		/// <summary>
		/// This is the parameter path passed to every UserLevelValidityAttribute below, so renaming
		/// that parameter needs only one edit. Because it is a static readonly initialiser, it is
		/// set before any static method reads it, and its position between the methods does not
		/// affect initialisation order.
		/// </summary>
		private static readonly string _String_Parameters_LocalUserLevel = "Parameters.LocalUserLevel";
		/// <summary>
		/// Uses a dynamic image path together with a DependencyAttribute on
		/// $.Parameters.LCRS_CurrentEventCategory_1 that names
		/// FMCS_Failure_DiagnosticImage_DiagnosisDep as its dependency type. The maintenance, check
		/// and out-of-specification images repeat this three-attribute shape with the same
		/// parameter path and their own dependency types, so all four follow one event-category
		/// parameter.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] FMCS_Failure_DiagnosticImage_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new NoConstraintsAttribute(),
				new DynamicEDDImagePathAttribute("ImageResources", "FMCS_failure.gif"),
				new DependencyAttribute(typeof(FMCS_Failure_DiagnosticImage_DiagnosisDep), "$.Parameters.LCRS_CurrentEventCategory_1"),
			};
			return dummyList;
		}
		/// <summary>
		/// Maintenance image, the same shape as the failure image: only the GIF and the dependency
		/// type FMCS_Maintenance_DiagnosticImage_DiagnosisDep differ. The event-category path is
		/// repeated as a separate literal in each of the four images rather than held in a shared
		/// constant like the user-level path, so changing it means editing each copy.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] FMCS_Maintenance_DiagnosticImage_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new NoConstraintsAttribute(),
				new DynamicEDDImagePathAttribute("ImageResources", "FMCS_maintenance.gif"),
				new DependencyAttribute(typeof(FMCS_Maintenance_DiagnosticImage_DiagnosisDep), "$.Parameters.LCRS_CurrentEventCategory_1"),
			};
			return dummyList;
		}
		/// <summary>
		/// Third image in the event-category group. Like the others it pairs a dynamic path with a
		/// DependencyAttribute, here naming FMCS_Check_DiagnosticImage_DiagnosisDep and the same
		/// $.Parameters.LCRS_CurrentEventCategory_1 path.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] FMCS_Check_DiagnosticImage_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new NoConstraintsAttribute(),
				new DynamicEDDImagePathAttribute("ImageResources", "FMCS_check.gif"),
				new DependencyAttribute(typeof(FMCS_Check_DiagnosticImage_DiagnosisDep), "$.Parameters.LCRS_CurrentEventCategory_1"),
			};
			return dummyList;
		}
		/// <summary>
		/// Fourth and last image in the event-category group, with its own dependency type. Its
		/// file name carries a _gray suffix, which the other three status images do not.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] FMCS_Out_Of_Specification_DiagnosticImage_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new NoConstraintsAttribute(),
				new DynamicEDDImagePathAttribute("ImageResources", "FMCS_outofspec_gray.gif"),
				new DependencyAttribute(typeof(FMCS_Out_Of_Specification_DiagnosticImage_DiagnosisDep), "$.Parameters.LCRS_CurrentEventCategory_1"),
			};
			return dummyList;
		}
		/// <summary>
		/// Uses the dynamic image-path attribute like the four event-category images, but declares
		/// no DependencyAttribute of its own. It is the only status image here that points at a
		/// .png file instead of a .gif.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] FMCS_NoEffect_DiagnosticImage_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new NoConstraintsAttribute(),
				new DynamicEDDImagePathAttribute("ImageResources", "FMCS_noeffect.png"),
			};
			return dummyList;
		}
		/// <summary>
		/// The only object in this file that carries NotPrintableAttribute. Its path is constant,
		/// so the header image does not change with any parameter.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] NE107_header_DiagnosticImage_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new NoConstraintsAttribute(),
				new NotPrintableAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "statussignal.gif"),
			};
			return dummyList;
		}
		/// <summary>
		/// Read-only PAGE-style menu whose entries come from the
		/// Root_DiagnosticPageContent_Failure_MenuItemsList type passed by typeof, so that type,
		/// not this method, decides what the page shows. The label takes the key Failure from
		/// DeviceModelResources and the inline text Failure (F). The maintenance, check,
		/// out-of-specification, no-effect and OK pages below keep the same five attributes in the
		/// same order and differ only in item-list type and label.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Root_DiagnosticPageContent_Failure_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_STYLE_PAGE),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.MENU_METHOD_READ_ONLY),
				new ConstantEDDMenuValueListAttribute(typeof(Root_DiagnosticPageContent_Failure_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "Failure", "85755c45-6d94-7868-4e56-50946b7c8829", "Failure (F)", "Failure"),
			};
			return dummyList;
		}
		/// <summary>
		/// Same layout as the failure page, using the MaintenanceRequired key and the text
		/// Maintenance required (M). Its last label argument still reads Failure, as it does in
		/// every diagnostic content method here.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Root_DiagnosticPageContent_Maintenance_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_STYLE_PAGE),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.MENU_METHOD_READ_ONLY),
				new ConstantEDDMenuValueListAttribute(typeof(Root_DiagnosticPageContent_Maintenance_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "MaintenanceRequired", "e7d8ccc5-edfb-ea9e-d7cf-ebeab9c8c691", "Maintenance required (M)", "Failure"),
			};
			return dummyList;
		}
		/// <summary>
		/// Pairs the FunctionCheck resource key and the text Function check (C) with the check
		/// item-list type. Style, access and constraint attributes match the failure page exactly.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Root_DiagnosticPageContent_Check_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_STYLE_PAGE),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.MENU_METHOD_READ_ONLY),
				new ConstantEDDMenuValueListAttribute(typeof(Root_DiagnosticPageContent_Check_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "FunctionCheck", "eabfb263-6d83-4f6b-5562-788f72806b8b", "Function check (C)", "Failure"),
			};
			return dummyList;
		}
		/// <summary>
		/// Out-of-specification page, using the EventOutOfSpecification key and the text Out of
		/// specification (S), with its own item-list type and otherwise the same attributes as the
		/// other diagnostic pages.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Root_DiagnosticPageContent_OutOfSpec_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_STYLE_PAGE),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.MENU_METHOD_READ_ONLY),
				new ConstantEDDMenuValueListAttribute(typeof(Root_DiagnosticPageContent_OutOfSpec_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "EventOutOfSpecification", "36343141-4c3d-2608-4e28-3976dbceeae9", "Out of specification (S)", "Failure"),
			};
			return dummyList;
		}
		/// <summary>
		/// Same read-only page layout as the other diagnostic content pages, fed by
		/// Root_DiagnosticPageContent_NoEffect_MenuItemsList. What the page contains depends
		/// entirely on that list type.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Root_DiagnosticPageContent_NoEffect_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_STYLE_PAGE),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.MENU_METHOD_READ_ONLY),
				new ConstantEDDMenuValueListAttribute(typeof(Root_DiagnosticPageContent_NoEffect_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "", "817f5a76-3888-6b61-650a-0203fd041c28", "", "Failure"),
			};
			return dummyList;
		}
		/// <summary>
		/// OK page, exposed through the Root_DiagnosticPageOk field. It uses the OK_UpperCase
		/// resource key and Root_DiagnosticPageOk_MenuItemsList, and keeps the same attribute order
		/// as the failure, maintenance, check and out-of-specification pages.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Root_DiagnosticPageOk_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_STYLE_PAGE),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.MENU_METHOD_READ_ONLY),
				new ConstantEDDMenuValueListAttribute(typeof(Root_DiagnosticPageOk_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "OK_UpperCase", "f3c2b1df-ce8b-6861-5150-4d6253748c8d", "OK", "Failure"),
			};
			return dummyList;
		}
		/// <summary>
		/// This menu has no label and no EnumMenuStyle. Its style is a dynamic plugin style that
		/// names GROUP, an assembly file and a control class as plain strings, and its value list
		/// is Empty_List, so it declares no menu items of its own. The compiler cannot check those
		/// strings, so renaming the plugin assembly or the control class leaves this reference
		/// stale without any build error.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] NE107_header_DiagnosticGraph_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.MENU_METHOD_READ_ONLY),
				new ConstantEDDMenuValueListAttribute(typeof(Empty_List)),
				new DynamicEDDMenuStyleAttribute(EDDMenuStyle.PLUGIN("GROUP", "EH.CoDIA.GenericUI.Plugin.dll", "EH.CoDIA.GenericUI.Plugin.Dashboard.Control.GuiDashboardProcessVariablesPanelControl", "")),
			};
			return dummyList;
		}
		/// <summary>
		/// Container for the identification area. It has no constraint checks, style, access
		/// attribute or label, only its item-list type, which defines what it holds.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] OnlineIdentificationAreaMenu_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new NoConstraintsAttribute(),
				new ConstantEDDMenuValueListAttribute(typeof(OnlineIdentificationAreaMenuItemsList)),
			};
			return dummyList;
		}
		/// <summary>
		/// Uses the free-text style IDENTIFICATION_AREA_PARAMETERS instead of an EnumMenuStyle
		/// value. The left and right image menus below also use their own style strings, and since
		/// these strings are not enum members, a typo in any of them still compiles.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] OnlineIdentificationAreaParameters_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new NoConstraintsAttribute(),
				new ConstantEDDMenuValueListAttribute(typeof(OnlineIdentificationAreaParameterItemsList)),
				new ConstantEDDMenuStyleAttribute("IDENTIFICATION_AREA_PARAMETERS"),
			};
			return dummyList;
		}
		/// <summary>
		/// Left-image part of the identification area, with the IDENTIFICATION_AREA_LEFT_IMAGE
		/// style string and IdentificationAreaMenuImageLeftItemsList. Like the parameters menu, it
		/// has no label or access attribute.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] IdentificationAreaMenuImageLeft_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new NoConstraintsAttribute(),
				new ConstantEDDMenuValueListAttribute(typeof(IdentificationAreaMenuImageLeftItemsList)),
				new ConstantEDDMenuStyleAttribute("IDENTIFICATION_AREA_LEFT_IMAGE"),
			};
			return dummyList;
		}
		/// <summary>
		/// Right-image counterpart of the left menu, identical except for its item-list type and
		/// the IDENTIFICATION_AREA_RIGHT_IMAGE style string.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] IdentificationAreaMenuImageRight_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new NoConstraintsAttribute(),
				new ConstantEDDMenuValueListAttribute(typeof(IdentificationAreaMenuImageRightItemsList)),
				new ConstantEDDMenuStyleAttribute("IDENTIFICATION_AREA_RIGHT_IMAGE"),
			};
			return dummyList;
		}
		/// <summary>
		/// Read-only WINDOW-style page listing Root_PageWithImage_MenuItemsList. It shares its
		/// label key and visible text with OnlineDeviceMenu, but its third label argument differs,
		/// and unlike OnlineDeviceMenu it is not marked as an entry root.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] RootPageWithDeviceImage_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_STYLE_WINDOW),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.MENU_METHOD_READ_ONLY),
				new ConstantEDDMenuValueListAttribute(typeof(Root_PageWithImage_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "MicropilotFMR20_Online", "d50cee0a-003b-0e07-e90c-0f48deef0ceb", "LCR20", "Online menu"),
			};
			return dummyList;
		}
		/// <summary>
		/// The only object in this file with ConstantEDDMenuEntryRootAttribute, which marks
		/// RootOnlineMenuItemsList as the entry list of the online menu. It also has no
		/// UserLevelValidityAttribute, so no user-level gate is declared on the root itself.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] OnlineDeviceMenu_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_STYLE_MENU),
				new ConstantEDDMenuValueListAttribute(typeof(RootOnlineMenuItemsList)),
				new ConstantEDDMenuEntryRootAttribute(),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.MENU_METHOD_READ_ONLY),
				new ConstantLabelAttribute("DeviceModelResources", "MicropilotFMR20_Online", "d50cee0a-003b-0e07-e90c-0f48dbf313fb", "LCR20", "Online menu"),
			};
			return dummyList;
		}
		/// <summary>
		/// WINDOW page with the caption Mapping, and the first of the user-level-gated pages:
		/// UserLevelValidityAttribute pairs the number 1 with the Parameters.LocalUserLevel path
		/// held in _String_Parameters_LocalUserLevel. Every gated page in this file passes 1 except
		/// Online_AdministrationPage2, which passes 2, so changing the level of one page is an edit
		/// to that page's method only.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_Mapping_17603004_1852772994_1_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_STYLE_WINDOW),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.MENU_METHOD_READ_ONLY),
				new ConstantEDDMenuValueListAttribute(typeof(Online_Mapping_17603004_1852772994_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "MappingX", "444d4738-354f-3466-4b48-74a586404150", "Mapping", "no description available"),
				new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
			return dummyList;
		}
		/// <summary>
		/// WINDOW page that shares the SafetySettingsX label key and the text Safety settings with
		/// the MENU-style Online_SafetySettings method further down. The two differ in style,
		/// item-list type and third label argument, not in their visible text.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_SafetySettingsPage1_19337960_2119054417_1_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_STYLE_WINDOW),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.MENU_METHOD_READ_ONLY),
				new ConstantEDDMenuValueListAttribute(typeof(Online_SafetySettingsPage1_19337960_2119054417_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "SafetySettingsX", "1c2213b5-b0e4-cb93-c69d-93b7d0b9b4ce", "Safety settings", "no description available"),
				new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
			return dummyList;
		}
		/// <summary>
		/// Labelled with the key AdvancedSettings, whereas Online_AdvancedSetup uses AdvancedSetup
		/// and Online_AdvancedSetupPage uses AccessStatusTooling. The names of these three methods
		/// do not reflect their captions, so check the label argument before moving entries between
		/// them.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_AdvancedSetupPage2_45259456_1939043483_1_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_STYLE_WINDOW),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.MENU_METHOD_READ_ONLY),
				new ConstantEDDMenuValueListAttribute(typeof(Online_AdvancedSetupPage2_45259456_1939043483_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "AdvancedSettings", "2e2133a8-c7e5-96da-838a-90bfb79caed4", "Advanced settings", "no description available"),
				new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
			return dummyList;
		}
		/// <summary>
		/// WINDOW page whose BasicSetup key and Basic setup text do not echo the FirstSetup part of
		/// its name. Search by resource key to trace which page appears under that caption.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_FirstSetup_64297824_1852772994_1_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_STYLE_WINDOW),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.MENU_METHOD_READ_ONLY),
				new ConstantEDDMenuValueListAttribute(typeof(Online_FirstSetup_64297824_1852772994_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "BasicSetup", "96b3b9ad-a346-3a42-3a26-487593897b85", "Basic setup", "no description available"),
				new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
			return dummyList;
		}
		/// <summary>
		/// WINDOW page with the DeviceInformationX key. Online_DeviceInfo, a MENU-style method
		/// below, uses the same key and text, so the caption alone does not show which of the two
		/// was opened.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_DeviceInfoPage1_101861886_311333020_1_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_STYLE_WINDOW),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.MENU_METHOD_READ_ONLY),
				new ConstantEDDMenuValueListAttribute(typeof(Online_DeviceInfoPage1_101861886_311333020_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "DeviceInformationX", "31f3de9a-c089-a3a4-9986-9ba8d2a0dfc5", "Device information", "no description available"),
				new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
			return dummyList;
		}
		private static DataObjectDecoratorAttributeBase[] Online_Record_ENPDeviceOrderCodeAPS_1400365691_101861886_1_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_STYLE_PAGE),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.MENU_METHOD_READ_ONLY),
				new ConstantEDDMenuValueListAttribute(typeof(Online_Record_ENPDeviceOrderCodeAPS_1400365691_101861886_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "ExtendedOrderCodeX", "f8d5c9be-8ff3-96bc-988f-cdd79ec9c4d9", "Extended order code @1", "Record"),
			};
			return dummyList;
		}
		/// <summary>
		/// MENU-style entry with the Device information caption, matching Online_DeviceInfoPage1 in
		/// caption only. Its contents come from its own item-list type.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_DeviceInfo_311333020_1010250155_1_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_STYLE_MENU),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.MENU_METHOD_READ_ONLY),
				new ConstantEDDMenuValueListAttribute(typeof(Online_DeviceInfo_311333020_1010250155_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "DeviceInformationX", "a88faf9c-9db4-a19f-a07f-c9c9e97d7a85", "Device information", "no description available"),
				new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
			return dummyList;
		}
		/// <summary>
		/// MENU-style entry with the caption Administration. The WINDOW pages
		/// Online_AdministrationPage and Online_AdministrationPage2 are captioned Administration 1
		/// and Administration 2, and they also differ in the user-level number they pass.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_Administration_441430093_1939043483_1_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_STYLE_MENU),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.MENU_METHOD_READ_ONLY),
				new ConstantEDDMenuValueListAttribute(typeof(Online_Administration_441430093_1939043483_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "Administration", "dff2e7d3-96b6-aaaf-8894-9be4d8466278", "Administration", "no description available"),
				new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
			return dummyList;
		}
		/// <summary>
		/// WINDOW page captioned Linearization. Online_Additional_Function uses the same
		/// Linearization key and text, so both appear under one caption while their item lists
		/// differ.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_LinearizationPage_563175377_1939043483_1_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_STYLE_WINDOW),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.MENU_METHOD_READ_ONLY),
				new ConstantEDDMenuValueListAttribute(typeof(Online_LinearizationPage_563175377_1939043483_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "Linearization", "b4e3acd0-d1df-c8a8-958c-a2dbd5a4b864", "Linearization", "no description available"),
				new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
			return dummyList;
		}
		/// <summary>
		/// MENU-style entry whose description argument is Configure Bluetooth. It shares the
		/// BluetoothConfiguration key with the WINDOW page Online_BluetoothSettings, whose
		/// description is no description available.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_BluetoothConfiguration_664183269_1959013128_1_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_STYLE_MENU),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.MENU_METHOD_READ_ONLY),
				new ConstantEDDMenuValueListAttribute(typeof(Online_BluetoothConfiguration_664183269_1959013128_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "BluetoothConfiguration", "f31d1b05-0d1d-4135-2a4b-428041b18ed3", "Bluetooth configuration", "Configure Bluetooth"),
				new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
			return dummyList;
		}
		/// <summary>
		/// MENU-style entry captioned Current output through the key CurrentOutputXY. The WINDOW
		/// page Online_CurrentOutput uses the same key and text, with its own item list.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_CurrentOutputX_830124269_1939043483_1_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_STYLE_MENU),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.MENU_METHOD_READ_ONLY),
				new ConstantEDDMenuValueListAttribute(typeof(Online_CurrentOutputX_830124269_1939043483_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "CurrentOutputXY", "fcfcdaca-9bb9-96b7-a487-acea9da27576", "Current output", "no description available"),
				new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
			return dummyList;
		}
		/// <summary>
		/// WINDOW page captioned Administration 1 and gated at level 1, in contrast to
		/// Administration 2, which passes 2.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_AdministrationPage_878029999_441430093_1_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_STYLE_WINDOW),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.MENU_METHOD_READ_ONLY),
				new ConstantEDDMenuValueListAttribute(typeof(Online_AdministrationPage_878029999_441430093_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "AdministrationX_1", "0744f0ba-cada-d6cc-9e94-a2d6d9aca2de", "Administration 1", "no description available"),
				new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
			return dummyList;
		}
		/// <summary>
		/// MENU-style entry with the SimulationX key. Online_SimulationPage1 reuses that key and
		/// text as a WINDOW page with a different item list.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_Simulation_894512733_1010250155_1_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_STYLE_MENU),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.MENU_METHOD_READ_ONLY),
				new ConstantEDDMenuValueListAttribute(typeof(Online_Simulation_894512733_1010250155_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "SimulationX", "a4baaaa5-9ca9-3835-381f-5695907d858e", "Simulation", "no description available"),
				new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
			return dummyList;
		}
		/// <summary>
		/// WINDOW page with the DiagnosticsX caption. Its picture, Diagnostic.gif, is a separate
		/// image object further down and is not referenced from this method.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_DiagnosticsPage_988653483_1010250155_1_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_STYLE_WINDOW),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.MENU_METHOD_READ_ONLY),
				new ConstantEDDMenuValueListAttribute(typeof(Online_DiagnosticsPage_988653483_1010250155_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "DiagnosticsX", "a6e0d8d2-c9ad-ab9d-8e81-adc9633f3a95", "Diagnostics", "no description available"),
				new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
			return dummyList;
		}
		/// <summary>
		/// MENU-style entry with the Diagnostics caption, sharing key and text with
		/// Online_DiagnosticsPage while listing its own item-list type.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_Diagnostics_1010250155_0_1_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_STYLE_MENU),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.MENU_METHOD_READ_ONLY),
				new ConstantEDDMenuValueListAttribute(typeof(Online_Diagnostics_1010250155_0_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "DiagnosticsX", "71466f4a-656e-6f66-645f-79aa957d5d36", "Diagnostics", "no description available"),
				new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
			return dummyList;
		}
		/// <summary>
		/// WINDOW page that repeats the SimulationX key and text of the MENU-style
		/// Online_Simulation and uses a separate item-list type.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_SimulationPage1_1011765726_894512733_1_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_STYLE_WINDOW),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.MENU_METHOD_READ_ONLY),
				new ConstantEDDMenuValueListAttribute(typeof(Online_SimulationPage1_1011765726_894512733_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "SimulationX", "dceaeaa3-bcc8-aaa7-a673-29795a436f66", "Simulation", "no description available"),
				new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
			return dummyList;
		}
		/// <summary>
		/// WINDOW page captioned Current output, paired by key CurrentOutputXY with the MENU-style
		/// Online_CurrentOutputX.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_CurrentOutput_1061183405_830124269_1_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_STYLE_WINDOW),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.MENU_METHOD_READ_ONLY),
				new ConstantEDDMenuValueListAttribute(typeof(Online_CurrentOutput_1061183405_830124269_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "CurrentOutputXY", "f9efddb2-7eb1-b9ab-a989-92d46c598ba5", "Current output", "no description available"),
				new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
			return dummyList;
		}
		/// <summary>
		/// WINDOW page captioned HART configuration. Its description argument holds Tooling Page
		/// #79 verbatim; the HART info and HART output pages hold their own Tooling Page text,
		/// while most other pages hold no description available.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_HARTConfigPage_1183323515_1959013128_1_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_STYLE_WINDOW),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.MENU_METHOD_READ_ONLY),
				new ConstantEDDMenuValueListAttribute(typeof(Online_HARTConfigPage_1183323515_1959013128_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "HARTConfiguration", "b4cfc9a8-9cb8-7b8b-7967-aacecaabd7c9", "HART configuration", "Tooling Page #79"),
				new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
			return dummyList;
		}
		/// <summary>
		/// WINDOW page that reuses the BluetoothConfiguration key and text from
		/// Online_BluetoothConfiguration, but keeps the default no description available
		/// description.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_BluetoothSettings_1346334394_664183269_1_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_STYLE_WINDOW),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.MENU_METHOD_READ_ONLY),
				new ConstantEDDMenuValueListAttribute(typeof(Online_BluetoothSettings_1346334394_664183269_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "BluetoothConfiguration", "5b3f475e-3262-48b1-9d8e-79e4d3a194c8", "Bluetooth configuration", "no description available"),
				new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
			return dummyList;
		}
		/// <summary>
		/// Despite its name this WINDOW page is captioned Access status tooling (key
		/// AccessStatusTooling). Its image, DeviceImage.gif, is the same file Root_Image uses.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_AdvancedSetupPage_1531487891_1939043483_1_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_STYLE_WINDOW),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.MENU_METHOD_READ_ONLY),
				new ConstantEDDMenuValueListAttribute(typeof(Online_AdvancedSetupPage_1531487891_1939043483_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "AccessStatusTooling", "2a520b39-2ed4-d5b1-7b93-93d7cb9a8fde", "Access status tooling", "no description available"),
				new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
			return dummyList;
		}
		/// <summary>
		/// WINDOW page captioned HART info, with the description Tooling Page #80 kept as literal
		/// text.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_HARTInfoPage_1657967317_1959013128_1_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_STYLE_WINDOW),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.MENU_METHOD_READ_ONLY),
				new ConstantEDDMenuValueListAttribute(typeof(Online_HARTInfoPage_1657967317_1959013128_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "HARTInfo", "cbbeafa5-a04a-101a-15f7-366c8c39447c", "HART info", "Tooling Page #80"),
				new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
			return dummyList;
		}
		/// <summary>
		/// MENU-style entry captioned Setup, with the key SetupX. Its child entries are defined
		/// only by Online_Setup_1852772994_0_1_MenuItemsList.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_Setup_1852772994_0_1_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_STYLE_MENU),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.MENU_METHOD_READ_ONLY),
				new ConstantEDDMenuValueListAttribute(typeof(Online_Setup_1852772994_0_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "SetupX", "87866806-fb1c-040b-03ed-f4fd1df30737", "Setup", "no description available"),
				new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
			return dummyList;
		}
		/// <summary>
		/// WINDOW page captioned HART output through the key HARTOutputX, with the literal
		/// description Tooling Page #81.1.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_HARTOutputPage1_1853822418_1959013128_1_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_STYLE_WINDOW),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.MENU_METHOD_READ_ONLY),
				new ConstantEDDMenuValueListAttribute(typeof(Online_HARTOutputPage1_1853822418_1959013128_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "HARTOutputX", "bbbec78b-aab7-8d8e-9071-94755f484e72", "HART output", "Tooling Page #81.1"),
				new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
			return dummyList;
		}
		/// <summary>
		/// The only page here that passes 2 to UserLevelValidityAttribute; every other gated page
		/// passes 1. Changing this number moves the level check for this page alone and leaves
		/// Administration 1 unchanged.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_AdministrationPage2_1908209063_441430093_1_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_STYLE_WINDOW),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.MENU_METHOD_READ_ONLY),
				new ConstantEDDMenuValueListAttribute(typeof(Online_AdministrationPage2_1908209063_441430093_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "AdministrationX_2", "23113dc9-c1de-d1a4-bf93-a7e4c7ba9cd6", "Administration 2", "no description available"),
				new UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel),
			};
			return dummyList;
		}
		/// <summary>
		/// MENU-style entry captioned Advanced setup through the key AdvancedSetup, which is
		/// different from the AdvancedSettings key used by Online_AdvancedSetupPage2.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_AdvancedSetup_1939043483_1852772994_1_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_STYLE_MENU),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.MENU_METHOD_READ_ONLY),
				new ConstantEDDMenuValueListAttribute(typeof(Online_AdvancedSetup_1939043483_1852772994_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "AdvancedSetup", "fde7dd9a-99a3-88a9-9a93-a26c5653489b", "Advanced setup", "no description available"),
				new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
			return dummyList;
		}
		/// <summary>
		/// The only menu here whose item list uses DynamicEDDMenuValueListAttribute rather than a
		/// constant one. It takes two four-element bool arrays, all false. A DependencyAttribute
		/// names the _GlobalDep type together with the HART and Bluetooth factory switch parameters
		/// Parameters.LCRS_HartSwitchFactory_1 and Parameters.LCRS_BluetoothSwitchFactory_1.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_Communication_1959013128_1852772994_1_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_STYLE_MENU),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.MENU_METHOD_READ_ONLY),
				new DynamicEDDMenuValueListAttribute(typeof(Online_Communication_1959013128_1852772994_1_MenuItemsList), new bool[]{false, false, false, false}, new bool[]{false, false, false, false}),
				new DependencyAttribute(typeof(Online_Communication_1959013128_1852772994_1_MenuItemsList_GlobalDep), "Parameters.LCRS_HartSwitchFactory_1", "Parameters.LCRS_BluetoothSwitchFactory_1"),
				new ConstantLabelAttribute("DeviceModelResources", "Communication", "eef1e4a5-9da4-a1af-9b94-ab705561599b", "Communication", "no description available"),
				new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
			return dummyList;
		}
		/// <summary>
		/// MENU-style entry captioned Safety settings. It shares the SafetySettingsX key with the
		/// WINDOW page Online_SafetySettingsPage1, but has its own item list and third label
		/// argument.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_SafetySettings_2119054417_1939043483_1_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_STYLE_MENU),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.MENU_METHOD_READ_ONLY),
				new ConstantEDDMenuValueListAttribute(typeof(Online_SafetySettings_2119054417_1939043483_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "SafetySettingsX", "e1e3e8d9-a6a8-98aa-978f-b0bccea0757f", "Safety settings", "no description available"),
				new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
			return dummyList;
		}
		/// <summary>
		/// Despite its name, this MENU-style entry is captioned Additional functions (key
		/// AdditionalFunctions), with the description Additional functions for Compare.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_Compare_MENU_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_STYLE_MENU),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.MENU_METHOD_READ_ONLY),
				new ConstantEDDMenuValueListAttribute(typeof(Online_Compare_MENU_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "AdditionalFunctions", "4b6f5552-6691-4f69-653c-619b96862626", "Additional functions", "Additional functions for Compare"),
				new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
			return dummyList;
		}
		/// <summary>
		/// WINDOW page captioned Linearization, with the description Compare menu. Its name and
		/// caption do not match, so identify it by label key when tracing it.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_Additional_Function_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_STYLE_WINDOW),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.MENU_METHOD_READ_ONLY),
				new ConstantEDDMenuValueListAttribute(typeof(Online_Additional_Function_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "Linearization", "998fa089-7dbf-a183-9169-839f76709a52", "Linearization", "Compare menu"),
				new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
			};
			return dummyList;
		}
		/// <summary>
		/// First of the image-only methods. From here through the administration image, each one
		/// returns NoConstraintsAttribute plus a ConstantEDDImagePathAttribute into ImageResources,
		/// so only the file name varies. DeviceImage.gif is also used by
		/// AdvancedSetupPage_1531487891_1939043483_1_Image_Attrs, so renaming that file means
		/// editing both literals.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Root_Image_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "DeviceImage.gif"),
			};
			return dummyList;
		}
		/// <summary>
		/// Header.gif image. It is a separate object from the IdentificationAreaMenuImageLeft menu,
		/// and any link between the two runs through that menu's item-list type, not through this
		/// method.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] AreaMenuImageLeft_1031338456_931197878_1_Image_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "Header.gif"),
			};
			return dummyList;
		}
		/// <summary>
		/// Counterpart of the left area image, pointing at pflogo.gif. It is likewise independent
		/// of the right-image menu in this file.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] AreaMenuImageRight_1472403945_931197878_1_Image_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "pflogo.gif"),
			};
			return dummyList;
		}
		/// <summary>
		/// First of the mapping images, pointing at PresentMapping.gif. None of the mapping image
		/// files is shared with another image method.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Mapping_17603004_1852772994_1_Map_EndX_Instance_1_Image_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "PresentMapping.gif"),
			};
			return dummyList;
		}
		/// <summary>
		/// Mapping end-point image; its file, MappingEndPoint.gif, is used only here.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Mapping_17603004_1852772994_1_Mapping_EndPointCtrl_Instance_1_Image_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "MappingEndPoint.gif"),
			};
			return dummyList;
		}
		/// <summary>
		/// First of four DistanceSelectionControl images: unknown, OK, factory map and manual
		/// mapping. Each has its own file.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Mapping_17603004_1852772994_1_DistanceSelectionControl_Instance_1_DistanceUnkown_Image_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "DistanceUnknown.gif"),
			};
			return dummyList;
		}
		/// <summary>
		/// Image for the OK distance selection, pointing at MapDistOk.gif.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Mapping_17603004_1852772994_1_DistanceSelectionControl_Instance_1_DistOK_Image_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "MapDistOk.gif"),
			};
			return dummyList;
		}
		/// <summary>
		/// Factory-map image for the distance selection, pointing at Factory.gif.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Mapping_17603004_1852772994_1_DistanceSelectionControl_Instance_1_FactoryMap_Image_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "Factory.gif"),
			};
			return dummyList;
		}
		/// <summary>
		/// Manual-mapping image, the last of the four distance-selection images, pointing at
		/// ManualMap.gif.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Mapping_17603004_1852772994_1_DistanceSelectionControl_Instance_1_ManualMapping_Image_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "ManualMap.gif"),
			};
			return dummyList;
		}
		/// <summary>
		/// Echo-lost delay image on the first safety settings page, pointing at DelayEchoLost.gif.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SafetySettingsPage1_19337960_2119054417_1_EchoLostDelay_Instance_1_Image_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "DelayEchoLost.gif"),
			};
			return dummyList;
		}
		/// <summary>
		/// The AdjAlarm option image points at EchoLostB.gif, while the Warning option below points
		/// at EchoLostA.gif, so the file letters do not follow method order.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SafetySettingsPage1_19337960_2119054417_1_AdjustEventEchoLost_Instance_1_AdjAlarm_Image_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "EchoLostB.gif"),
			};
			return dummyList;
		}
		/// <summary>
		/// Warning option image for the echo-lost event, pointing at EchoLostA.gif.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SafetySettingsPage1_19337960_2119054417_1_AdjustEventEchoLost_Instance_1_Warning_Image_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "EchoLostA.gif"),
			};
			return dummyList;
		}
		/// <summary>
		/// Evaluation-distance image for the second advanced setup page.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] AdvancedSetupPage2_45259456_1939043483_1_EvaluationDistance_Instance_1_Image_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "EvaluationDistance.gif"),
			};
			return dummyList;
		}
		/// <summary>
		/// Points at BlockingDistance.gif, although the method name says HighBlockDistance.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] AdvancedSetupPage2_45259456_1939043483_1_HighBlockDistance_Instance_1_Image_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "BlockingDistance.gif"),
			};
			return dummyList;
		}
		/// <summary>
		/// Points at LevelCorrection.gif for the LevCorrOffs entry.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] AdvancedSetupPage2_45259456_1939043483_1_LevCorrOffs_Instance_1_Image_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "LevelCorrection.gif"),
			};
			return dummyList;
		}
		/// <summary>
		/// The fast option maps to VelocityC.gif, slow to VelocityA.gif and standard to
		/// VelocityB.gif, so the file letters run slow, standard, fast rather than in method order.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] AdvancedSetupPage2_45259456_1939043483_1_ChangingVelocity_Instance_1_fastVelocity_Image_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "VelocityC.gif"),
			};
			return dummyList;
		}
		/// <summary>
		/// The NoFilter option has its own test-style file and does not belong to the A, B, C
		/// letter series of the other velocity images.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] AdvancedSetupPage2_45259456_1939043483_1_ChangingVelocity_Instance_1_NoFilter_Image_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "VelocityTestNoFilter.gif"),
			};
			return dummyList;
		}
		/// <summary>
		/// The slow option maps to VelocityA.gif, the first file in the velocity letter series.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] AdvancedSetupPage2_45259456_1939043483_1_ChangingVelocity_Instance_1_slowVelocity_Image_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "VelocityA.gif"),
			};
			return dummyList;
		}
		/// <summary>
		/// The standard option maps to VelocityB.gif, between slow (A) and fast (C).
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] AdvancedSetupPage2_45259456_1939043483_1_ChangingVelocity_Instance_1_standardVelocity_Image_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "VelocityB.gif"),
			};
			return dummyList;
		}
		/// <summary>
		/// The LHHigh sensitivity image is the only one of the three whose file name does not
		/// follow the SensitivityA/SensitivityB pattern used by LHLow and LHMedium.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] AdvancedSetupPage2_45259456_1939043483_1_EvaluationSensitivity_Instance_1_LHHigh_Image_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "SensitivityFMR20xC.gif"),
			};
			return dummyList;
		}
		/// <summary>
		/// The LHLow sensitivity image maps to SensitivityA.gif.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] AdvancedSetupPage2_45259456_1939043483_1_EvaluationSensitivity_Instance_1_LHLow_Image_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "SensitivityA.gif"),
			};
			return dummyList;
		}
		/// <summary>
		/// The LHMedium sensitivity image maps to SensitivityB.gif.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] AdvancedSetupPage2_45259456_1939043483_1_EvaluationSensitivity_Instance_1_LHMedium_Image_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "SensitivityB.gif"),
			};
			return dummyList;
		}
		/// <summary>
		/// First-echo sensitivity images follow a plain letter series: High maps to C, Low to A and
		/// Medium to B.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] AdvancedSetupPage2_45259456_1939043483_1_FirstEchoSensitivityCtrl_Instance_1_LHHigh_Image_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "FirstEchoC.gif"),
			};
			return dummyList;
		}
		/// <summary>
		/// The Low option of the first-echo sensitivity maps to FirstEchoA.gif.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] AdvancedSetupPage2_45259456_1939043483_1_FirstEchoSensitivityCtrl_Instance_1_LHLow_Image_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "FirstEchoA.gif"),
			};
			return dummyList;
		}
		/// <summary>
		/// The Medium option of the first-echo sensitivity maps to FirstEchoB.gif.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] AdvancedSetupPage2_45259456_1939043483_1_FirstEchoSensitivityCtrl_Instance_1_LHMedium_Image_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "FirstEchoB.gif"),
			};
			return dummyList;
		}
		/// <summary>
		/// The Level output mode shows LevelLinearized.gif; the Ullage mode below has its own file.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] AdvancedSetupPage2_45259456_1939043483_1_OutputMode_Instance_1_Level_Image_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "LevelLinearized.gif"),
			};
			return dummyList;
		}
		/// <summary>
		/// Image for the Ullage output mode, pointing at Ullage.gif.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] AdvancedSetupPage2_45259456_1939043483_1_OutputMode_Instance_1_Ullage_Image_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "Ullage.gif"),
			};
			return dummyList;
		}
		/// <summary>
		/// Distance value image for the first setup page, pointing at Distance.gif.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] FirstSetup_64297824_1852772994_1_Distance_Value_Instance_1_Image_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "Distance.gif"),
			};
			return dummyList;
		}
		/// <summary>
		/// This distance-unit image points at DeviceTag.gif, the same file as the LongTag image,
		/// while its Foot and Meter variants both point at DistanceUnit.gif.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] FirstSetup_64297824_1852772994_1_DistanceUnit_Instance_1_Image_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "DeviceTag.gif"),
			};
			return dummyList;
		}
		/// <summary>
		/// Empty calibration image for the first setup page, pointing at Empty.gif.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] FirstSetup_64297824_1852772994_1_Empty_Instance_1_Image_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "Empty.gif"),
			};
			return dummyList;
		}
		/// <summary>
		/// Full calibration image, pointing at Full.gif.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] FirstSetup_64297824_1852772994_1_Full_Instance_1_Image_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "Full.gif"),
			};
			return dummyList;
		}
		/// <summary>
		/// Shares DeviceTag.gif with the distance-unit image above, so replacing that file changes
		/// both.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] FirstSetup_64297824_1852772994_1_LongTag_Instance_1_Image_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "DeviceTag.gif"),
			};
			return dummyList;
		}
		/// <summary>
		/// PrimLevOut value image, pointing at Level.gif.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] FirstSetup_64297824_1852772994_1_PrimLevOut_Value_Instance_1_Image_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "Level.gif"),
			};
			return dummyList;
		}
		/// <summary>
		/// Signal-quality image, pointing at SignalQuality.gif.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] FirstSetup_64297824_1852772994_1_SignalQuality_Instance_1_Image_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "SignalQuality.gif"),
			};
			return dummyList;
		}
		/// <summary>
		/// Foot option image; it shares DistanceUnit.gif with the Meter option below.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] FirstSetup_64297824_1852772994_1_DistanceUnit_Instance_1_Foot_Image_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "DistanceUnit.gif"),
			};
			return dummyList;
		}
		/// <summary>
		/// Meter option image, using the same DistanceUnit.gif as the Foot option.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] FirstSetup_64297824_1852772994_1_DistanceUnit_Instance_1_Meter_Image_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "DistanceUnit.gif"),
			};
			return dummyList;
		}
		/// <summary>
		/// Linearized output value image, pointing at Linearized.gif.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] LinearizationPage_563175377_1939043483_1_CstOut_Val_Instance_1_Image_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "Linearized.gif"),
			};
			return dummyList;
		}
		/// <summary>
		/// Custom-table option of the linearization type, pointing at LinearizedTable.gif.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] LinearizationPage_563175377_1939043483_1_CstLinType_Instance_1_CustomTable_Image_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "LinearizedTable.gif"),
			};
			return dummyList;
		}
		/// <summary>
		/// None option of the linearization type, pointing at LinearizedNone.gif.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] LinearizationPage_563175377_1939043483_1_CstLinType_Instance_1_None_Image_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "LinearizedNone.gif"),
			};
			return dummyList;
		}
		/// <summary>
		/// Image for the diagnostics page, pointing at Diagnostic.gif.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] DiagnosticsPage_988653483_1010250155_1_Image_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "Diagnostic.gif"),
			};
			return dummyList;
		}
		/// <summary>
		/// SimulationValue and the SimulationCurrent mode point at the B-lettered simulation files,
		/// while SimulatValue and the SimulationDistance mode point at the two other simulation
		/// files.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SimulationPage1_1011765726_894512733_1_SimulationValue_Instance_1_Image_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "SimulationB1.gif"),
			};
			return dummyList;
		}
		/// <summary>
		/// Simulation value image that is separate from SimulationValue above, with a different
		/// file.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SimulationPage1_1011765726_894512733_1_SimulatValue_Instance_1_Image_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "SimulationFMR20xC1.gif"),
			};
			return dummyList;
		}
		/// <summary>
		/// Off option of the simulation mode, pointing at SimulationAOFF.gif.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SimulationPage1_1011765726_894512733_1_SimulationMode_Instance_1_Off_Image_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "SimulationAOFF.gif"),
			};
			return dummyList;
		}
		/// <summary>
		/// Current-simulation option, pointing at SimulationB.gif.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SimulationPage1_1011765726_894512733_1_SimulationMode_Instance_1_SimulationCurrent_Image_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "SimulationB.gif"),
			};
			return dummyList;
		}
		/// <summary>
		/// Distance-simulation option, with its own file distinct from the current option.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SimulationPage1_1011765726_894512733_1_SimulationMode_Instance_1_SimulationDistance_Image_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "SimulationFMR20xC.gif"),
			};
			return dummyList;
		}
		/// <summary>
		/// Image for the current output page, pointing at OutputCurrent.gif.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] CurrentOutput_1061183405_830124269_1_Image_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "OutputCurrent.gif"),
			};
			return dummyList;
		}
		/// <summary>
		/// OutputHART.gif is shared by the HART configuration, HART info and HART output page
		/// images, so replacing that file changes all three.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] HARTConfigPage_1183323515_1959013128_1_Image_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "OutputHART.gif"),
			};
			return dummyList;
		}
		/// <summary>
		/// Bluetooth settings image, pointing at OutputBluetooth.gif.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] BluetoothSettings_1346334394_664183269_1_Image_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "OutputBluetooth.gif"),
			};
			return dummyList;
		}
		/// <summary>
		/// Uses DeviceImage.gif, the same file as Root_Image.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] AdvancedSetupPage_1531487891_1939043483_1_Image_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "DeviceImage.gif"),
			};
			return dummyList;
		}
		/// <summary>
		/// Second of the three images that use OutputHART.gif.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] HARTInfoPage_1657967317_1959013128_1_Image_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "OutputHART.gif"),
			};
			return dummyList;
		}
		/// <summary>
		/// Third image that uses OutputHART.gif.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] HARTOutputPage1_1853822418_1959013128_1_Image_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "OutputHART.gif"),
			};
			return dummyList;
		}
		/// <summary>
		/// Image for the administration page, pointing at Administration.gif.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] AdministrationPage2_1908209063_441430093_1_Image_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "Administration.gif"),
			};
			return dummyList;
		}
		/// <summary>
		/// Unlike the Online_ menus, this one uses NoConstraintsAttribute and has no label and no
		/// user-level gate. The current output, HART output, level and standard instance menus that
		/// follow share exactly this four-attribute layout.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] LCRSensor_Menu_Instance_1_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new NoConstraintsAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_STYLE_MENU),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.MENU_METHOD_READ_ONLY),
				new ConstantEDDMenuValueListAttribute(typeof(LCRSensor_Menu_Instance_1_MenuItemsList)),
			};
			return dummyList;
		}
		/// <summary>
		/// Current output instance menu, with the same layout as the sensor instance menu and its
		/// own item-list type.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] CurrentOutput_Menu_Instance_1_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new NoConstraintsAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_STYLE_MENU),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.MENU_METHOD_READ_ONLY),
				new ConstantEDDMenuValueListAttribute(typeof(CurrentOutput_Menu_Instance_1_MenuItemsList)),
			};
			return dummyList;
		}
		/// <summary>
		/// HART output instance menu, with the same layout and its own item-list type.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] HARTOutput_Menu_Instance_1_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new NoConstraintsAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_STYLE_MENU),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.MENU_METHOD_READ_ONLY),
				new ConstantEDDMenuValueListAttribute(typeof(HARTOutput_Menu_Instance_1_MenuItemsList)),
			};
			return dummyList;
		}
		/// <summary>
		/// Level instance menu, with the same unlabelled MENU-style layout.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Level_Menu_Instance_1_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new NoConstraintsAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_STYLE_MENU),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.MENU_METHOD_READ_ONLY),
				new ConstantEDDMenuValueListAttribute(typeof(Level_Menu_Instance_1_MenuItemsList)),
			};
			return dummyList;
		}
		/// <summary>
		/// Standard instance menu, the last of the five unlabelled instance menus.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Standard_Menu_Instance_1_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new NoConstraintsAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_STYLE_MENU),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.MENU_METHOD_READ_ONLY),
				new ConstantEDDMenuValueListAttribute(typeof(Standard_Menu_Instance_1_MenuItemsList)),
			};
			return dummyList;
		}
		/// <summary>
		/// Field initialisers run in textual order when an instance is constructed. Passing the
		/// method group only creates the delegate, so FMCS_Ok_DiagnosticImage_Attrs runs later,
		/// each time the provider delegate is invoked, and builds a new array on each call.
		/// </summary>
		public EDDImageDataObject FMCS_Ok_DiagnosticImage = new EDDImageDataObject(new DataObjectBase.AttributesProvider(FMCS_Ok_DiagnosticImage_Attrs));
		public EDDImageDataObject FMCS_Failure_DiagnosticImage = new EDDImageDataObject(new DataObjectBase.AttributesProvider(FMCS_Failure_DiagnosticImage_Attrs));
		public EDDImageDataObject FMCS_Maintenance_DiagnosticImage = new EDDImageDataObject(new DataObjectBase.AttributesProvider(FMCS_Maintenance_DiagnosticImage_Attrs));
		public EDDImageDataObject FMCS_Check_DiagnosticImage = new EDDImageDataObject(new DataObjectBase.AttributesProvider(FMCS_Check_DiagnosticImage_Attrs));
		public EDDImageDataObject FMCS_Out_Of_Specification_DiagnosticImage = new EDDImageDataObject(new DataObjectBase.AttributesProvider(FMCS_Out_Of_Specification_DiagnosticImage_Attrs));
		public EDDImageDataObject FMCS_NoEffect_DiagnosticImage = new EDDImageDataObject(new DataObjectBase.AttributesProvider(FMCS_NoEffect_DiagnosticImage_Attrs));
		/// <summary>
		/// These public fields are not readonly, so assigning one replaces the data object together
		/// with the attribute provider it was built from.
		/// </summary>
		public EDDImageDataObject NE107_header_DiagnosticImage = new EDDImageDataObject(new DataObjectBase.AttributesProvider(NE107_header_DiagnosticImage_Attrs));
		public EDDMenuDataObject Root_DiagnosticPage = new EDDMenuDataObject(new DataObjectBase.AttributesProvider(Root_DiagnosticPage_Attrs));
		public EDDMenuDataObject Root_DiagnosticPageContent_Failure = new EDDMenuDataObject(new DataObjectBase.AttributesProvider(Root_DiagnosticPageContent_Failure_Attrs));
		public EDDMenuDataObject Root_DiagnosticPageContent_Maintenance = new EDDMenuDataObject(new DataObjectBase.AttributesProvider(Root_DiagnosticPageContent_Maintenance_Attrs));
		public EDDMenuDataObject Root_DiagnosticPageContent_Check = new EDDMenuDataObject(new DataObjectBase.AttributesProvider(Root_DiagnosticPageContent_Check_Attrs));
		public EDDMenuDataObject Root_DiagnosticPageContent_OutOfSpec = new EDDMenuDataObject(new DataObjectBase.AttributesProvider(Root_DiagnosticPageContent_OutOfSpec_Attrs));
		public EDDMenuDataObject Root_DiagnosticPageContent_NoEffect = new EDDMenuDataObject(new DataObjectBase.AttributesProvider(Root_DiagnosticPageContent_NoEffect_Attrs));
		public EDDMenuDataObject Root_DiagnosticPageOk = new EDDMenuDataObject(new DataObjectBase.AttributesProvider(Root_DiagnosticPageOk_Attrs));
		/// <summary>
		/// The dashboard-style group menu described by the plugin style in
		/// NE107_header_DiagnosticGraph_Attrs.
		/// </summary>
		public EDDMenuDataObject NE107_header_DiagnosticGraph = new EDDMenuDataObject(new DataObjectBase.AttributesProvider(NE107_header_DiagnosticGraph_Attrs));
		public EDDMenuDataObject OnlineIdentificationAreaMenu = new EDDMenuDataObject(new DataObjectBase.AttributesProvider(OnlineIdentificationAreaMenu_Attrs));
		public EDDMenuDataObject OnlineIdentificationAreaParameters = new EDDMenuDataObject(new DataObjectBase.AttributesProvider(OnlineIdentificationAreaParameters_Attrs));
		public EDDMenuDataObject IdentificationAreaMenuImageLeft = new EDDMenuDataObject(new DataObjectBase.AttributesProvider(IdentificationAreaMenuImageLeft_Attrs));
		public EDDMenuDataObject IdentificationAreaMenuImageRight = new EDDMenuDataObject(new DataObjectBase.AttributesProvider(IdentificationAreaMenuImageRight_Attrs));
		public EDDMenuDataObject RootPageWithDeviceImage = new EDDMenuDataObject(new DataObjectBase.AttributesProvider(RootPageWithDeviceImage_Attrs));
		/// <summary>
		/// Menu object that carries the entry-root marker.
		/// </summary>
		public EDDMenuDataObject OnlineDeviceMenu = new EDDMenuDataObject(new DataObjectBase.AttributesProvider(OnlineDeviceMenu_Attrs));
		public EDDMenuDataObject Online_Mapping_17603004_1852772994_1 = new EDDMenuDataObject(new DataObjectBase.AttributesProvider(Online_Mapping_17603004_1852772994_1_Attrs));
		public EDDMenuDataObject Online_SafetySettingsPage1_19337960_2119054417_1 = new EDDMenuDataObject(new DataObjectBase.AttributesProvider(Online_SafetySettingsPage1_19337960_2119054417_1_Attrs));
		public EDDMenuDataObject Online_AdvancedSetupPage2_45259456_1939043483_1 = new EDDMenuDataObject(new DataObjectBase.AttributesProvider(Online_AdvancedSetupPage2_45259456_1939043483_1_Attrs));
		public EDDMenuDataObject Online_FirstSetup_64297824_1852772994_1 = new EDDMenuDataObject(new DataObjectBase.AttributesProvider(Online_FirstSetup_64297824_1852772994_1_Attrs));
		public EDDMenuDataObject Online_DeviceInfoPage1_101861886_311333020_1 = new EDDMenuDataObject(new DataObjectBase.AttributesProvider(Online_DeviceInfoPage1_101861886_311333020_1_Attrs));
		public EDDMenuDataObject Online_Record_ENPDeviceOrderCodeAPS_1400365691_101861886_1 = new EDDMenuDataObject(new DataObjectBase.AttributesProvider(Online_Record_ENPDeviceOrderCodeAPS_1400365691_101861886_1_Attrs));
		public EDDMenuDataObject Online_DeviceInfo_311333020_1010250155_1 = new EDDMenuDataObject(new DataObjectBase.AttributesProvider(Online_DeviceInfo_311333020_1010250155_1_Attrs));
		public EDDMenuDataObject Online_Administration_441430093_1939043483_1 = new EDDMenuDataObject(new DataObjectBase.AttributesProvider(Online_Administration_441430093_1939043483_1_Attrs));
		public EDDMenuDataObject Online_LinearizationPage_563175377_1939043483_1 = new EDDMenuDataObject(new DataObjectBase.AttributesProvider(Online_LinearizationPage_563175377_1939043483_1_Attrs));
		public EDDMenuDataObject Online_BluetoothConfiguration_664183269_1959013128_1 = new EDDMenuDataObject(new DataObjectBase.AttributesProvider(Online_BluetoothConfiguration_664183269_1959013128_1_Attrs));
		public EDDMenuDataObject Online_CurrentOutputX_830124269_1939043483_1 = new EDDMenuDataObject(new DataObjectBase.AttributesProvider(Online_CurrentOutputX_830124269_1939043483_1_Attrs));
		public EDDMenuDataObject Online_AdministrationPage_878029999_441430093_1 = new EDDMenuDataObject(new DataObjectBase.AttributesProvider(Online_AdministrationPage_878029999_441430093_1_Attrs));
		public EDDMenuDataObject Online_Simulation_894512733_1010250155_1 = new EDDMenuDataObject(new DataObjectBase.AttributesProvider(Online_Simulation_894512733_1010250155_1_Attrs));
		public EDDMenuDataObject Online_DiagnosticsPage_988653483_1010250155_1 = new EDDMenuDataObject(new DataObjectBase.AttributesProvider(Online_DiagnosticsPage_988653483_1010250155_1_Attrs));
		public EDDMenuDataObject Online_Diagnostics_1010250155_0_1 = new EDDMenuDataObject(new DataObjectBase.AttributesProvider(Online_Diagnostics_1010250155_0_1_Attrs));
		public EDDMenuDataObject Online_SimulationPage1_1011765726_894512733_1 = new EDDMenuDataObject(new DataObjectBase.AttributesProvider(Online_SimulationPage1_1011765726_894512733_1_Attrs));
		public EDDMenuDataObject Online_CurrentOutput_1061183405_830124269_1 = new EDDMenuDataObject(new DataObjectBase.AttributesProvider(Online_CurrentOutput_1061183405_830124269_1_Attrs));
		public EDDMenuDataObject Online_HARTConfigPage_1183323515_1959013128_1 = new EDDMenuDataObject(new DataObjectBase.AttributesProvider(Online_HARTConfigPage_1183323515_1959013128_1_Attrs));
		public EDDMenuDataObject Online_BluetoothSettings_1346334394_664183269_1 = new EDDMenuDataObject(new DataObjectBase.AttributesProvider(Online_BluetoothSettings_1346334394_664183269_1_Attrs));
		public EDDMenuDataObject Online_AdvancedSetupPage_1531487891_1939043483_1 = new EDDMenuDataObject(new DataObjectBase.AttributesProvider(Online_AdvancedSetupPage_1531487891_1939043483_1_Attrs));
		public EDDMenuDataObject Online_HARTInfoPage_1657967317_1959013128_1 = new EDDMenuDataObject(new DataObjectBase.AttributesProvider(Online_HARTInfoPage_1657967317_1959013128_1_Attrs));
		public EDDMenuDataObject Online_Setup_1852772994_0_1 = new EDDMenuDataObject(new DataObjectBase.AttributesProvider(Online_Setup_1852772994_0_1_Attrs));
		public EDDMenuDataObject Online_HARTOutputPage1_1853822418_1959013128_1 = new EDDMenuDataObject(new DataObjectBase.AttributesProvider(Online_HARTOutputPage1_1853822418_1959013128_1_Attrs));
		/// <summary>
		/// The only menu object whose attributes pass user level 2.
		/// </summary>
		public EDDMenuDataObject Online_AdministrationPage2_1908209063_441430093_1 = new EDDMenuDataObject(new DataObjectBase.AttributesProvider(Online_AdministrationPage2_1908209063_441430093_1_Attrs));
		public EDDMenuDataObject Online_AdvancedSetup_1939043483_1852772994_1 = new EDDMenuDataObject(new DataObjectBase.AttributesProvider(Online_AdvancedSetup_1939043483_1852772994_1_Attrs));
		/// <summary>
		/// The only menu object built with a dynamic value list and a dependency on factory switch
		/// parameters.
		/// </summary>
		public EDDMenuDataObject Online_Communication_1959013128_1852772994_1 = new EDDMenuDataObject(new DataObjectBase.AttributesProvider(Online_Communication_1959013128_1852772994_1_Attrs));
		public EDDMenuDataObject Online_SafetySettings_2119054417_1939043483_1 = new EDDMenuDataObject(new DataObjectBase.AttributesProvider(Online_SafetySettings_2119054417_1939043483_1_Attrs));
		public EDDMenuDataObject Online_Compare_MENU = new EDDMenuDataObject(new DataObjectBase.AttributesProvider(Online_Compare_MENU_Attrs));
		public EDDMenuDataObject Online_Additional_Function = new EDDMenuDataObject(new DataObjectBase.AttributesProvider(Online_Additional_Function_Attrs));
		/// <summary>
		/// From here through the administration image, every field is an EDDImageDataObject built
		/// from one of the image methods above.
		/// </summary>
		public EDDImageDataObject Root_Image = new EDDImageDataObject(new DataObjectBase.AttributesProvider(Root_Image_Attrs));
		public EDDImageDataObject AreaMenuImageLeft_1031338456_931197878_1_Image = new EDDImageDataObject(new DataObjectBase.AttributesProvider(AreaMenuImageLeft_1031338456_931197878_1_Image_Attrs));
		public EDDImageDataObject AreaMenuImageRight_1472403945_931197878_1_Image = new EDDImageDataObject(new DataObjectBase.AttributesProvider(AreaMenuImageRight_1472403945_931197878_1_Image_Attrs));
		public EDDImageDataObject Mapping_17603004_1852772994_1_Map_EndX_Instance_1_Image = new EDDImageDataObject(new DataObjectBase.AttributesProvider(Mapping_17603004_1852772994_1_Map_EndX_Instance_1_Image_Attrs));
		public EDDImageDataObject Mapping_17603004_1852772994_1_Mapping_EndPointCtrl_Instance_1_Image = new EDDImageDataObject(new DataObjectBase.AttributesProvider(Mapping_17603004_1852772994_1_Mapping_EndPointCtrl_Instance_1_Image_Attrs));
		public EDDImageDataObject Mapping_17603004_1852772994_1_DistanceSelectionControl_Instance_1_DistanceUnkown_Image = new EDDImageDataObject(new DataObjectBase.AttributesProvider(Mapping_17603004_1852772994_1_DistanceSelectionControl_Instance_1_DistanceUnkown_Image_Attrs));
		public EDDImageDataObject Mapping_17603004_1852772994_1_DistanceSelectionControl_Instance_1_DistOK_Image = new EDDImageDataObject(new DataObjectBase.AttributesProvider(Mapping_17603004_1852772994_1_DistanceSelectionControl_Instance_1_DistOK_Image_Attrs));
		public EDDImageDataObject Mapping_17603004_1852772994_1_DistanceSelectionControl_Instance_1_FactoryMap_Image = new EDDImageDataObject(new DataObjectBase.AttributesProvider(Mapping_17603004_1852772994_1_DistanceSelectionControl_Instance_1_FactoryMap_Image_Attrs));
		public EDDImageDataObject Mapping_17603004_1852772994_1_DistanceSelectionControl_Instance_1_ManualMapping_Image = new EDDImageDataObject(new DataObjectBase.AttributesProvider(Mapping_17603004_1852772994_1_DistanceSelectionControl_Instance_1_ManualMapping_Image_Attrs));
		public EDDImageDataObject SafetySettingsPage1_19337960_2119054417_1_EchoLostDelay_Instance_1_Image = new EDDImageDataObject(new DataObjectBase.AttributesProvider(SafetySettingsPage1_19337960_2119054417_1_EchoLostDelay_Instance_1_Image_Attrs));
		public EDDImageDataObject SafetySettingsPage1_19337960_2119054417_1_AdjustEventEchoLost_Instance_1_AdjAlarm_Image = new EDDImageDataObject(new DataObjectBase.AttributesProvider(SafetySettingsPage1_19337960_2119054417_1_AdjustEventEchoLost_Instance_1_AdjAlarm_Image_Attrs));
		public EDDImageDataObject SafetySettingsPage1_19337960_2119054417_1_AdjustEventEchoLost_Instance_1_Warning_Image = new EDDImageDataObject(new DataObjectBase.AttributesProvider(SafetySettingsPage1_19337960_2119054417_1_AdjustEventEchoLost_Instance_1_Warning_Image_Attrs));
		public EDDImageDataObject AdvancedSetupPage2_45259456_1939043483_1_EvaluationDistance_Instance_1_Image = new EDDImageDataObject(new DataObjectBase.AttributesProvider(AdvancedSetupPage2_45259456_1939043483_1_EvaluationDistance_Instance_1_Image_Attrs));
		public EDDImageDataObject AdvancedSetupPage2_45259456_1939043483_1_HighBlockDistance_Instance_1_Image = new EDDImageDataObject(new DataObjectBase.AttributesProvider(AdvancedSetupPage2_45259456_1939043483_1_HighBlockDistance_Instance_1_Image_Attrs));
		public EDDImageDataObject AdvancedSetupPage2_45259456_1939043483_1_LevCorrOffs_Instance_1_Image = new EDDImageDataObject(new DataObjectBase.AttributesProvider(AdvancedSetupPage2_45259456_1939043483_1_LevCorrOffs_Instance_1_Image_Attrs));
		public EDDImageDataObject AdvancedSetupPage2_45259456_1939043483_1_ChangingVelocity_Instance_1_fastVelocity_Image = new EDDImageDataObject(new DataObjectBase.AttributesProvider(AdvancedSetupPage2_45259456_1939043483_1_ChangingVelocity_Instance_1_fastVelocity_Image_Attrs));
		public EDDImageDataObject AdvancedSetupPage2_45259456_1939043483_1_ChangingVelocity_Instance_1_NoFilter_Image = new EDDImageDataObject(new DataObjectBase.AttributesProvider(AdvancedSetupPage2_45259456_1939043483_1_ChangingVelocity_Instance_1_NoFilter_Image_Attrs));
		public EDDImageDataObject AdvancedSetupPage2_45259456_1939043483_1_ChangingVelocity_Instance_1_slowVelocity_Image = new EDDImageDataObject(new DataObjectBase.AttributesProvider(AdvancedSetupPage2_45259456_1939043483_1_ChangingVelocity_Instance_1_slowVelocity_Image_Attrs));
		public EDDImageDataObject AdvancedSetupPage2_45259456_1939043483_1_ChangingVelocity_Instance_1_standardVelocity_Image = new EDDImageDataObject(new DataObjectBase.AttributesProvider(AdvancedSetupPage2_45259456_1939043483_1_ChangingVelocity_Instance_1_standardVelocity_Image_Attrs));
		public EDDImageDataObject AdvancedSetupPage2_45259456_1939043483_1_EvaluationSensitivity_Instance_1_LHHigh_Image = new EDDImageDataObject(new DataObjectBase.AttributesProvider(AdvancedSetupPage2_45259456_1939043483_1_EvaluationSensitivity_Instance_1_LHHigh_Image_Attrs));
		public EDDImageDataObject AdvancedSetupPage2_45259456_1939043483_1_EvaluationSensitivity_Instance_1_LHLow_Image = new EDDImageDataObject(new DataObjectBase.AttributesProvider(AdvancedSetupPage2_45259456_1939043483_1_EvaluationSensitivity_Instance_1_LHLow_Image_Attrs));
		public EDDImageDataObject AdvancedSetupPage2_45259456_1939043483_1_EvaluationSensitivity_Instance_1_LHMedium_Image = new EDDImageDataObject(new DataObjectBase.AttributesProvider(AdvancedSetupPage2_45259456_1939043483_1_EvaluationSensitivity_Instance_1_LHMedium_Image_Attrs));
		public EDDImageDataObject AdvancedSetupPage2_45259456_1939043483_1_FirstEchoSensitivityCtrl_Instance_1_LHHigh_Image = new EDDImageDataObject(new DataObjectBase.AttributesProvider(AdvancedSetupPage2_45259456_1939043483_1_FirstEchoSensitivityCtrl_Instance_1_LHHigh_Image_Attrs));
		public EDDImageDataObject AdvancedSetupPage2_45259456_1939043483_1_FirstEchoSensitivityCtrl_Instance_1_LHLow_Image = new EDDImageDataObject(new DataObjectBase.AttributesProvider(AdvancedSetupPage2_45259456_1939043483_1_FirstEchoSensitivityCtrl_Instance_1_LHLow_Image_Attrs));
		public EDDImageDataObject AdvancedSetupPage2_45259456_1939043483_1_FirstEchoSensitivityCtrl_Instance_1_LHMedium_Image = new EDDImageDataObject(new DataObjectBase.AttributesProvider(AdvancedSetupPage2_45259456_1939043483_1_FirstEchoSensitivityCtrl_Instance_1_LHMedium_Image_Attrs));
		public EDDImageDataObject AdvancedSetupPage2_45259456_1939043483_1_OutputMode_Instance_1_Level_Image = new EDDImageDataObject(new DataObjectBase.AttributesProvider(AdvancedSetupPage2_45259456_1939043483_1_OutputMode_Instance_1_Level_Image_Attrs));
		public EDDImageDataObject AdvancedSetupPage2_45259456_1939043483_1_OutputMode_Instance_1_Ullage_Image = new EDDImageDataObject(new DataObjectBase.AttributesProvider(AdvancedSetupPage2_45259456_1939043483_1_OutputMode_Instance_1_Ullage_Image_Attrs));
		public EDDImageDataObject FirstSetup_64297824_1852772994_1_Distance_Value_Instance_1_Image = new EDDImageDataObject(new DataObjectBase.AttributesProvider(FirstSetup_64297824_1852772994_1_Distance_Value_Instance_1_Image_Attrs));
		public EDDImageDataObject FirstSetup_64297824_1852772994_1_DistanceUnit_Instance_1_Image = new EDDImageDataObject(new DataObjectBase.AttributesProvider(FirstSetup_64297824_1852772994_1_DistanceUnit_Instance_1_Image_Attrs));
		public EDDImageDataObject FirstSetup_64297824_1852772994_1_Empty_Instance_1_Image = new EDDImageDataObject(new DataObjectBase.AttributesProvider(FirstSetup_64297824_1852772994_1_Empty_Instance_1_Image_Attrs));
		public EDDImageDataObject FirstSetup_64297824_1852772994_1_Full_Instance_1_Image = new EDDImageDataObject(new DataObjectBase.AttributesProvider(FirstSetup_64297824_1852772994_1_Full_Instance_1_Image_Attrs));
		public EDDImageDataObject FirstSetup_64297824_1852772994_1_LongTag_Instance_1_Image = new EDDImageDataObject(new DataObjectBase.AttributesProvider(FirstSetup_64297824_1852772994_1_LongTag_Instance_1_Image_Attrs));
		public EDDImageDataObject FirstSetup_64297824_1852772994_1_PrimLevOut_Value_Instance_1_Image = new EDDImageDataObject(new DataObjectBase.AttributesProvider(FirstSetup_64297824_1852772994_1_PrimLevOut_Value_Instance_1_Image_Attrs));
		public EDDImageDataObject FirstSetup_64297824_1852772994_1_SignalQuality_Instance_1_Image = new EDDImageDataObject(new DataObjectBase.AttributesProvider(FirstSetup_64297824_1852772994_1_SignalQuality_Instance_1_Image_Attrs));
		public EDDImageDataObject FirstSetup_64297824_1852772994_1_DistanceUnit_Instance_1_Foot_Image = new EDDImageDataObject(new DataObjectBase.AttributesProvider(FirstSetup_64297824_1852772994_1_DistanceUnit_Instance_1_Foot_Image_Attrs));
		public EDDImageDataObject FirstSetup_64297824_1852772994_1_DistanceUnit_Instance_1_Meter_Image = new EDDImageDataObject(new DataObjectBase.AttributesProvider(FirstSetup_64297824_1852772994_1_DistanceUnit_Instance_1_Meter_Image_Attrs));
		public EDDImageDataObject LinearizationPage_563175377_1939043483_1_CstOut_Val_Instance_1_Image = new EDDImageDataObject(new DataObjectBase.AttributesProvider(LinearizationPage_563175377_1939043483_1_CstOut_Val_Instance_1_Image_Attrs));
		public EDDImageDataObject LinearizationPage_563175377_1939043483_1_CstLinType_Instance_1_CustomTable_Image = new EDDImageDataObject(new DataObjectBase.AttributesProvider(LinearizationPage_563175377_1939043483_1_CstLinType_Instance_1_CustomTable_Image_Attrs));
		public EDDImageDataObject LinearizationPage_563175377_1939043483_1_CstLinType_Instance_1_None_Image = new EDDImageDataObject(new DataObjectBase.AttributesProvider(LinearizationPage_563175377_1939043483_1_CstLinType_Instance_1_None_Image_Attrs));
		public EDDImageDataObject DiagnosticsPage_988653483_1010250155_1_Image = new EDDImageDataObject(new DataObjectBase.AttributesProvider(DiagnosticsPage_988653483_1010250155_1_Image_Attrs));
		public EDDImageDataObject SimulationPage1_1011765726_894512733_1_SimulationValue_Instance_1_Image = new EDDImageDataObject(new DataObjectBase.AttributesProvider(SimulationPage1_1011765726_894512733_1_SimulationValue_Instance_1_Image_Attrs));
		public EDDImageDataObject SimulationPage1_1011765726_894512733_1_SimulatValue_Instance_1_Image = new EDDImageDataObject(new DataObjectBase.AttributesProvider(SimulationPage1_1011765726_894512733_1_SimulatValue_Instance_1_Image_Attrs));
		public EDDImageDataObject SimulationPage1_1011765726_894512733_1_SimulationMode_Instance_1_Off_Image = new EDDImageDataObject(new DataObjectBase.AttributesProvider(SimulationPage1_1011765726_894512733_1_SimulationMode_Instance_1_Off_Image_Attrs));
		public EDDImageDataObject SimulationPage1_1011765726_894512733_1_SimulationMode_Instance_1_SimulationCurrent_Image = new EDDImageDataObject(new DataObjectBase.AttributesProvider(SimulationPage1_1011765726_894512733_1_SimulationMode_Instance_1_SimulationCurrent_Image_Attrs));
		public EDDImageDataObject SimulationPage1_1011765726_894512733_1_SimulationMode_Instance_1_SimulationDistance_Image = new EDDImageDataObject(new DataObjectBase.AttributesProvider(SimulationPage1_1011765726_894512733_1_SimulationMode_Instance_1_SimulationDistance_Image_Attrs));
		public EDDImageDataObject CurrentOutput_1061183405_830124269_1_Image = new EDDImageDataObject(new DataObjectBase.AttributesProvider(CurrentOutput_1061183405_830124269_1_Image_Attrs));
		public EDDImageDataObject HARTConfigPage_1183323515_1959013128_1_Image = new EDDImageDataObject(new DataObjectBase.AttributesProvider(HARTConfigPage_1183323515_1959013128_1_Image_Attrs));
		public EDDImageDataObject BluetoothSettings_1346334394_664183269_1_Image = new EDDImageDataObject(new DataObjectBase.AttributesProvider(BluetoothSettings_1346334394_664183269_1_Image_Attrs));
		public EDDImageDataObject AdvancedSetupPage_1531487891_1939043483_1_Image = new EDDImageDataObject(new DataObjectBase.AttributesProvider(AdvancedSetupPage_1531487891_1939043483_1_Image_Attrs));
		public EDDImageDataObject HARTInfoPage_1657967317_1959013128_1_Image = new EDDImageDataObject(new DataObjectBase.AttributesProvider(HARTInfoPage_1657967317_1959013128_1_Image_Attrs));
		public EDDImageDataObject HARTOutputPage1_1853822418_1959013128_1_Image = new EDDImageDataObject(new DataObjectBase.AttributesProvider(HARTOutputPage1_1853822418_1959013128_1_Image_Attrs));
		public EDDImageDataObject AdministrationPage2_1908209063_441430093_1_Image = new EDDImageDataObject(new DataObjectBase.AttributesProvider(AdministrationPage2_1908209063_441430093_1_Image_Attrs));
		public EDDMenuDataObject Upload_Root = new EDDMenuDataObject(new DataObjectBase.AttributesProvider(Upload_Root_Attrs));
		/// <summary>
		/// Five MENU-style instance menus, with no label and no constraint checks, built from the
		/// *_Menu_Instance_1 methods.
		/// </summary>
		public EDDMenuDataObject LCRSensor_Menu_Instance_1 = new EDDMenuDataObject(new DataObjectBase.AttributesProvider(LCRSensor_Menu_Instance_1_Attrs));
		public EDDMenuDataObject CurrentOutput_Menu_Instance_1 = new EDDMenuDataObject(new DataObjectBase.AttributesProvider(CurrentOutput_Menu_Instance_1_Attrs));
		public EDDMenuDataObject HARTOutput_Menu_Instance_1 = new EDDMenuDataObject(new DataObjectBase.AttributesProvider(HARTOutput_Menu_Instance_1_Attrs));
		public EDDMenuDataObject Level_Menu_Instance_1 = new EDDMenuDataObject(new DataObjectBase.AttributesProvider(Level_Menu_Instance_1_Attrs));
		public EDDMenuDataObject Standard_Menu_Instance_1 = new EDDMenuDataObject(new DataObjectBase.AttributesProvider(Standard_Menu_Instance_1_Attrs));
		#endregion Static instance creators
	}
}
