/*
 * Builds the decorator attribute arrays that describe the online menus, diagnostic pages and
 * status images of a partial device-model class derived from HARTOnlineDeviceModelBase. Each
 * private static method allocates a new array sized to exactly the number of attributes it stores,
 * fills every slot in order and returns it, so no two calls share an array. The methods read no
 * instance state, and the only field they use is _String_Parameters_LocalUserLevel, which is
 * passed to the user-level attributes. Menus bind to their item lists by type through value-list
 * attributes, and four status images share one set of five diagnostic event-category parameter
 * paths.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	using global::CoDIA.Extension.EDDDataTypes;
	using global::CoDIA.Extension.Frameworks.DataObjects.Attributes;
	using global::CoDIA.Extension.Frameworks.DataObjects.Framework;
	using global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART;
	using global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
	using global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;

	using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints;
	public partial class DatasetMasterOnlineMenuContainer : HARTOnlineDeviceModelBase
	{
		/// <summary>
		/// Image for the OK status, with a constant path and no dependency, so unlike the failure,
		/// maintenance, check and out-of-specification images it does not follow diagnostic
		/// parameters.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] FMCS_Ok_DiagnosticImage_Attrs() {
			DataObjectDecoratorAttributeBase[] _attributes = new DataObjectDecoratorAttributeBase[2];
			_attributes[0] = new NoConstraintsAttribute();
			// "ok" + ".gif" joins to the file name "ok.gif", which is looked for under the
			// ImageResources set.
			_attributes[1] = new ConstantEDDImagePathAttribute("ImageResources", "ok" + ".gif");

			return _attributes;
		}
		/// <summary>
		/// Image for the failure status: its path is dynamic, and a DependencyAttribute pairs
		/// FMCS_Failure_DiagnosticImage_DiagnosisDep with the event-category parameters of
		/// diagnostic items 1 to 5.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] FMCS_Failure_DiagnosticImage_Attrs() {
			// The size 3 matches the three slots filled below; a larger size would leave a null
			// entry in the returned array, and a smaller one would throw IndexOutOfRangeException
			// on the last assignment.
			DataObjectDecoratorAttributeBase[] _attributes = new DataObjectDecoratorAttributeBase[3];
			_attributes[0] = new NoConstraintsAttribute();
			_attributes[1] = new DynamicEDDImagePathAttribute("ImageResources", "FMCS_failure.gif");
			// The same five "$.Parameters" paths recur in the maintenance, check and
			// out-of-specification image methods, so adding a sixth diagnostic item means changing
			// all four lists together.
			_attributes[2] = new DependencyAttribute(typeof(FMCS_Failure_DiagnosticImage_DiagnosisDep), "$.Parameters.SPV_DiagItem1EventCategory_1", "$.Parameters.SPV_DiagItem2EventCategory_1", "$.Parameters.SPV_DiagItem3EventCategory_1", "$.Parameters.SPV_DiagItem4EventCategory_1", "$.Parameters.SPV_DiagItem5EventCategory_1");

			return _attributes;
		}
		/// <summary>
		/// Image for the maintenance status, built like the failure image but with its own
		/// dependency type and the gray maintenance file as its path.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] FMCS_Maintenance_DiagnosticImage_Attrs() {
			DataObjectDecoratorAttributeBase[] _attributes = new DataObjectDecoratorAttributeBase[3];
			_attributes[0] = new NoConstraintsAttribute();
			_attributes[1] = new DynamicEDDImagePathAttribute("ImageResources", "FMCS_maintenance_gray.gif");
			_attributes[2] = new DependencyAttribute(typeof(FMCS_Maintenance_DiagnosticImage_DiagnosisDep), "$.Parameters.SPV_DiagItem1EventCategory_1", "$.Parameters.SPV_DiagItem2EventCategory_1", "$.Parameters.SPV_DiagItem3EventCategory_1", "$.Parameters.SPV_DiagItem4EventCategory_1", "$.Parameters.SPV_DiagItem5EventCategory_1");

			return _attributes;
		}
		/// <summary>
		/// Image for the function-check status, following the same pattern: no constraints, a
		/// dynamic path and a dependency on five parameters.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] FMCS_Check_DiagnosticImage_Attrs() {
			DataObjectDecoratorAttributeBase[] _attributes = new DataObjectDecoratorAttributeBase[3];
			_attributes[0] = new NoConstraintsAttribute();
			_attributes[1] = new DynamicEDDImagePathAttribute("ImageResources", "FMCS_check.gif");
			_attributes[2] = new DependencyAttribute(typeof(FMCS_Check_DiagnosticImage_DiagnosisDep), "$.Parameters.SPV_DiagItem1EventCategory_1", "$.Parameters.SPV_DiagItem2EventCategory_1", "$.Parameters.SPV_DiagItem3EventCategory_1", "$.Parameters.SPV_DiagItem4EventCategory_1", "$.Parameters.SPV_DiagItem5EventCategory_1");

			return _attributes;
		}
		/// <summary>
		/// Image for the out-of-specification status, again with the same pattern and differing
		/// only in file name and dependency type.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] FMCS_Out_Of_Specification_DiagnosticImage_Attrs() {
			DataObjectDecoratorAttributeBase[] _attributes = new DataObjectDecoratorAttributeBase[3];
			_attributes[0] = new NoConstraintsAttribute();
			_attributes[1] = new DynamicEDDImagePathAttribute("ImageResources", "FMCS_outofspec.gif");
			_attributes[2] = new DependencyAttribute(typeof(FMCS_Out_Of_Specification_DiagnosticImage_DiagnosisDep), "$.Parameters.SPV_DiagItem1EventCategory_1", "$.Parameters.SPV_DiagItem2EventCategory_1", "$.Parameters.SPV_DiagItem3EventCategory_1", "$.Parameters.SPV_DiagItem4EventCategory_1", "$.Parameters.SPV_DiagItem5EventCategory_1");

			return _attributes;
		}
		/// <summary>
		/// Header image for the status-signal area, with a constant path and no dependency; it is
		/// the only method in this class that adds NotPrintableAttribute.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] NE107_header_DiagnosticImage_Attrs() {
			DataObjectDecoratorAttributeBase[] _attributes = new DataObjectDecoratorAttributeBase[3];
			_attributes[0] = new NoConstraintsAttribute();
			_attributes[1] = new NotPrintableAttribute();
			_attributes[2] = new ConstantEDDImagePathAttribute("ImageResources", "statussignal.gif");

			return _attributes;
		}
		/// <summary>
		/// Diagnostic page for failure events. All five Root_Diagnostic page methods share one
		/// shape: an EDD menu constraint, Diag_Page style, read-only access, a constant item list
		/// chosen by type, and a label.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Root_DiagnosticPageContent_Failure_Attrs() {
			DataObjectDecoratorAttributeBase[] _attributes = new DataObjectDecoratorAttributeBase[5];
			_attributes[0] = new EDDMenuConstraintAttribute();
			_attributes[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Diag_Page);
			_attributes[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.ACCESS_READ);
			// The item list is given as a type rather than an instance, so the page's entries are
			// whatever Root_DiagnosticPageContent_Failure_MenuItemsList defines.
			_attributes[3] = new ConstantEDDMenuValueListAttribute(typeof(Root_DiagnosticPageContent_Failure_MenuItemsList));
			// The label takes a resource set, a key, an identifier string and two texts; each page
			// uses a different key and identifier.
			_attributes[4] = new ConstantLabelAttribute("DeviceModelResources", "Failure", "85755a48-b594-7868-4e56-52946b7c8829", "Failure (F)", "Failure");

			return _attributes;
		}
		/// <summary>
		/// Diagnostic page for maintenance events; only the item-list type and the label differ
		/// from the failure page.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Root_DiagnosticPageContent_Maintenance_Attrs() {
			DataObjectDecoratorAttributeBase[] _attributes = new DataObjectDecoratorAttributeBase[5];
			_attributes[0] = new EDDMenuConstraintAttribute();
			_attributes[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Diag_Page);
			_attributes[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.ACCESS_READ);
			_attributes[3] = new ConstantEDDMenuValueListAttribute(typeof(Root_DiagnosticPageContent_Maintenance_MenuItemsList));
			_attributes[4] = new ConstantLabelAttribute("DeviceModelResources", "MaintenanceRequired", "e7d8cac8-36fb-ea9e-d7cf-edeab9c8c691", "Maintenance required (M)", "Failure");

			return _attributes;
		}
		/// <summary>
		/// Diagnostic page for function-check events, with the same shape as the other diagnostic
		/// pages.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Root_DiagnosticPageContent_Check_Attrs() {
			DataObjectDecoratorAttributeBase[] _attributes = new DataObjectDecoratorAttributeBase[5];
			_attributes[0] = new EDDMenuConstraintAttribute();
			_attributes[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Diag_Page);
			_attributes[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.ACCESS_READ);
			_attributes[3] = new ConstantEDDMenuValueListAttribute(typeof(Root_DiagnosticPageContent_Check_MenuItemsList));
			_attributes[4] = new ConstantLabelAttribute("DeviceModelResources", "FunctionCheck", "eabfb066-b583-4f6b-5562-7a8f72806b8b", "Function check (C)", "Failure");

			return _attributes;
		}
		/// <summary>
		/// Diagnostic page for out-of-specification events, with the same shape.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Root_DiagnosticPageContent_OutOfSpec_Attrs() {
			DataObjectDecoratorAttributeBase[] _attributes = new DataObjectDecoratorAttributeBase[5];
			_attributes[0] = new EDDMenuConstraintAttribute();
			_attributes[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Diag_Page);
			_attributes[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.ACCESS_READ);
			_attributes[3] = new ConstantEDDMenuValueListAttribute(typeof(Root_DiagnosticPageContent_OutOfSpec_MenuItemsList));
			_attributes[4] = new ConstantLabelAttribute("DeviceModelResources", "EventOutOfSpecification", "36342f44-943d-2608-4e28-3b76dbceeae9", "Out of specification (S)", "Failure");

			return _attributes;
		}
		/// <summary>
		/// Page for the OK state, the fifth diagnostic page, with the same style and read-only
		/// access as the four event pages.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Root_DiagnosticPageOk_Attrs() {
			DataObjectDecoratorAttributeBase[] _attributes = new DataObjectDecoratorAttributeBase[5];
			_attributes[0] = new EDDMenuConstraintAttribute();
			_attributes[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Diag_Page);
			_attributes[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.ACCESS_READ);
			_attributes[3] = new ConstantEDDMenuValueListAttribute(typeof(Root_DiagnosticPageOk_MenuItemsList));
			_attributes[4] = new ConstantLabelAttribute("DeviceModelResources", "OK_UpperCase", "f3c2afe2-178b-6861-5150-4f6253748c8d", "OK", "Failure");

			return _attributes;
		}
		/// <summary>
		/// Identification-area menu that carries only an item list; it sets no style, access or
		/// label here.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] OnlineIdentificationAreaMenu_Attrs() {
			DataObjectDecoratorAttributeBase[] _attributes = new DataObjectDecoratorAttributeBase[2];
			_attributes[0] = new NoConstraintsAttribute();
			_attributes[1] = new ConstantEDDMenuValueListAttribute(typeof(OnlineIdentificationAreaMenuItemsList));

			return _attributes;
		}
		/// <summary>
		/// Parameters of the identification area; its style is the string
		/// "IDENTIFICATION_AREA_PARAMETERS" rather than an EnumMenuStyle value.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] OnlineIdentificationAreaParameters_Attrs() {
			DataObjectDecoratorAttributeBase[] _attributes = new DataObjectDecoratorAttributeBase[3];
			_attributes[0] = new NoConstraintsAttribute();
			_attributes[1] = new ConstantEDDMenuValueListAttribute(typeof(OnlineIdentificationAreaParameterItemsList));
			_attributes[2] = new ConstantEDDMenuStyleAttribute("IDENTIFICATION_AREA_PARAMETERS");

			return _attributes;
		}
		/// <summary>
		/// Left image of the identification area, with a string style as in the parameters menu.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] IdentificationAreaMenuImageLeft_Attrs() {
			DataObjectDecoratorAttributeBase[] _attributes = new DataObjectDecoratorAttributeBase[3];
			_attributes[0] = new NoConstraintsAttribute();
			_attributes[1] = new ConstantEDDMenuValueListAttribute(typeof(IdentificationAreaMenuImageLeftItemsList));
			_attributes[2] = new ConstantEDDMenuStyleAttribute("IDENTIFICATION_AREA_LEFT_IMAGE");

			return _attributes;
		}
		/// <summary>
		/// Right image of the identification area, mirroring the left one but with its own
		/// item-list type and style string.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] IdentificationAreaMenuImageRight_Attrs() {
			DataObjectDecoratorAttributeBase[] _attributes = new DataObjectDecoratorAttributeBase[3];
			_attributes[0] = new NoConstraintsAttribute();
			_attributes[1] = new ConstantEDDMenuValueListAttribute(typeof(IdentificationAreaMenuImageRightItemsList));
			_attributes[2] = new ConstantEDDMenuStyleAttribute("IDENTIFICATION_AREA_RIGHT_IMAGE");

			return _attributes;
		}
		/// <summary>
		/// Standard page that lists Root_PageWithImage_MenuItemsList; its label uses the same
		/// resource key as OnlineDeviceMenu but a different identifier string.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] RootPageWithDeviceImage_Attrs() {
			DataObjectDecoratorAttributeBase[] _attributes = new DataObjectDecoratorAttributeBase[5];
			_attributes[0] = new EDDMenuConstraintAttribute();
			_attributes[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Std_Page);
			_attributes[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.ACCESS_READ);
			_attributes[3] = new ConstantEDDMenuValueListAttribute(typeof(Root_PageWithImage_MenuItemsList));
			_attributes[4] = new ConstantLabelAttribute("DeviceModelResources", "LevelflexFMP5x_Online", "05fb0b07-5833-02e9-0a05-1ff5f6f8eccc", "Pulscon LTC5x", "Online menu");

			return _attributes;
		}
		/// <summary>
		/// Online device menu, the only method here that adds ConstantEDDMenuEntryRootAttribute;
		/// its items come from RootOnlineMenuItemsList and it uses Trend_Page style.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] OnlineDeviceMenu_Attrs() {
			DataObjectDecoratorAttributeBase[] _attributes = new DataObjectDecoratorAttributeBase[6];
			_attributes[0] = new EDDMenuConstraintAttribute();
			_attributes[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Trend_Page);
			_attributes[2] = new ConstantEDDMenuValueListAttribute(typeof(RootOnlineMenuItemsList));
			_attributes[3] = new ConstantEDDMenuEntryRootAttribute();
			_attributes[4] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.ACCESS_READ);
			_attributes[5] = new ConstantLabelAttribute("DeviceModelResources", "LevelflexFMP5x_Online", "05fb0b07-5833-02e9-0a05-1ff2fa00fccc", "Pulscon LTC5x", "Online menu");

			return _attributes;
		}
		/// <summary>
		/// Data-logging trend page, the only page in this class whose item list is dynamic rather
		/// than constant.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_Trend_21974520_862378087_1_Attrs() {
			DataObjectDecoratorAttributeBase[] _attributes = new DataObjectDecoratorAttributeBase[7];
			_attributes[0] = new EDDMenuConstraintAttribute();
			_attributes[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Trend_Page);
			_attributes[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.ACCESS_READ);
			// Each bool array has one element, and new bool arrays start at false, so both
			// arguments hold a single false.
			_attributes[3] = new DynamicEDDMenuValueListAttribute(typeof(Online_Trend_21974520_862378087_1_MenuItemsList), new bool[1], new bool[1]);
			// The dependency ties this page's item list to the parameter
			// STD_SWOptionActiveOverview_1 through
			// Online_Trend_21974520_862378087_1_MenuItemsList_GlobalDep.
			_attributes[4] = new DependencyAttribute(typeof(Online_Trend_21974520_862378087_1_MenuItemsList_GlobalDep), "Parameters.STD_SWOptionActiveOverview_1");
			_attributes[5] = new ConstantLabelAttribute("DeviceModelResources", "DataLogging", "4a464640-a361-7270-5d2e-666d5b3c4361", "Data logging", "no description available");
			// User-level validity here uses level 2 with _String_Parameters_LocalUserLevel. The
			// pages below use level 3 for the display and first-echo-factor pages and level 1 for
			// the mapping and second device-information pages.
			_attributes[6] = new UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel);


			return _attributes;
		}
		/// <summary>
		/// Display-module page: standard style, read-only access, a constant item list, a label and
		/// user level 3.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_DisplayInfoPage_45940657_1923762140_1_Attrs() {
			DataObjectDecoratorAttributeBase[] _attributes = new DataObjectDecoratorAttributeBase[6];
			_attributes[0] = new EDDMenuConstraintAttribute();
			_attributes[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Std_Page);
			_attributes[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.ACCESS_READ);
			_attributes[3] = new ConstantEDDMenuValueListAttribute(typeof(Online_DisplayInfoPage_45940657_1923762140_1_MenuItemsList));
			_attributes[4] = new ConstantLabelAttribute("DeviceModelResources", "ModuleDisplay", "afe6d9e3-10a3-85a5-a491-9bdab1433891", "Display module ", "Tooling Page #49.4");
			// Slot 5 is the last of six, so any added attribute requires a larger array size.
			_attributes[5] = new UserLevelValidityAttribute(3, _String_Parameters_LocalUserLevel);


			return _attributes;
		}
		/// <summary>
		/// Mapping page at user level 1, otherwise the same shape as the display page.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_MappingSetupPage_54674660_1121424190_1_Attrs() {
			DataObjectDecoratorAttributeBase[] _attributes = new DataObjectDecoratorAttributeBase[6];
			_attributes[0] = new EDDMenuConstraintAttribute();
			_attributes[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Std_Page);
			_attributes[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.ACCESS_READ);
			_attributes[3] = new ConstantEDDMenuValueListAttribute(typeof(Online_MappingSetupPage_54674660_1121424190_1_MenuItemsList));
			_attributes[4] = new ConstantLabelAttribute("DeviceModelResources", "MappingX", "e1b3d0e0-1ade-9f9f-8818-3a6745374f68", "Mapping", "no description available");
			_attributes[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);


			return _attributes;
		}
		/// <summary>
		/// Second device-information page at user level 1, with its own item-list type and label.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_HARTDeviceInfoPage2_63136101_1961183064_1_Attrs() {
			DataObjectDecoratorAttributeBase[] _attributes = new DataObjectDecoratorAttributeBase[6];
			_attributes[0] = new EDDMenuConstraintAttribute();
			_attributes[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Std_Page);
			_attributes[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.ACCESS_READ);
			_attributes[3] = new ConstantEDDMenuValueListAttribute(typeof(Online_HARTDeviceInfoPage2_63136101_1961183064_1_MenuItemsList));
			_attributes[4] = new ConstantLabelAttribute("DeviceModelResources", "DeviceInformationX_2", "12271b28-5836-1bb6-a458-7fe8bea4b1ac", "Device information 2", "Tooling Page #36.2      >HART<");
			_attributes[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);


			return _attributes;
		}
		/// <summary>
		/// First-echo-factor page at user level 3, the last of the standard pages built in this
		/// class.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_FirstEchoFactorPage_72952749_512960353_1_Attrs() {
			DataObjectDecoratorAttributeBase[] _attributes = new DataObjectDecoratorAttributeBase[6];
			_attributes[0] = new EDDMenuConstraintAttribute();
			_attributes[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Std_Page);
			_attributes[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.ACCESS_READ);
			_attributes[3] = new ConstantEDDMenuValueListAttribute(typeof(Online_FirstEchoFactorPage_72952749_512960353_1_MenuItemsList));
			_attributes[4] = new ConstantLabelAttribute("DeviceModelResources", "FirstEchoFactor", "1a30dcc1-fde2-e2e2-a58a-76d2a5a77bcb", "First echo factor", "Tooling Page #67");
			_attributes[5] = new UserLevelValidityAttribute(3, _String_Parameters_LocalUserLevel);


			return _attributes;
		}
	}
}
