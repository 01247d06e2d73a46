/*
 * Declares the menu data objects of an offline HART session's dataset upload and download menus,
 * with one public EDDMenuDataObject field per menu. Each field wraps a static factory in an
 * AttributesProvider. Each factory returns that menu's decorator attributes in a fixed order: no
 * constraints, a menu style, read and write access, an item list type, and, for three download
 * menus, a dependency. Restore, Clone and Setup use a dynamic item list that is re-evaluated when
 * a parameter in their DependencyAttribute changes. MakeItRun, Mapping and Linearisation keep a
 * constant list. The Diagnostic, Level, PulseFrequencyState, SIL, CurrentOutput, Trend,
 * Supervision, Standard, HARTOutput, Sensor, Display and SystemUnit factories differ only in the
 * item list type they name.
 */
using CoDIA.Extension.EDDDataTypes;
using CoDIA.Extension.Frameworks.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces.Attributes;


namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{ 
	#region UpDownloadDatasetOfflineMenuContainer
	/// <summary>
	/// UpDownloadDatasetOfflineMenuContainer
	/// </summary>
	public partial class UpDownloadDatasetOfflineMenuContainer : HARTOfflineSessionBase
	{
		/// <summary>
		/// Restore builds its item list at run time because its contents depend on which output
		/// instances are active and how they are set. Its dependency lists the two active-instance
		/// parameters first, then the settings of pulse/frequency/state output 1 and current output
		/// 2. A change to any listed path re-evaluates the list through
		/// Download_Dataset_Restore_DynamicInstanceDep. A parameter the list logic reads but that
		/// is not listed here will not refresh the menu when it changes.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Download_Dataset_Restore_Attrs()  
		{     
			// The first three attributes appear in the same form in every factory in this class.
			// Only the value-list attribute and the optional dependency vary between factories.
			// Read|Write combines both access flags with a bitwise OR. The dependency names 28
			// paths: 2 active-instance selectors, 12 PFS settings ending in _1 and 14 CO settings
			// ending in _2.
			return new DataObjectDecoratorAttributeBase[] 
			{ 
				new NoConstraintsAttribute(), 			
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Command), 			
				new ConstantEDDMenuAccessAttribute((EnumMenuMethodAccess.Read|EnumMenuMethodAccess.Write)), 			
				new DynamicEDDMenuValueListAttribute(typeof(Download_Dataset_Restore_MenuItemsList)),			
				new DependencyAttribute(typeof(Download_Dataset_Restore_DynamicInstanceDep), "$.Parameters.PulseFrequencyState_ActInstance", "$.Parameters.CurrentOutput_ActInstance", "$.Parameters.PFS_OperatingMode_1", "$.Parameters.PFS_OutSignalInvert_1", "$.Parameters.PFS_OutSignalMode_1", "$.Parameters.PFS_StateSwitchOffDelay_1", "$.Parameters.PFS_StateSwitchOffValue_1", "$.Parameters.PFS_StateSwitchOnDelay_1", "$.Parameters.PFS_StateSwitchOnValue_1", "$.Parameters.PFS_StateMode_1", "$.Parameters.PFS_MessageSelector_1", "$.Parameters.PFS_LimitCheckSelector_1", "$.Parameters.PFS_StateValueSelector_1", "$.Parameters.PFS_StateFailsafeMode_1", "$.Parameters.CO_TauDamping_2", "$.Parameters.CO_FailsafeMode_2", "$.Parameters.CO_FailsafeValue_2", "$.Parameters.CO_FixedValue_2", "$.Parameters.CO_InputSelector_2", "$.Parameters.CO_MeasuringMode_2", "$.Parameters.CO_OperatingMode_2", "$.Parameters.CO_ZoomMode_2", "$.Parameters.CO_CorrGain_2", "$.Parameters.CO_CorrOffset_2", "$.Parameters.CO_Input04mA_2", "$.Parameters.CO_Input20mA_2", "$.Parameters.CO_PowerOnMode_2", "$.Parameters.CO_PowerOnValue_2")
			}; 
		}  	 
		/// <summary>
		/// MakeItRun, Mapping and Linearisation use a constant item list, so they declare no
		/// dependency. Switching one of them to a dynamic list also needs a DependencyAttribute, or
		/// its items never refresh.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Download_Dataset_MakeItRun_Attrs()  
		{     
			// MakeItRun takes ConstantEDDMenuValueListAttribute where Restore takes
			// DynamicEDDMenuValueListAttribute. The attribute class, not the item list type, marks
			// the list as fixed or dynamic. The list is passed as a Type via typeof, so this
			// method never creates an item list object itself.
			return new DataObjectDecoratorAttributeBase[] 
			{ 
				new NoConstraintsAttribute(), 			
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Command), 			
				new ConstantEDDMenuAccessAttribute((EnumMenuMethodAccess.Read|EnumMenuMethodAccess.Write)), 			
				new ConstantEDDMenuValueListAttribute(typeof(Download_Dataset_MakeItRun_MenuItemsList))
			}; 
		}  	 
		/// <summary>
		/// Mapping is built from the same four attributes as MakeItRun and differs only in its item
		/// list type. A copy of this factory for a new command menu needs its own list type, or the
		/// two menus would name the same item list.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Download_Dataset_Mapping_Attrs()  
		{     
			// No DependencyAttribute follows the value list, so no parameter path in this array is
			// tied to this menu.
			return new DataObjectDecoratorAttributeBase[] 
			{ 
				new NoConstraintsAttribute(), 			
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Command), 			
				new ConstantEDDMenuAccessAttribute((EnumMenuMethodAccess.Read|EnumMenuMethodAccess.Write)), 			
				new ConstantEDDMenuValueListAttribute(typeof(Download_Dataset_Mapping_MenuItemsList))
			}; 
		}  	 
		/// <summary>
		/// Linearisation follows the constant-list pattern too. Its array has four elements,
		/// against five for Restore, Clone and Setup.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Download_Dataset_Linearisation_Attrs()  
		{     
			// Moving this menu to a dynamic list means replacing the constant-list attribute and
			// appending a DependencyAttribute with its own dependency type and paths, as Restore
			// does.
			return new DataObjectDecoratorAttributeBase[] 
			{ 
				new NoConstraintsAttribute(), 			
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Command), 			
				new ConstantEDDMenuAccessAttribute((EnumMenuMethodAccess.Read|EnumMenuMethodAccess.Write)), 			
				new ConstantEDDMenuValueListAttribute(typeof(Download_Dataset_Linearisation_MenuItemsList))
			}; 
		}  	 
		/// <summary>
		/// Clone uses the same dynamic pattern as Restore, but its dependency paths leave out
		/// CO_CorrGain_2 and CO_CorrOffset_2. Keep this list in step with what
		/// Download_Dataset_Clone_DynamicInstanceDep actually reads, not with the Restore list.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Download_Dataset_Clone_Attrs()  
		{     
			// Clone names 26 paths: the 28 of Restore minus CO_CorrGain_2 and CO_CorrOffset_2. A
			// change to either correction parameter therefore triggers the Restore dependency but
			// not the Clone one.
			return new DataObjectDecoratorAttributeBase[] 
			{ 
				new NoConstraintsAttribute(), 			
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Command), 			
				new ConstantEDDMenuAccessAttribute((EnumMenuMethodAccess.Read|EnumMenuMethodAccess.Write)), 			
				new DynamicEDDMenuValueListAttribute(typeof(Download_Dataset_Clone_MenuItemsList)),			
				new DependencyAttribute(typeof(Download_Dataset_Clone_DynamicInstanceDep), "$.Parameters.PulseFrequencyState_ActInstance", "$.Parameters.CurrentOutput_ActInstance", "$.Parameters.PFS_OperatingMode_1", "$.Parameters.PFS_OutSignalInvert_1", "$.Parameters.PFS_OutSignalMode_1", "$.Parameters.PFS_StateSwitchOffDelay_1", "$.Parameters.PFS_StateSwitchOffValue_1", "$.Parameters.PFS_StateSwitchOnDelay_1", "$.Parameters.PFS_StateSwitchOnValue_1", "$.Parameters.PFS_StateMode_1", "$.Parameters.PFS_MessageSelector_1", "$.Parameters.PFS_LimitCheckSelector_1", "$.Parameters.PFS_StateValueSelector_1", "$.Parameters.PFS_StateFailsafeMode_1", "$.Parameters.CO_TauDamping_2", "$.Parameters.CO_FailsafeMode_2", "$.Parameters.CO_FailsafeValue_2", "$.Parameters.CO_FixedValue_2", "$.Parameters.CO_InputSelector_2", "$.Parameters.CO_MeasuringMode_2", "$.Parameters.CO_OperatingMode_2", "$.Parameters.CO_ZoomMode_2", "$.Parameters.CO_Input04mA_2", "$.Parameters.CO_Input20mA_2", "$.Parameters.CO_PowerOnMode_2", "$.Parameters.CO_PowerOnValue_2")
			}; 
		}  	 
		/// <summary>
		/// Setup is dynamic like Restore and Clone, with a shorter dependency list. Besides the
		/// correction gain and offset, it also leaves out CO_ZoomMode_2, CO_Input04mA_2 and
		/// CO_Input20mA_2. Add a path here whenever Download_Dataset_Setup_DynamicInstanceDep
		/// starts reading another parameter.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Download_Dataset_Setup_Attrs()  
		{     
			// Setup names 23 paths: the 2 active-instance selectors, the same 12 PFS paths as
			// Restore and Clone, and 9 CO paths. For example, changing CO_ZoomMode_2 triggers the
			// Restore and Clone dependencies but not Setup's. Changing CO_TauDamping_2 triggers
			// all three.
			return new DataObjectDecoratorAttributeBase[] 
			{ 
				new NoConstraintsAttribute(), 			
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Command), 			
				new ConstantEDDMenuAccessAttribute((EnumMenuMethodAccess.Read|EnumMenuMethodAccess.Write)), 			
				new DynamicEDDMenuValueListAttribute(typeof(Download_Dataset_Setup_MenuItemsList)),			
				new DependencyAttribute(typeof(Download_Dataset_Setup_DynamicInstanceDep), "$.Parameters.PulseFrequencyState_ActInstance", "$.Parameters.CurrentOutput_ActInstance", "$.Parameters.PFS_OperatingMode_1", "$.Parameters.PFS_OutSignalInvert_1", "$.Parameters.PFS_OutSignalMode_1", "$.Parameters.PFS_StateSwitchOffDelay_1", "$.Parameters.PFS_StateSwitchOffValue_1", "$.Parameters.PFS_StateSwitchOnDelay_1", "$.Parameters.PFS_StateSwitchOnValue_1", "$.Parameters.PFS_StateMode_1", "$.Parameters.PFS_MessageSelector_1", "$.Parameters.PFS_LimitCheckSelector_1", "$.Parameters.PFS_StateValueSelector_1", "$.Parameters.PFS_StateFailsafeMode_1", "$.Parameters.CO_TauDamping_2", "$.Parameters.CO_FailsafeMode_2", "$.Parameters.CO_FailsafeValue_2", "$.Parameters.CO_FixedValue_2", "$.Parameters.CO_InputSelector_2", "$.Parameters.CO_MeasuringMode_2", "$.Parameters.CO_OperatingMode_2", "$.Parameters.CO_PowerOnMode_2", "$.Parameters.CO_PowerOnValue_2")
			}; 
		}  	 
		/// <summary>
		/// Grouped menus use Menu style rather than Command style, so they appear as navigable
		/// submenus and not as download actions. Each one has a fixed item list. Read and write
		/// access is granted so that the dataset can be both uploaded and downloaded through them.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Diagnostic_Menu_Instance_1_Attrs()  
		{     
			// Diagnostic instance 1 names a constant list type, so its items come from that type
			// and no parameter path is listed for it.
			return new DataObjectDecoratorAttributeBase[] 
			{ 
				new NoConstraintsAttribute(), 			
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu), 			
				new ConstantEDDMenuAccessAttribute((EnumMenuMethodAccess.Read|EnumMenuMethodAccess.Write)), 			
				new ConstantEDDMenuValueListAttribute(typeof(Diagnostic_Menu_Instance_1_MenuItemsList))
			}; 
		}  	 
		/// <summary>
		/// Diagnostic instance 2 has a factory and list type of its own, separate from instance 1.
		/// Edits to one instance's attributes do not reach the other.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Diagnostic_Menu_Instance_2_Attrs()  
		{     
			return new DataObjectDecoratorAttributeBase[] 
			{ 
				new NoConstraintsAttribute(), 			
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu), 			
				new ConstantEDDMenuAccessAttribute((EnumMenuMethodAccess.Read|EnumMenuMethodAccess.Write)), 			
				new ConstantEDDMenuValueListAttribute(typeof(Diagnostic_Menu_Instance_2_MenuItemsList))
			}; 
		}  	 
		/// <summary>
		/// Only one Level instance has a menu here, so there is no _2 factory to keep in step with
		/// this one.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Level_Menu_Instance_1_Attrs()  
		{     
			return new DataObjectDecoratorAttributeBase[] 
			{ 
				new NoConstraintsAttribute(), 			
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu), 			
				new ConstantEDDMenuAccessAttribute((EnumMenuMethodAccess.Read|EnumMenuMethodAccess.Write)), 			
				new ConstantEDDMenuValueListAttribute(typeof(Level_Menu_Instance_1_MenuItemsList))
			}; 
		}  	 
		/// <summary>
		/// The PulseFrequencyState submenu uses a constant list, while the PFS_…_1 parameters
		/// appear as dynamic dependencies of Restore, Clone and Setup. Changing those parameters
		/// does not touch this factory.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] PulseFrequencyState_Menu_Instance_1_Attrs()  
		{     
			return new DataObjectDecoratorAttributeBase[] 
			{ 
				new NoConstraintsAttribute(), 			
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu), 			
				new ConstantEDDMenuAccessAttribute((EnumMenuMethodAccess.Read|EnumMenuMethodAccess.Write)), 			
				new ConstantEDDMenuValueListAttribute(typeof(PulseFrequencyState_Menu_Instance_1_MenuItemsList))
			}; 
		}  	 
		/// <summary>
		/// SIL instance 1 follows the same four-attribute Menu pattern. Only the typeof argument
		/// identifies which items the submenu holds.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SIL_Menu_Instance_1_Attrs()  
		{     
			return new DataObjectDecoratorAttributeBase[] 
			{ 
				new NoConstraintsAttribute(), 			
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu), 			
				new ConstantEDDMenuAccessAttribute((EnumMenuMethodAccess.Read|EnumMenuMethodAccess.Write)), 			
				new ConstantEDDMenuValueListAttribute(typeof(SIL_Menu_Instance_1_MenuItemsList))
			}; 
		}  	 
		/// <summary>
		/// CurrentOutput instance 1 has no CO_…_1 paths in any dependency list in this class. The
		/// dependency lists name only the _2 CO parameters.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] CurrentOutput_Menu_Instance_1_Attrs()  
		{     
			return new DataObjectDecoratorAttributeBase[] 
			{ 
				new NoConstraintsAttribute(), 			
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu), 			
				new ConstantEDDMenuAccessAttribute((EnumMenuMethodAccess.Read|EnumMenuMethodAccess.Write)), 			
				new ConstantEDDMenuValueListAttribute(typeof(CurrentOutput_Menu_Instance_1_MenuItemsList))
			}; 
		}  	 
		/// <summary>
		/// CurrentOutput instance 2 matches the _2 suffix of the CO paths used by the dynamic
		/// download menus, yet its own item list is constant.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] CurrentOutput_Menu_Instance_2_Attrs()  
		{     
			return new DataObjectDecoratorAttributeBase[] 
			{ 
				new NoConstraintsAttribute(), 			
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu), 			
				new ConstantEDDMenuAccessAttribute((EnumMenuMethodAccess.Read|EnumMenuMethodAccess.Write)), 			
				new ConstantEDDMenuValueListAttribute(typeof(CurrentOutput_Menu_Instance_2_MenuItemsList))
			}; 
		}  	 
		/// <summary>
		/// The Trend submenu is built the same way as the other Menu-style factories, with its own
		/// list type.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Trend_Menu_Instance_1_Attrs()  
		{     
			return new DataObjectDecoratorAttributeBase[] 
			{ 
				new NoConstraintsAttribute(), 			
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu), 			
				new ConstantEDDMenuAccessAttribute((EnumMenuMethodAccess.Read|EnumMenuMethodAccess.Write)), 			
				new ConstantEDDMenuValueListAttribute(typeof(Trend_Menu_Instance_1_MenuItemsList))
			}; 
		}  	 
		/// <summary>
		/// Supervision instance 1 differs from Trend only in the list type named by the last
		/// attribute.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Supervision_Menu_Instance_1_Attrs()  
		{     
			return new DataObjectDecoratorAttributeBase[] 
			{ 
				new NoConstraintsAttribute(), 			
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu), 			
				new ConstantEDDMenuAccessAttribute((EnumMenuMethodAccess.Read|EnumMenuMethodAccess.Write)), 			
				new ConstantEDDMenuValueListAttribute(typeof(Supervision_Menu_Instance_1_MenuItemsList))
			}; 
		}  	 
		/// <summary>
		/// The Standard submenu has a constant list and Read|Write access, like every factory in
		/// this class.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Standard_Menu_Instance_1_Attrs()  
		{     
			return new DataObjectDecoratorAttributeBase[] 
			{ 
				new NoConstraintsAttribute(), 			
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu), 			
				new ConstantEDDMenuAccessAttribute((EnumMenuMethodAccess.Read|EnumMenuMethodAccess.Write)), 			
				new ConstantEDDMenuValueListAttribute(typeof(Standard_Menu_Instance_1_MenuItemsList))
			}; 
		}  	 
		/// <summary>
		/// HARTOutput instance 1 names HARTOutput_Menu_Instance_1_MenuItemsList, which fixes the
		/// submenu's items.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] HARTOutput_Menu_Instance_1_Attrs()  
		{     
			return new DataObjectDecoratorAttributeBase[] 
			{ 
				new NoConstraintsAttribute(), 			
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu), 			
				new ConstantEDDMenuAccessAttribute((EnumMenuMethodAccess.Read|EnumMenuMethodAccess.Write)), 			
				new ConstantEDDMenuValueListAttribute(typeof(HARTOutput_Menu_Instance_1_MenuItemsList))
			}; 
		}  	 
		/// <summary>
		/// The Sensor submenu follows the four-attribute Menu pattern without a dependency.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Sensor_Menu_Instance_1_Attrs()  
		{     
			return new DataObjectDecoratorAttributeBase[] 
			{ 
				new NoConstraintsAttribute(), 			
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu), 			
				new ConstantEDDMenuAccessAttribute((EnumMenuMethodAccess.Read|EnumMenuMethodAccess.Write)), 			
				new ConstantEDDMenuValueListAttribute(typeof(Sensor_Menu_Instance_1_MenuItemsList))
			}; 
		}  	 
		/// <summary>
		/// The Display factory is declared before SystemUnit, and both come after Sensor. Their
		/// fields are declared later, after the mapping element menus.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Display_Menu_Instance_1_Attrs()  
		{     
			return new DataObjectDecoratorAttributeBase[] 
			{ 
				new NoConstraintsAttribute(), 			
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu), 			
				new ConstantEDDMenuAccessAttribute((EnumMenuMethodAccess.Read|EnumMenuMethodAccess.Write)), 			
				new ConstantEDDMenuValueListAttribute(typeof(Display_Menu_Instance_1_MenuItemsList))
			}; 
		}  	 
		/// <summary>
		/// SystemUnit is the last factory in this class and repeats the Menu pattern with its own
		/// list type.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SystemUnit_Menu_Instance_1_Attrs()  
		{     
			return new DataObjectDecoratorAttributeBase[] 
			{ 
				new NoConstraintsAttribute(), 			
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu), 			
				new ConstantEDDMenuAccessAttribute((EnumMenuMethodAccess.Read|EnumMenuMethodAccess.Write)), 			
				new ConstantEDDMenuValueListAttribute(typeof(SystemUnit_Menu_Instance_1_MenuItemsList))
			}; 
		}  	 

		/// <summary>
		/// Each field gets its own AttributesProvider wrapping a static factory. Every factory
		/// builds a new attribute array when it is called, so menus never share attribute
		/// instances. The suffix _Instance_N ties a menu to output or function instance N, which
		/// matches the _1 and _2 suffixes in the parameter paths above.
		/// </summary>
		public EDDMenuDataObject Download_Root = new EDDMenuDataObject(new AttributesProvider(Download_Root_Attrs));
		/// <summary>
		/// Instance field initializers run in declaration order on every construction, before the
		/// HARTOfflineSessionBase constructor runs, so each session object gets its own menu
		/// objects. The method name is converted to a delegate, so this initializer does not itself
		/// call the factory. When the factory runs is up to AttributesProvider.
		/// </summary>
		public EDDMenuDataObject Download_Dataset_Restore = new EDDMenuDataObject(new AttributesProvider(Download_Dataset_Restore_Attrs));
		/// <summary>
		/// MakeItRun, Mapping and Linearisation get their item lists from constant-list attributes,
		/// unlike Restore just above.
		/// </summary>
		public EDDMenuDataObject Download_Dataset_MakeItRun = new EDDMenuDataObject(new AttributesProvider(Download_Dataset_MakeItRun_Attrs));
		public EDDMenuDataObject Download_Dataset_Mapping = new EDDMenuDataObject(new AttributesProvider(Download_Dataset_Mapping_Attrs));
		public EDDMenuDataObject Download_Dataset_Linearisation = new EDDMenuDataObject(new AttributesProvider(Download_Dataset_Linearisation_Attrs));
		/// <summary>
		/// Clone is paired with the 26-path dynamic factory, so its list is re-evaluated through
		/// Download_Dataset_Clone_DynamicInstanceDep.
		/// </summary>
		public EDDMenuDataObject Download_Dataset_Clone = new EDDMenuDataObject(new AttributesProvider(Download_Dataset_Clone_Attrs));
		/// <summary>
		/// Setup is paired with the 23-path factory, the shortest dependency list of the three
		/// dynamic menus.
		/// </summary>
		public EDDMenuDataObject Download_Dataset_Setup = new EDDMenuDataObject(new AttributesProvider(Download_Dataset_Setup_Attrs));
		/// <summary>
		/// Upload_Root is wired like Download_Root, with a factory named after the field plus
		/// _Attrs.
		/// </summary>
		public EDDMenuDataObject Upload_Root = new EDDMenuDataObject(new AttributesProvider(Upload_Root_Attrs));
		/// <summary>
		/// The Menu-style submenu fields start here, one per factory above.
		/// </summary>
		public EDDMenuDataObject Diagnostic_Menu_Instance_1 = new EDDMenuDataObject(new AttributesProvider(Diagnostic_Menu_Instance_1_Attrs));
		/// <summary>
		/// The instance 2 field is a separate object from instance 1, built from its own factory.
		/// </summary>
		public EDDMenuDataObject Diagnostic_Menu_Instance_2 = new EDDMenuDataObject(new AttributesProvider(Diagnostic_Menu_Instance_2_Attrs));
		public EDDMenuDataObject Level_Menu_Instance_1 = new EDDMenuDataObject(new AttributesProvider(Level_Menu_Instance_1_Attrs));
		public EDDMenuDataObject PulseFrequencyState_Menu_Instance_1 = new EDDMenuDataObject(new AttributesProvider(PulseFrequencyState_Menu_Instance_1_Attrs));
		public EDDMenuDataObject SIL_Menu_Instance_1 = new EDDMenuDataObject(new AttributesProvider(SIL_Menu_Instance_1_Attrs));
		/// <summary>
		/// CurrentOutput instances 1 and 2 each get their own field and factory. Neither field is
		/// shared with the other instance.
		/// </summary>
		public EDDMenuDataObject CurrentOutput_Menu_Instance_1 = new EDDMenuDataObject(new AttributesProvider(CurrentOutput_Menu_Instance_1_Attrs));
		public EDDMenuDataObject CurrentOutput_Menu_Instance_2 = new EDDMenuDataObject(new AttributesProvider(CurrentOutput_Menu_Instance_2_Attrs));
		public EDDMenuDataObject Trend_Menu_Instance_1 = new EDDMenuDataObject(new AttributesProvider(Trend_Menu_Instance_1_Attrs));
		public EDDMenuDataObject Supervision_Menu_Instance_1 = new EDDMenuDataObject(new AttributesProvider(Supervision_Menu_Instance_1_Attrs));
		public EDDMenuDataObject Standard_Menu_Instance_1 = new EDDMenuDataObject(new AttributesProvider(Standard_Menu_Instance_1_Attrs));
		public EDDMenuDataObject HARTOutput_Menu_Instance_1 = new EDDMenuDataObject(new AttributesProvider(HARTOutput_Menu_Instance_1_Attrs));
		public EDDMenuDataObject Sensor_Menu_Instance_1 = new EDDMenuDataObject(new AttributesProvider(Sensor_Menu_Instance_1_Attrs));
		/// <summary>
		/// These menus cover a single array element of the mapping tables. The 1_1 suffix is part
		/// of the name and must match the name used by the attribute factory.
		/// </summary>
		public EDDMenuDataObject SB_LineMappingX_ArrayElement_1_1_Menu = new EDDMenuDataObject(new AttributesProvider(SB_LineMappingX_ArrayElement_1_1_Menu_Attrs));
		/// <summary>
		/// Line, Eop and Init each have an X and a Y element menu, six fields in all. X and Y are
		/// declared next to each other for each pair.
		/// </summary>
		public EDDMenuDataObject SB_LineMappingY_ArrayElement_1_1_Menu = new EDDMenuDataObject(new AttributesProvider(SB_LineMappingY_ArrayElement_1_1_Menu_Attrs));
		public EDDMenuDataObject SB_EopMappingX_ArrayElement_1_1_Menu = new EDDMenuDataObject(new AttributesProvider(SB_EopMappingX_ArrayElement_1_1_Menu_Attrs));
		public EDDMenuDataObject SB_EopMappingY_ArrayElement_1_1_Menu = new EDDMenuDataObject(new AttributesProvider(SB_EopMappingY_ArrayElement_1_1_Menu_Attrs));
		public EDDMenuDataObject SB_InitMappingX_ArrayElement_1_1_Menu = new EDDMenuDataObject(new AttributesProvider(SB_InitMappingX_ArrayElement_1_1_Menu_Attrs));
		public EDDMenuDataObject SB_InitMappingY_ArrayElement_1_1_Menu = new EDDMenuDataObject(new AttributesProvider(SB_InitMappingY_ArrayElement_1_1_Menu_Attrs));
		/// <summary>
		/// Display and SystemUnit are initialized after the six mapping element menus, because
		/// field order, not factory order, sets the order in which initializers run.
		/// </summary>
		public EDDMenuDataObject Display_Menu_Instance_1 = new EDDMenuDataObject(new AttributesProvider(Display_Menu_Instance_1_Attrs));
		/// <summary>
		/// SystemUnit is the last field, so its initializer runs last among this class's menu
		/// objects.
		/// </summary>
		public EDDMenuDataObject SystemUnit_Menu_Instance_1 = new EDDMenuDataObject(new AttributesProvider(SystemUnit_Menu_Instance_1_Attrs));
	}
	#endregion
}
