/*
 * Builds the decorator-attribute arrays that describe the menus of this device model's online HART
 * session, with one private static factory per menu. Each factory allocates a fresh array holding:
 * a menu-constraint marker, a constant style (Menu, Wizard, Group or Widget), undefined access,
 * the type that lists the menu's items, and a label. Most arrays also end with a user-level
 * validity entry tied to the static member _String_Parameters_LocalUserLevel. The factories take
 * no arguments and share no state beyond passing that member, so they can be called in any order.
 * Only the linearization menu has a dynamic item list with a parameter dependency, and only the
 * extended order code record leaves out the user-level entry.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    #region Using Directives

    using System;
    using System.Diagnostics.CodeAnalysis;
    using global::CoDIA.BasicDataTypes;
    using global::CoDIA.Extension.DataTypes;
    using global::CoDIA.Extension.EDDDataTypes;
    using global::CoDIA.Extension.Frameworks.DataObjects.Attributes;
    using global::CoDIA.Extension.Frameworks.DataObjects.Framework;
    using global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART;
    using global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints;

    #endregion // END -- Using directives

    public partial class DatasetOnlineMenuContainer : HARTOnlineSessionBase
    {
	/// <summary>
	/// Sensor diagnostics 2 is a plain Menu at user level 1. Each call allocates a new array and
	/// new attribute objects, so a change made to one returned array is not seen by any other
	/// caller.
	/// </summary>
	private static DataObjectDecoratorAttributeBase[] Online_SensorDiagnosticPage2_1564728184_909520204_1_Attrs()
	{
		// The size literal must equal the number of initializers or the code won't compile, so
		// adding or removing an attribute in any factory here means changing this count as well.
		return new DataObjectDecoratorAttributeBase[6]
	{
		new EDDMenuConstraintAttribute()
		,new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Menu)
		,new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.Undefined)
		,new ConstantEDDMenuValueListAttribute(typeof(ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.Online_SensorDiagnosticPage2_1564728184_909520204_1_MenuItemsList))
		,new ConstantLabelAttribute("DeviceModelResources","SensorDiagnosticsX_2","212f2710-6a33-233a-0c8e-db8fc09ca5d1","Sensor diagnostics 2","Tooling Page #61.2")
		,new UserLevelValidityAttribute(1,_String_Parameters_LocalUserLevel)}
	// The semicolon closes the return statement begun above; the array initializer in each factory
	// ends just before it.
	;
	}

	/// <summary>
	/// A Wizard-style SIL/WHG confirmation menu. The factory at the end of the file uses the same
	/// resource key and English label with a different GUID and a different item list type, so the
	/// two menus are told apart by those values and not by their text.
	/// </summary>
	private static DataObjectDecoratorAttributeBase[] Online_SILFullConfirm_1603819333_1522234352_1_Attrs()
	{
		return new DataObjectDecoratorAttributeBase[6]
	{
		new EDDMenuConstraintAttribute()
		,new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Wizard)
		,new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.Undefined)
		,new ConstantEDDMenuValueListAttribute(typeof(ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.Online_SILFullConfirm_1603819333_1522234352_1_MenuItemsList))
		,new ConstantLabelAttribute("DeviceModelResources","SILWHGConfirmation","33d4d2b0-bc94-8983-6c8f-aada97b6d8eb","SIL/WHG confirmation","no description available")
		,new UserLevelValidityAttribute(1,_String_Parameters_LocalUserLevel)}
	;
	}

	/// <summary>
	/// Linearization is a Group and the only factory here with seven attributes. The extra entry is
	/// the dependency below, and its item list is the dynamic kind rather than the constant kind.
	/// </summary>
	private static DataObjectDecoratorAttributeBase[] Online_Linearization_1631399132_1645818079_1_Attrs()
	{
		// Seven, not six, because both the dynamic value list and the dependency attribute are
		// present.
		return new DataObjectDecoratorAttributeBase[7]
	{
		new EDDMenuConstraintAttribute()
		,new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Group)
		,new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.Undefined)
		,new DynamicEDDMenuValueListAttribute(typeof(ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.Online_Linearization_1631399132_1645818079_1_MenuItemsList),new bool[]{true,false,false,false,false,false,false},new bool[]{true,false,false,false,false,false,false})
		,new DependencyAttribute(typeof(ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.Online_Linearization_1631399132_1645818079_1_MenuItemsList_GlobalDep),new String[]{"Parameters.LE_CstLinType_1"})
		,new ConstantLabelAttribute("DeviceModelResources","Linearization","efe9ceac-e3c3-9eb1-8d86-a86e71616295","Linearization","no description available")
		,new UserLevelValidityAttribute(1,_String_Parameters_LocalUserLevel)}
	;
	}

	/// <summary>
	/// The conical/pyramid bottom page is a constant Menu at user level 1, built the same way as
	/// the other plain pages.
	/// </summary>
	private static DataObjectDecoratorAttributeBase[] Online_LinearizationPage_Pyramid_1645650151_1631399132_1_Attrs()
	{
		return new DataObjectDecoratorAttributeBase[6]
	{
		new EDDMenuConstraintAttribute()
		,new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Menu)
		,new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.Undefined)
		,new ConstantEDDMenuValueListAttribute(typeof(ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.Online_LinearizationPage_Pyramid_1645650151_1631399132_1_MenuItemsList))
		,new ConstantLabelAttribute("DeviceModelResources","ConicalPyramid","24080910-4621-02ec-9eb0-ae1410cfd8be","Conical/pyramid bottom","no description available")
		,new UserLevelValidityAttribute(1,_String_Parameters_LocalUserLevel)}
	;
	}

	/// <summary>
	/// Min/max values 2 is a constant Menu at user level 1. Its label's description string refers
	/// to a numbered tooling page rather than saying "no description available".
	/// </summary>
	private static DataObjectDecoratorAttributeBase[] Online_MinMaxValuesPage2_1665532169_882679735_1_Attrs()
	{
		return new DataObjectDecoratorAttributeBase[6]
	{
		new EDDMenuConstraintAttribute()
		,new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Menu)
		,new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.Undefined)
		,new ConstantEDDMenuValueListAttribute(typeof(ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.Online_MinMaxValuesPage2_1665532169_882679735_1_MenuItemsList))
		,new ConstantLabelAttribute("DeviceModelResources","MinMaxValuesX_2","e4b3d8de-f6a9-df93-747d-bbc0cb9ca98f","Min/max values 2","Tooling Page #101.2")
		,new UserLevelValidityAttribute(1,_String_Parameters_LocalUserLevel)}
	;
	}

	/// <summary>
	/// Display 2 is a constant Menu at user level 1. Its label follows the same "X_2" key pattern
	/// as the other second pages in this file.
	/// </summary>
	private static DataObjectDecoratorAttributeBase[] Online_Display_2_1665710045_1202910706_1_Attrs()
	{
		return new DataObjectDecoratorAttributeBase[6]
	{
		new EDDMenuConstraintAttribute()
		,new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Menu)
		,new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.Undefined)
		,new ConstantEDDMenuValueListAttribute(typeof(ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.Online_Display_2_1665710045_1202910706_1_MenuItemsList))
		,new ConstantLabelAttribute("DeviceModelResources","DisplayX_2","bd9e9f74-753d-3f3a-3449-3db090436d55","Display 2","Tooling Page #28.2")
		,new UserLevelValidityAttribute(1,_String_Parameters_LocalUserLevel)}
	;
	}

	/// <summary>
	/// Echo threshold is a Group rather than a Menu and carries user level 3, the highest level
	/// value given by any factory in this file.
	/// </summary>
	private static DataObjectDecoratorAttributeBase[] Online_EchoThreshold_1672388146_1828870972_1_Attrs()
	{
		// Six attributes, the same layout as the plain pages; only the style and the level number
		// differ.
		return new DataObjectDecoratorAttributeBase[6]
	{
		new EDDMenuConstraintAttribute()
		,new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Group)
		,new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.Undefined)
		,new ConstantEDDMenuValueListAttribute(typeof(ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.Online_EchoThreshold_1672388146_1828870972_1_MenuItemsList))
		,new ConstantLabelAttribute("DeviceModelResources","EchoThreshold","e6e9c1a2-eea5-ad9f-a36e-9d7755734f95","Echo threshold","no description available")
		,new UserLevelValidityAttribute(3,_String_Parameters_LocalUserLevel)}
	;
	}

	/// <summary>
	/// The data logging page is a constant Menu at level 1. Its label's description names two
	/// tooling pages joined by "+".
	/// </summary>
	private static DataObjectDecoratorAttributeBase[] Online_TrendExpertPage_1680853374_598200628_1_Attrs()
	{
		return new DataObjectDecoratorAttributeBase[6]
	{
		new EDDMenuConstraintAttribute()
		,new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Menu)
		,new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.Undefined)
		,new ConstantEDDMenuValueListAttribute(typeof(ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.Online_TrendExpertPage_1680853374_598200628_1_MenuItemsList))
		,new ConstantLabelAttribute("DeviceModelResources","DataLogging","c3ebd6ba-13b9-b19d-9c79-0d7c603e737b","Data logging","Tooling Page #43 + #100")
		,new UserLevelValidityAttribute(1,_String_Parameters_LocalUserLevel)}
	;
	}

	/// <summary>
	/// Device information 1 is a constant Menu at level 1, with a label key following the "X_1"
	/// pattern.
	/// </summary>
	private static DataObjectDecoratorAttributeBase[] Online_DeviceInfoPage1_1692626498_1961183064_1_Attrs()
	{
		return new DataObjectDecoratorAttributeBase[6]
	{
		new EDDMenuConstraintAttribute()
		,new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Menu)
		,new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.Undefined)
		,new ConstantEDDMenuValueListAttribute(typeof(ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.Online_DeviceInfoPage1_1692626498_1961183064_1_MenuItemsList))
		,new ConstantLabelAttribute("DeviceModelResources","DeviceInformationX_1","263b49d4-07a3-86b1-8e81-a7b7bdb1aee1","Device information 1","Tooling Page #36.1")
		,new UserLevelValidityAttribute(1,_String_Parameters_LocalUserLevel)}
	;
	}

	private static DataObjectDecoratorAttributeBase[] Online_Record_ENPDeviceOrderCodeAPS_896738495_1692626498_1_Attrs()
	{
		// Five attributes, because the user-level entry that ends every other array is absent.
		return new DataObjectDecoratorAttributeBase[5]
	{
		new EDDMenuConstraintAttribute()
		,new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Widget)
		,new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.Undefined)
		,new ConstantEDDMenuValueListAttribute(typeof(ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.Online_Record_ENPDeviceOrderCodeAPS_896738495_1692626498_1_MenuItemsList))
		,new ConstantLabelAttribute("DeviceModelResources","ExtendedOrderCodeX","a4edaeaf-ee98-c5d0-b6c9-7e73756b7f90","Extended order code @1","Record")}
	;
	}

	/// <summary>
	/// The switch output page is a constant Menu at user level 1.
	/// </summary>
	private static DataObjectDecoratorAttributeBase[] Online_StatusOutputPage_1708980333_694201141_1_Attrs()
	{
		return new DataObjectDecoratorAttributeBase[6]
	{
		new EDDMenuConstraintAttribute()
		,new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Menu)
		,new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.Undefined)
		,new ConstantEDDMenuValueListAttribute(typeof(ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.Online_StatusOutputPage_1708980333_694201141_1_MenuItemsList))
		,new ConstantLabelAttribute("DeviceModelResources","SwitchOutput","d9ddd8e4-0de3-98a6-aa95-b0c264494397","Switch output","no description available")
		,new UserLevelValidityAttribute(1,_String_Parameters_LocalUserLevel)}
	;
	}

	/// <summary>
	/// The sensor page is a constant Menu at user level 1. It shares the trailing number in its
	/// name with the echo threshold factory.
	/// </summary>
	private static DataObjectDecoratorAttributeBase[] Online_SensorsPage_1726172875_1828870972_1_Attrs()
	{
		return new DataObjectDecoratorAttributeBase[6]
	{
		new EDDMenuConstraintAttribute()
		,new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Menu)
		,new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.Undefined)
		,new ConstantEDDMenuValueListAttribute(typeof(ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.Online_SensorsPage_1726172875_1828870972_1_MenuItemsList))
		,new ConstantLabelAttribute("DeviceModelResources","Sensor","e0b9463b-7c54-3b35-3a24-3ca06167779b","Sensor","Tooling Page #53")
		,new UserLevelValidityAttribute(1,_String_Parameters_LocalUserLevel)}
	;
	}

	/// <summary>
	/// The diagnostic list is shown as a Group, like echo threshold and linearization, but at user
	/// level 1.
	/// </summary>
	private static DataObjectDecoratorAttributeBase[] Online_DiagnosticList_1748125528_862378087_1_Attrs()
	{
		return new DataObjectDecoratorAttributeBase[6]
	{
		new EDDMenuConstraintAttribute()
		,new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Group)
		,new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.Undefined)
		,new ConstantEDDMenuValueListAttribute(typeof(ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.Online_DiagnosticList_1748125528_862378087_1_MenuItemsList))
		,new ConstantLabelAttribute("DeviceModelResources","DiagnosticsList","dcf0f0d7-efb7-a38e-9f70-a0ecdd694978","Diagnostic list","no description available")
		,new UserLevelValidityAttribute(1,_String_Parameters_LocalUserLevel)}
	;
	}

	/// <summary>
	/// Simulation 2 is a constant Menu at level 1. Its description cites page #103.1 although the
	/// label key ends in "X_2"; both strings are kept exactly as given.
	/// </summary>
	private static DataObjectDecoratorAttributeBase[] Online_SimulationExpertPage2_1755821161_1119281749_1_Attrs()
	{
		return new DataObjectDecoratorAttributeBase[6]
	{
		new EDDMenuConstraintAttribute()
		,new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Menu)
		,new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.Undefined)
		,new ConstantEDDMenuValueListAttribute(typeof(ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.Online_SimulationExpertPage2_1755821161_1119281749_1_MenuItemsList))
		,new ConstantLabelAttribute("DeviceModelResources","SimulationX_2","1b17dcaf-f1cb-bcd4-d591-c4d4ccaab8a8","Simulation 2","Tooling Page #103.1")
		,new UserLevelValidityAttribute(1,_String_Parameters_LocalUserLevel)}
	;
	}

	/// <summary>
	/// Device check is a constant Menu at user level 1, with the standard six-attribute layout.
	/// </summary>
	private static DataObjectDecoratorAttributeBase[] Online_DeviceCheckExpertPage_1763835230_1325987887_1_Attrs()
	{
		return new DataObjectDecoratorAttributeBase[6]
	{
		new EDDMenuConstraintAttribute()
		,new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Menu)
		,new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.Undefined)
		,new ConstantEDDMenuValueListAttribute(typeof(ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.Online_DeviceCheckExpertPage_1763835230_1325987887_1_MenuItemsList))
		,new ConstantLabelAttribute("DeviceModelResources","DeviceCheck","fac5b6a6-ede0-98d3-d4af-bfa79ca09fca","Device check","no description available")
		,new UserLevelValidityAttribute(1,_String_Parameters_LocalUserLevel)}
	;
	}

	/// <summary>
	/// Configuration backup display is the only factory passing user level 2. Changing this number
	/// alters which level the page is bound to, while its other attributes stay the same as a plain
	/// Menu.
	/// </summary>
	private static DataObjectDecoratorAttributeBase[] Online_ConfigurationBackupDisplayPage_1769226919_1557658667_1_Attrs()
	{
		return new DataObjectDecoratorAttributeBase[6]
	{
		new EDDMenuConstraintAttribute()
		,new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Menu)
		,new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.Undefined)
		,new ConstantEDDMenuValueListAttribute(typeof(ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.Online_ConfigurationBackupDisplayPage_1769226919_1557658667_1_MenuItemsList))
		,new ConstantLabelAttribute("DeviceModelResources","ConfigurationBackupDisplay","c7ca609c-b392-976f-5cee-1a5815fb522b","Configuration backup display","Tooling Page #51")
		,new UserLevelValidityAttribute(2,_String_Parameters_LocalUserLevel)}
	;
	}

	/// <summary>
	/// A second Wizard-style SIL/WHG confirmation. It has the same resource key and label text as
	/// the earlier one, but its own GUID and item list type, and both are bound to user level 1.
	/// </summary>
	private static DataObjectDecoratorAttributeBase[] Online_SILTankFullnessPropertyConfirm_1774379466_1522234352_1_Attrs()
	{
		return new DataObjectDecoratorAttributeBase[6]
	{
		new EDDMenuConstraintAttribute()
		,new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Wizard)
		,new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.Undefined)
		,new ConstantEDDMenuValueListAttribute(typeof(ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.Online_SILTankFullnessPropertyConfirm_1774379466_1522234352_1_MenuItemsList))
		,new ConstantLabelAttribute("DeviceModelResources","SILWHGConfirmation","a13a4624-0d07-f8f3-dfed-2153dd2c4558","SIL/WHG confirmation","no description available")
		,new UserLevelValidityAttribute(1,_String_Parameters_LocalUserLevel)}
	;
	}
    }
}
