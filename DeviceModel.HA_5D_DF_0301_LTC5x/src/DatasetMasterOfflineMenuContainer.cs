/*
 * Supplies, for each offline menu of a HART device model, the decorator attributes that describe
 * it: constraint kind, display style, access mode, item list, dependencies, label and required
 * user level. Every method is private and static, keeps no state and builds a new array on each
 * call, and none is called within this file. Each method carries a RuleFunction attribute that
 * pairs a rule name with a menu identifier string, and that pairing, not the method name, ties the
 * array to its menu. Menus with a dynamic item list also get a DependencyAttribute naming
 * parameter paths, while menus with a constant item list carry none.
 */
using CoDIA.Extension.EDDDataTypes;
using CoDIA.BasicDataTypes;
using CoDIA.Extension.Frameworks.DataObjects;
using DataObjects = CoDIA.Extension.Frameworks.DataObjects;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces;
using CoDIA.Services;
using CoDIA.Extension.Frameworks.EDDDataObjects;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints;
using System.Xml.Serialization;
using System.ComponentModel;
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	public partial class DatasetMasterOfflineMenuContainer : HARTOfflineDeviceModelBase
	{
		/// <summary>
		/// The identification area menus, this one and the next three, use NoConstraintsAttribute
		/// and carry no label, access mode or user-level attribute. This one also sets no style, so
		/// it is the only array here with a length of two.
		/// </summary>
		[RuleFunction("OfflineIdentificationAreaMenu", "OfflineConfiguration_Identification_Overview_Menu")]
		private static DataObjectDecoratorAttributeBase[] OfflineIdentificationAreaMenu_Attrs()
		{
			// The array length must equal the number of slots filled below. A larger size leaves
			// null entries in the returned array, and a smaller one throws
			// IndexOutOfRangeException when the extra slot is assigned.
			DataObjectDecoratorAttributeBase[] oT00004 = new DataObjectDecoratorAttributeBase[2];
			oT00004[0]= new NoConstraintsAttribute();
			oT00004[1]= new ConstantEDDMenuValueListAttribute(typeof(OfflineIdentificationAreaMenuItemsList));
			return oT00004;
		}
		[RuleFunction("OfflineIdentificationAreaParameters", "OfflineConfiguration_Identification_Overview_TagDescriptor_Menu")]
		private static DataObjectDecoratorAttributeBase[] OfflineIdentificationAreaParameters_Attrs()
		{
			DataObjectDecoratorAttributeBase[] oT00005 = new DataObjectDecoratorAttributeBase[3];
			oT00005[0]= new NoConstraintsAttribute();
			oT00005[1]= new ConstantEDDMenuValueListAttribute(typeof(OfflineIdentificationAreaParameterItemsList));
			// Here the style is a string key rather than an EnumMenuStyle value, as in the two
			// image menus that follow; every menu from the root page onward uses the enum overload
			// instead.
			oT00005[2]= new ConstantEDDMenuStyleAttribute("IDENTIFICATION_AREA_PARAMETERS");
			return oT00005;
		}
		/// <summary>
		/// This menu mirrors the right image menu below and differs from it only in item list type,
		/// rule name, menu identifier and style key.
		/// </summary>
		[RuleFunction("IdentificationAreaMenuImageLeft", "OfflineConfiguration_Identification_Overview_Image_Left_Menu")]
		private static DataObjectDecoratorAttributeBase[] IdentificationAreaMenuImageLeft_Attrs()
		{
			DataObjectDecoratorAttributeBase[] oT00006 = new DataObjectDecoratorAttributeBase[3];
			oT00006[0]= new NoConstraintsAttribute();
			oT00006[1]= new ConstantEDDMenuValueListAttribute(typeof(IdentificationAreaMenuImageLeftItemsList));
			oT00006[2]= new ConstantEDDMenuStyleAttribute("IDENTIFICATION_AREA_LEFT_IMAGE");
			return oT00006;
		}
		[RuleFunction("IdentificationAreaMenuImageRight", "OfflineConfiguration_Identification_Overview_Image_Right_Menu")]
		private static DataObjectDecoratorAttributeBase[] IdentificationAreaMenuImageRight_Attrs()
		{
			DataObjectDecoratorAttributeBase[] oT00007 = new DataObjectDecoratorAttributeBase[3];
			oT00007[0]= new NoConstraintsAttribute();
			oT00007[1]= new ConstantEDDMenuValueListAttribute(typeof(IdentificationAreaMenuImageRightItemsList));
			oT00007[2]= new ConstantEDDMenuStyleAttribute("IDENTIFICATION_AREA_RIGHT_IMAGE");
			return oT00007;
		}
		/// <summary>
		/// The rule name Root_OfflineConfigPageWithImage differs from the method name, so a search
		/// by method name will not find the menu binding, and renaming the method leaves the rule
		/// name unchanged.
		/// </summary>
		[RuleFunction("Root_OfflineConfigPageWithImage", "ROOT_OFFLINE_TEST_WITH_IMAGE_MENU")]
		private static DataObjectDecoratorAttributeBase[] RootOfflineConfigPageWithDeviceImage_Attrs()
		{
			DataObjectDecoratorAttributeBase[] oT00008 = new DataObjectDecoratorAttributeBase[5];
			// From here to the end of the file, every menu uses EDDMenuConstraintAttribute and
			// ReadOnly access in place of the NoConstraintsAttribute used by the identification
			// area menus.
			oT00008[0]= new EDDMenuConstraintAttribute();
			oT00008[1]= new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MenuList1);
			oT00008[2]= new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.ReadOnly);
			oT00008[3]= new ConstantEDDMenuValueListAttribute(typeof(Root_OfflineConfigPageWithImage_MenuItemsList));
			// Both root menus pass the same resource container, resource key and texts to their
			// labels and differ only in the identifier string given as the third argument.
			oT00008[4]= new ConstantLabelAttribute("DeviceModelResources", "LevelflexFMP5x_Offline", "05fb0301-5b2e-0bfc-ec05-1a1ae5f2ee32", "Pulscon LTC5x", "Offline menu");
			return oT00008;
		}
		/// <summary>
		/// This is the only menu marked with ConstantEDDMenuEntryRootAttribute and the only one
		/// with the MulawLogo style. It is also the only seven-attribute array without a user-level
		/// attribute.
		/// </summary>
		[RuleFunction("OfflineDeviceMenu", "ROOT_OFFLINE_TEST_MENU")]
		private static DataObjectDecoratorAttributeBase[] OfflineDeviceMenu_Attrs()
		{
			DataObjectDecoratorAttributeBase[] oT00009 = new DataObjectDecoratorAttributeBase[7];
			oT00009[0]= new EDDMenuConstraintAttribute();
			oT00009[1]= new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MulawLogo);
			// A single bool array of four entries is passed here. Each dynamic page menu further
			// down instead passes two bool arrays of equal length, with one or two entries.
			oT00009[2]= new DynamicEDDMenuValueListAttribute(typeof(RootOfflineMenuItemsList), new bool[]{true, false, false, false});
			// The parameter path is a plain string, so a renamed parameter is not caught at
			// compile time and this entry has to be edited by hand to follow it.
			oT00009[3]= new DataObjects.RulesAndDependencies.DependencyAttribute(typeof(RootOfflineMenuItemsList_MenuItemsList_OfflineDep), new string[]{"Parameters.OfflineConfiguration_SelectionOk_Local"});
			oT00009[4]= new ConstantEDDMenuEntryRootAttribute();
			oT00009[5]= new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.ReadOnly);
			oT00009[6]= new ConstantLabelAttribute("DeviceModelResources", "LevelflexFMP5x_Offline", "05fb0301-5b2e-0bfc-ec05-1a1ae2f6f542", "Pulscon LTC5x", "Offline menu");
			return oT00009;
		}
		/// <summary>
		/// This data logging page is a two-column display group with a dynamic item list, whose
		/// DependencyAttribute names STD_SWOptionActiveOverview_1 and whose user-level attribute
		/// uses level 2.
		/// </summary>
		[RuleFunction("Offline_Trend_21974520_862378087_1", "2197452_Data_Logging_Page#70.1.1")]
		private static DataObjectDecoratorAttributeBase[] Offline_Trend_21974520_862378087_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] oT00010 = new DataObjectDecoratorAttributeBase[7];
			oT00010[0]= new EDDMenuConstraintAttribute();
			oT00010[1]= new ConstantEDDMenuStyleAttribute(EnumMenuStyle.DisplayGroup2Col);
			oT00010[2]= new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.ReadOnly);
			oT00010[3]= new DynamicEDDMenuValueListAttribute(typeof(Offline_Trend_21974520_862378087_1_MenuItemsList), new bool[]{false}, new bool[]{false});
			oT00010[4]= new DataObjects.RulesAndDependencies.DependencyAttribute(typeof(Offline_Trend_21974520_862378087_1_MenuItemsList_GlobalDep), new string[]{"Parameters.STD_SWOptionActiveOverview_1"});
			oT00010[5]= new ConstantLabelAttribute("DeviceModelResources", "DataLogging", "adb14435-8568-5838-6769-4f7585564f3f", "Data logging", "no description available");
			// UserLevelValidityAttribute takes a numeric level and the path held in
			// _String_Parameters_LocalUserLevel. Across this file the level is 1, 2 or 3, and 3
			// appears only on the first echo factor and echo threshold pages.
			oT00010[6]= new UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel);
			return oT00010;
		}
		/// <summary>
		/// Most plain page menus share one six-attribute shape: constraint, style, ReadOnly access,
		/// constant item list, label and user level. Only the list type, label, level and, for
		/// Administration, the style change between them.
		/// </summary>
		[RuleFunction("Offline_MappingSetupPage_54674660_1121424190_1", "5467466_Mapping_Page#49.1.2")]
		private static DataObjectDecoratorAttributeBase[] Offline_MappingSetupPage_54674660_1121424190_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] oT00011 = new DataObjectDecoratorAttributeBase[6];
			oT00011[0]= new EDDMenuConstraintAttribute();
			oT00011[1]= new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MenuList1);
			oT00011[2]= new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.ReadOnly);
			oT00011[3]= new ConstantEDDMenuValueListAttribute(typeof(Offline_MappingSetupPage_54674660_1121424190_1_MenuItemsList));
			oT00011[4]= new ConstantLabelAttribute("DeviceModelResources", "MappingX", "b9b8dba2-1009-ceb5-9498-7a5f5950393a", "Mapping", "no description available");
			oT00011[5]= new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
			return oT00011;
		}
		/// <summary>
		/// This second device information page follows the plain six-attribute shape at user level
		/// 1. Its label's description text repeats the page number found in the menu identifier.
		/// </summary>
		[RuleFunction("Offline_HARTDeviceInfoPage2_63136101_1961183064_1", "6313610_Device_inform1ation_Page#36.2_-_HART")]
		private static DataObjectDecoratorAttributeBase[] Offline_HARTDeviceInfoPage2_63136101_1961183064_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] oT00012 = new DataObjectDecoratorAttributeBase[6];
			oT00012[0]= new EDDMenuConstraintAttribute();
			oT00012[1]= new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MenuList1);
			oT00012[2]= new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.ReadOnly);
			oT00012[3]= new ConstantEDDMenuValueListAttribute(typeof(Offline_HARTDeviceInfoPage2_63136101_1961183064_1_MenuItemsList));
			oT00012[4]= new ConstantLabelAttribute("DeviceModelResources", "DeviceInformationX_2", "1cfc0c16-5a50-0d0d-10af-969f9ed1b2a7", "Device information 2", "Tooling Page #36.2      >HART<");
			oT00012[5]= new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
			return oT00012;
		}
		/// <summary>
		/// The first echo factor page is one of only two menus at user level 3; the echo threshold
		/// page further down is the other.
		/// </summary>
		[RuleFunction("Offline_FirstEchoFactorPage_72952749_512960353_1", "7295274_First_echo_factor_Page#67.1")]
		private static DataObjectDecoratorAttributeBase[] Offline_FirstEchoFactorPage_72952749_512960353_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] oT00013 = new DataObjectDecoratorAttributeBase[6];
			oT00013[0]= new EDDMenuConstraintAttribute();
			oT00013[1]= new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MenuList1);
			oT00013[2]= new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.ReadOnly);
			oT00013[3]= new ConstantEDDMenuValueListAttribute(typeof(Offline_FirstEchoFactorPage_72952749_512960353_1_MenuItemsList));
			oT00013[4]= new ConstantLabelAttribute("DeviceModelResources", "FirstEchoFactor", "e51c141f-1ce9-b2b9-d7db-97d195bb99aa", "First echo factor", "Tooling Page #67");
			oT00013[5]= new UserLevelValidityAttribute(3, _String_Parameters_LocalUserLevel);
			return oT00013;
		}
		/// <summary>
		/// The echo tracking page uses the plain shape at user level 1, with a constant MenuList1
		/// item list.
		/// </summary>
		[RuleFunction("Offline_EchoTrackingPage_78980550_719813385_1", "7898055_Echo_tracking_Page#71")]
		private static DataObjectDecoratorAttributeBase[] Offline_EchoTrackingPage_78980550_719813385_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] oT00014 = new DataObjectDecoratorAttributeBase[6];
			oT00014[0]= new EDDMenuConstraintAttribute();
			oT00014[1]= new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MenuList1);
			oT00014[2]= new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.ReadOnly);
			oT00014[3]= new ConstantEDDMenuValueListAttribute(typeof(Offline_EchoTrackingPage_78980550_719813385_1_MenuItemsList));
			oT00014[4]= new ConstantLabelAttribute("DeviceModelResources", "EchoTracking", "aae0b8b8-1708-b2b6-8f8c-93bac8b24847", "Echo tracking", "Tooling Page #71");
			oT00014[5]= new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
			return oT00014;
		}
		/// <summary>
		/// Gas phase compensation and the interface page below both name SB_MeasurementMode_1 in
		/// their DependencyAttribute. They are the only two menus here that share a dependency
		/// path.
		/// </summary>
		[RuleFunction("Offline_GasPhaseCompensation_92363465_1828870972_1", "9236346_Gas_Phase_Compensation_Page#49.1.1")]
		private static DataObjectDecoratorAttributeBase[] Offline_GasPhaseCompensation_92363465_1828870972_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] oT00015 = new DataObjectDecoratorAttributeBase[7];
			oT00015[0]= new EDDMenuConstraintAttribute();
			oT00015[1]= new ConstantEDDMenuStyleAttribute(EnumMenuStyle.DisplayGroup2Col);
			oT00015[2]= new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.ReadOnly);
			// Like the data logging page, this dynamic list passes two one-entry bool arrays.
			oT00015[3]= new DynamicEDDMenuValueListAttribute(typeof(Offline_GasPhaseCompensation_92363465_1828870972_1_MenuItemsList), new bool[]{false}, new bool[]{false});
			oT00015[4]= new DataObjects.RulesAndDependencies.DependencyAttribute(typeof(Offline_GasPhaseCompensation_92363465_1828870972_1_MenuItemsList_GlobalDep), new string[]{"Parameters.SB_MeasurementMode_1"});
			oT00015[5]= new ConstantLabelAttribute("DeviceModelResources", "GasPhaseCompensation", "23251d09-614a-1b17-2955-fcf4aad5ae62", "Gas phase compensation", "no description available");
			oT00015[6]= new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
			return oT00015;
		}
		/// <summary>
		/// This is the only page menu whose identifier string carries no page number. Its dynamic
		/// list passes two bool arrays of two entries each, one per entry of its item list type as
		/// declared elsewhere.
		/// </summary>
		[RuleFunction("Offline_InterfaceExpert_92840273_1828870972_1", "Interface_softwaremaster")]
		private static DataObjectDecoratorAttributeBase[] Offline_InterfaceExpert_92840273_1828870972_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] oT00016 = new DataObjectDecoratorAttributeBase[7];
			oT00016[0]= new EDDMenuConstraintAttribute();
			oT00016[1]= new ConstantEDDMenuStyleAttribute(EnumMenuStyle.DisplayGroup2Col);
			oT00016[2]= new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.ReadOnly);
			oT00016[3]= new DynamicEDDMenuValueListAttribute(typeof(Offline_InterfaceExpert_92840273_1828870972_1_MenuItemsList), new bool[]{false, false}, new bool[]{false, false});
			oT00016[4]= new DataObjects.RulesAndDependencies.DependencyAttribute(typeof(Offline_InterfaceExpert_92840273_1828870972_1_MenuItemsList_GlobalDep), new string[]{"Parameters.SB_MeasurementMode_1"});
			oT00016[5]= new ConstantLabelAttribute("DeviceModelResources", "Interface", "83eac5d8-340b-ca80-9b99-826f54484e40", "Interface", "no description available");
			oT00016[6]= new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
			return oT00016;
		}
		/// <summary>
		/// The diagnostic list page is a plain six-attribute page at user level 1.
		/// </summary>
		[RuleFunction("Offline_DiagnosticListExpertPage_98247210_694848148_1", "9824721_Diagnostic_list_Page#50.1")]
		private static DataObjectDecoratorAttributeBase[] Offline_DiagnosticListExpertPage_98247210_694848148_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] oT00017 = new DataObjectDecoratorAttributeBase[6];
			oT00017[0]= new EDDMenuConstraintAttribute();
			oT00017[1]= new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MenuList1);
			oT00017[2]= new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.ReadOnly);
			oT00017[3]= new ConstantEDDMenuValueListAttribute(typeof(Offline_DiagnosticListExpertPage_98247210_694848148_1_MenuItemsList));
			oT00017[4]= new ConstantLabelAttribute("DeviceModelResources", "DiagnosticsList", "190d1314-69fa-0cfb-0fc2-9fece8f8f9db", "Diagnostic list", "no description available");
			oT00017[5]= new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
			return oT00017;
		}
		/// <summary>
		/// This menu has the same shape as the first echo factor page, including user level 3. Only
		/// the list type, the identifiers and the label differ.
		/// </summary>
		[RuleFunction("Offline_EchoThresholdPage_101571373_1672388146_1", "10157137_Echo_Threshold_Page#65")]
		private static DataObjectDecoratorAttributeBase[] Offline_EchoThresholdPage_101571373_1672388146_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] oT00018 = new DataObjectDecoratorAttributeBase[6];
			oT00018[0]= new EDDMenuConstraintAttribute();
			oT00018[1]= new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MenuList1);
			oT00018[2]= new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.ReadOnly);
			oT00018[3]= new ConstantEDDMenuValueListAttribute(typeof(Offline_EchoThresholdPage_101571373_1672388146_1_MenuItemsList));
			oT00018[4]= new ConstantLabelAttribute("DeviceModelResources", "EchoThreshold", "0ab6aec8-e2f5-c8b9-aa91-97b5c4c4bebb", "Echo threshold", "Tooling Page #65");
			oT00018[5]= new UserLevelValidityAttribute(3, _String_Parameters_LocalUserLevel);
			return oT00018;
		}
		/// <summary>
		/// The expert page uses the plain shape at user level 1 with a MenuList1 style.
		/// </summary>
		[RuleFunction("Offline_ExpertPage_112223848_2144664700_1", "11222384_Expert_Page_2#59.2")]
		private static DataObjectDecoratorAttributeBase[] Offline_ExpertPage_112223848_2144664700_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] oT00019 = new DataObjectDecoratorAttributeBase[6];
			oT00019[0]= new EDDMenuConstraintAttribute();
			oT00019[1]= new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MenuList1);
			oT00019[2]= new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.ReadOnly);
			oT00019[3]= new ConstantEDDMenuValueListAttribute(typeof(Offline_ExpertPage_112223848_2144664700_1_MenuItemsList));
			oT00019[4]= new ConstantLabelAttribute("DeviceModelResources", "Expert", "d6e4b236-8165-2f1b-4037-15678a4c8b7b", "Expert", "no description available");
			oT00019[5]= new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
			return oT00019;
		}
		/// <summary>
		/// Among the menus with a constant item list, this simulation page is the only one at user
		/// level 2; the data logging page is the other level-2 menu, but its list is dynamic.
		/// </summary>
		[RuleFunction("Offline_SimulationPage4_120606691_396879129_1", "12060669_Simulation_(ext.)_Page#74")]
		private static DataObjectDecoratorAttributeBase[] Offline_SimulationPage4_120606691_396879129_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] oT00020 = new DataObjectDecoratorAttributeBase[6];
			oT00020[0]= new EDDMenuConstraintAttribute();
			oT00020[1]= new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MenuList1);
			oT00020[2]= new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.ReadOnly);
			oT00020[3]= new ConstantEDDMenuValueListAttribute(typeof(Offline_SimulationPage4_120606691_396879129_1_MenuItemsList));
			oT00020[4]= new ConstantLabelAttribute("DeviceModelResources", "SimulationX_4", "d9b6d6d9-28d1-b99a-9fa2-9bc0b0904d4c", "Simulation 4", "no description available");
			oT00020[5]= new UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel);
			return oT00020;
		}
		/// <summary>
		/// Administration is the only menu with a constant item list that uses the DisplayGroup2Col
		/// style. Every other DisplayGroup2Col menu here has a dynamic list and a
		/// DependencyAttribute.
		/// </summary>
		[RuleFunction("Offline_Administration_121608337_1645818079_1", "12160833_Administration_Page#21.1")]
		private static DataObjectDecoratorAttributeBase[] Offline_Administration_121608337_1645818079_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] oT00021 = new DataObjectDecoratorAttributeBase[6];
			oT00021[0]= new EDDMenuConstraintAttribute();
			oT00021[1]= new ConstantEDDMenuStyleAttribute(EnumMenuStyle.DisplayGroup2Col);
			oT00021[2]= new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.ReadOnly);
			oT00021[3]= new ConstantEDDMenuValueListAttribute(typeof(Offline_Administration_121608337_1645818079_1_MenuItemsList));
			oT00021[4]= new ConstantLabelAttribute("DeviceModelResources", "Administration", "ccc8d9e1-25fe-938a-a0a4-82d8c1c9cb4f", "Administration", "no description available");
			oT00021[5]= new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
			// The array is newly created on each call, so a caller that alters the returned array
			// does not change what later calls return.
			return oT00021;
		}
	} //class
} //namespace
