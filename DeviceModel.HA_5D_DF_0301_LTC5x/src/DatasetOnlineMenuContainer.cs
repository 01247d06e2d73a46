/*
 * Supplies the decorator attribute sets for the data objects of an online HART device menu:
 * diagnostic status images, the diagnostic summary pages, the identification area, the root menus
 * and several tooling pages. Each private static method builds a new
 * DataObjectDecoratorAttributeBase array on every call, so no two callers share one array
 * instance. Image entries pair NoConstraintsAttribute with a constant or dynamic image path. Menu
 * entries combine a constraint, a style, an item list type and, in most cases, an access mode and
 * a label. Some also add a user-level validity check or a dependency that ties the entry to device
 * parameters.
 */
using CoDIA.Extension.Frameworks.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints;

using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.EDDDataObjects;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.EDDDataTypes;

using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART;


namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	public partial class DatasetOnlineMenuContainer : HARTOnlineSessionBase
	{
		/// <summary>
		/// The OK image is the one status image whose path is a constant and which declares no
		/// dependency, so it is not linked to any diagnostic parameter.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] FMCS_Ok_DiagnosticImage_Attrs()
		{
			// The array holds just the constraint and the fixed image path taken from the
			// ImageResources set.
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "ok.gif")
			};
		}

		/// <summary>
		/// The failure image uses a dynamic image path. A DependencyAttribute pairs
		/// FMCS_Failure_DiagnosticImage_DiagnosisDep with the event category parameters of
		/// diagnostic items 1 through 5. The maintenance, check and out-of-specification images
		/// repeat this shape with their own dependency type and image file, so a change to the
		/// watched parameter list has to be made in all four methods.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] FMCS_Failure_DiagnosticImage_Attrs()
		{
			// The dependency paths are written with the "$.Parameters." prefix, and all five use
			// the same _1 suffix.
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new DynamicEDDImagePathAttribute("ImageResources", "FMCS_failure.gif"),
				new DependencyAttribute(typeof(FMCS_Failure_DiagnosticImage_DiagnosisDep), new string[]
				{
					"$.Parameters.SPV_DiagItem1EventCategory_1",
					"$.Parameters.SPV_DiagItem2EventCategory_1",
					"$.Parameters.SPV_DiagItem3EventCategory_1",
					"$.Parameters.SPV_DiagItem4EventCategory_1",
					"$.Parameters.SPV_DiagItem5EventCategory_1"
				})
			};
		}

		/// <summary>
		/// Same five event category paths as the failure image; only the image file and the
		/// dependency type differ.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] FMCS_Maintenance_DiagnosticImage_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new DynamicEDDImagePathAttribute("ImageResources", "FMCS_maintenance_gray.gif"),
				new DependencyAttribute(typeof(FMCS_Maintenance_DiagnosticImage_DiagnosisDep), new string[]
				{
					"$.Parameters.SPV_DiagItem1EventCategory_1",
					"$.Parameters.SPV_DiagItem2EventCategory_1",
					"$.Parameters.SPV_DiagItem3EventCategory_1",
					"$.Parameters.SPV_DiagItem4EventCategory_1",
					"$.Parameters.SPV_DiagItem5EventCategory_1"
				})
			};
		}

		/// <summary>
		/// The function check image follows the failure image pattern, with
		/// FMCS_Check_DiagnosticImage_DiagnosisDep as its dependency type.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] FMCS_Check_DiagnosticImage_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new DynamicEDDImagePathAttribute("ImageResources", "FMCS_check.gif"),
				new DependencyAttribute(typeof(FMCS_Check_DiagnosticImage_DiagnosisDep), new string[]
				{
					"$.Parameters.SPV_DiagItem1EventCategory_1",
					"$.Parameters.SPV_DiagItem2EventCategory_1",
					"$.Parameters.SPV_DiagItem3EventCategory_1",
					"$.Parameters.SPV_DiagItem4EventCategory_1",
					"$.Parameters.SPV_DiagItem5EventCategory_1"
				})
			};
		}

		/// <summary>
		/// The out-of-specification image follows the same pattern, with its own dependency type
		/// and image file.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] FMCS_Out_Of_Specification_DiagnosticImage_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new DynamicEDDImagePathAttribute("ImageResources", "FMCS_outofspec.gif"),
				new DependencyAttribute(typeof(FMCS_Out_Of_Specification_DiagnosticImage_DiagnosisDep), new string[]
				{
					"$.Parameters.SPV_DiagItem1EventCategory_1",
					"$.Parameters.SPV_DiagItem2EventCategory_1",
					"$.Parameters.SPV_DiagItem3EventCategory_1",
					"$.Parameters.SPV_DiagItem4EventCategory_1",
					"$.Parameters.SPV_DiagItem5EventCategory_1"
				})
			};
		}

		/// <summary>
		/// The status signal header image is the only entry here marked NotPrintableAttribute; like
		/// the OK image, its path is constant.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] NE107_header_DiagnosticImage_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new NotPrintableAttribute(),
				new ConstantEDDImagePathAttribute("ImageResources", "statussignal.gif")
			};
		}

		/// <summary>
		/// Each diagnostic summary page is a read-only COLLECTION menu whose items come from its
		/// own MenuItemsList type. The label is given a resource set name, a resource key, an
		/// identifier and two literal strings, here "Failure (F)" and "Failure".
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Root_DiagnosticPageContent_Failure_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.COLLECTION),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_ONLY),
				new ConstantEDDMenuValueListAttribute(typeof(Root_DiagnosticPageContent_Failure_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "Failure", "85755a48-b594-7868-4e56-52946b7c8829", "Failure (F)", "Failure")
			};
		}

		/// <summary>
		/// Same layout as the failure page, with the MaintenanceRequired resource key and the
		/// maintenance item list. The last label argument is also "Failure".
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Root_DiagnosticPageContent_Maintenance_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.COLLECTION),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_ONLY),
				new ConstantEDDMenuValueListAttribute(typeof(Root_DiagnosticPageContent_Maintenance_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "MaintenanceRequired", "e7d8cac8-36fb-ea9e-d7cf-edeab9c8c691", "Maintenance required (M)", "Failure")
			};
		}

		/// <summary>
		/// Function check page: same layout, with the FunctionCheck key and the check item list.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Root_DiagnosticPageContent_Check_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.COLLECTION),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_ONLY),
				new ConstantEDDMenuValueListAttribute(typeof(Root_DiagnosticPageContent_Check_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "FunctionCheck", "eabfb066-b583-4f6b-5562-7a8f72806b8b", "Function check (C)", "Failure")
			};
		}

		/// <summary>
		/// Out-of-specification page: same layout, with the EventOutOfSpecification key and the
		/// out-of-spec item list.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Root_DiagnosticPageContent_OutOfSpec_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.COLLECTION),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_ONLY),
				new ConstantEDDMenuValueListAttribute(typeof(Root_DiagnosticPageContent_OutOfSpec_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "EventOutOfSpecification", "36342f44-943d-2608-4e28-3b76dbceeae9", "Out of specification (S)", "Failure")
			};
		}

		/// <summary>
		/// The OK page uses the OK_UpperCase key and the OK item list, with the same read-only
		/// COLLECTION settings as the four status pages.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Root_DiagnosticPageOk_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.COLLECTION),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_ONLY),
				new ConstantEDDMenuValueListAttribute(typeof(Root_DiagnosticPageOk_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "OK_UpperCase", "f3c2afe2-178b-6861-5150-4f6253748c8d", "OK", "Failure")
			};
		}

		/// <summary>
		/// The identification area menu sets only a constraint and its item list; it has no style,
		/// access or label attribute.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] OnlineIdentificationAreaMenu_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDMenuValueListAttribute(typeof(OnlineIdentificationAreaMenuItemsList))
			};
		}

		/// <summary>
		/// The identification area parameters, left image and right image entries give the menu
		/// style as a plain string rather than an EnumMenuStyle value. Each uses a different
		/// string, which is the only style detail separating the three.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] OnlineIdentificationAreaParameters_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDMenuValueListAttribute(typeof(OnlineIdentificationAreaParameterItemsList)),
				new ConstantEDDMenuStyleAttribute("IDENTIFICATION_AREA_PARAMETERS")
			};
		}

		/// <summary>
		/// Left image entry: the same two attributes as its siblings, plus the
		/// IDENTIFICATION_AREA_LEFT_IMAGE style string.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] IdentificationAreaMenuImageLeft_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDMenuValueListAttribute(typeof(IdentificationAreaMenuImageLeftItemsList)),
				new ConstantEDDMenuStyleAttribute("IDENTIFICATION_AREA_LEFT_IMAGE")
			};
		}

		/// <summary>
		/// Right image entry: mirrors the left one, with its own item list type and style string.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] IdentificationAreaMenuImageRight_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDMenuValueListAttribute(typeof(IdentificationAreaMenuImageRightItemsList)),
				new ConstantEDDMenuStyleAttribute("IDENTIFICATION_AREA_RIGHT_IMAGE")
			};
		}

		/// <summary>
		/// The root page with the device image is a read-only GROUP. It shares its resource key and
		/// literal label text with OnlineDeviceMenu but has a different identifier and item list.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] RootPageWithDeviceImage_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.GROUP),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_ONLY),
				new ConstantEDDMenuValueListAttribute(typeof(Root_PageWithImage_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "LevelflexFMP5x_Online", "05fb0b07-5833-02e9-0a05-1ff5f6f8eccc", "Pulscon LTC5x", "Online menu")
			};
		}

		/// <summary>
		/// Only this menu carries ConstantEDDMenuEntryRootAttribute. It is a CONTAINER whose items
		/// come from RootOnlineMenuItemsList, and it is the one menu here that lists its access
		/// attribute after the value list.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] OnlineDeviceMenu_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.CONTAINER),
				new ConstantEDDMenuValueListAttribute(typeof(RootOnlineMenuItemsList)),
				new ConstantEDDMenuEntryRootAttribute(),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_ONLY),
				new ConstantLabelAttribute("DeviceModelResources", "LevelflexFMP5x_Online", "05fb0b07-5833-02e9-0a05-1ff2fa00fccc", "Pulscon LTC5x", "Online menu")
			};
		}

		/// <summary>
		/// The data logging menu is the one menu in this file whose item list is dynamic.
		/// DynamicEDDMenuValueListAttribute receives two one-element bool arrays, each holding
		/// false. A DependencyAttribute links the list, through the GlobalDep type, to the
		/// STD_SWOptionActiveOverview_1 parameter, whose path is written without the "$." prefix.
		/// UserLevelValidityAttribute gets level 2 and _String_Parameters_LocalUserLevel.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_Trend_21974520_862378087_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.CONTAINER),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_ONLY),
				new DynamicEDDMenuValueListAttribute(typeof(Online_Trend_21974520_862378087_1_MenuItemsList), new bool[]
				{
					false
				}, new bool[]
				{
					false
				}),
				new DependencyAttribute(typeof(Online_Trend_21974520_862378087_1_MenuItemsList_GlobalDep), new string[]
				{
					"Parameters.STD_SWOptionActiveOverview_1"
				}),
				new ConstantLabelAttribute("DeviceModelResources", "DataLogging", "4a464640-a361-7270-5d2e-666d5b3c4361", "Data logging", "no description available"),
				new UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel)
			};
		}

		/// <summary>
		/// The display module page is a read-only GROUP with a constant item list. Its
		/// UserLevelValidityAttribute uses level 3, like the first echo factor page.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_DisplayInfoPage_45940657_1923762140_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.GROUP),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_ONLY),
				new ConstantEDDMenuValueListAttribute(typeof(Online_DisplayInfoPage_45940657_1923762140_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "ModuleDisplay", "afe6d9e3-10a3-85a5-a491-9bdab1433891", "Display module ", "Tooling Page #49.4"),
				new UserLevelValidityAttribute(3, _String_Parameters_LocalUserLevel)
			};
		}

		/// <summary>
		/// The mapping page follows the same GROUP layout, with user level 1.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_MappingSetupPage_54674660_1121424190_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.GROUP),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_ONLY),
				new ConstantEDDMenuValueListAttribute(typeof(Online_MappingSetupPage_54674660_1121424190_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "MappingX", "e1b3d0e0-1ade-9f9f-8818-3a6745374f68", "Mapping", "no description available"),
				new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
			};
		}

		/// <summary>
		/// The second device information page uses the same layout and user level 1; its second
		/// literal label string carries a HART marker.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_HARTDeviceInfoPage2_63136101_1961183064_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.GROUP),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_ONLY),
				new ConstantEDDMenuValueListAttribute(typeof(Online_HARTDeviceInfoPage2_63136101_1961183064_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "DeviceInformationX_2", "12271b28-5836-1bb6-a458-7fe8bea4b1ac", "Device information 2", "Tooling Page #36.2      >HART<"),
				new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
			};
		}

		/// <summary>
		/// The first echo factor page uses the same read-only GROUP layout, with user level 3.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_FirstEchoFactorPage_72952749_512960353_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.GROUP),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_ONLY),
				new ConstantEDDMenuValueListAttribute(typeof(Online_FirstEchoFactorPage_72952749_512960353_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "FirstEchoFactor", "1a30dcc1-fde2-e2e2-a58a-76d2a5a77bcb", "First echo factor", "Tooling Page #67"),
				new UserLevelValidityAttribute(3, _String_Parameters_LocalUserLevel)
			};
		}
	}
}
