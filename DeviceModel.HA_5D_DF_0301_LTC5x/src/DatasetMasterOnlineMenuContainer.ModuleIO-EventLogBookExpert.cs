/*
 * Builds the run-time decorator attributes for seventeen menus of the online menu tree in a HART
 * online device model; each private static method returns a new array and keeps no state. Every
 * array holds an EDD menu constraint marker, a numeric menu style, a numeric access code, a
 * value-list attribute that names a nested menu-items type, a label built from the
 * "DeviceModelResources" set, and a user-level validity tied to _String_Parameters_LocalUserLevel.
 * Two menus, gas phase compensation and interface, take a dynamic value list plus a dependency on
 * "Parameters.SB_MeasurementMode_1". All the other menus use a constant list.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	using System;
	using global::CoDIA.Extension;
	using global::CoDIA.Extension.EDDDataTypes;
	using global::CoDIA.Infrastructure;
	using global::CoDIA.Extension.DataTypes;
	using global::CoDIA.BasicDataTypes;
	using global::CoDIA.Extension.Frameworks.DataObjects;
	using global::CoDIA.Extension.Frameworks.DataObjects.Framework;
	using global::CoDIA.Extension.Frameworks.EDDDataObjects;
	using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints;
	using global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
	using global::CoDIA.Extension.Frameworks.DataObjects.Attributes;
	using global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
	using global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART;


	#region Class DatasetMasterOnlineMenuContainer 
	/// <summary>
	/// provides top level menu for online device browser.
	/// </summary>
	public partial class DatasetMasterOnlineMenuContainer : HARTOnlineDeviceModelBase
	{
		#region Private properties to create run-time attributes.

		/// <summary>
		/// Attributes of Online.I/O module
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_ModuleIO_75943638_2062307054_1_Attrs()
		{
			// Returns a new array on each call, so no two callers share the same attribute
			// instances. The style code here is 5, the same as Administration, Module feedthrough,
			// Gas phase compensation, Interface and Event logbook. The user-level number is 3, the
			// highest used in this class. This label shares the key "IOModule" with the I/O info
			// page further down, but its identifier string is different.
			return new DataObjectDecoratorAttributeBase[] { 
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute((EnumMenuStyle)5),
				new ConstantEDDMenuAccessAttribute((EnumMenuMethodAccess)0),
				new ConstantEDDMenuValueListAttribute(typeof(Online_ModuleIO_75943638_2062307054_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "IOModule", "ad484139-7b46-432f-6233-4c647c64495f", "I/O module", "no description available"),
				new UserLevelValidityAttribute((Int16)3, _String_Parameters_LocalUserLevel)
			};
		} // End of property Online_ModuleIO_75943638_2062307054_1_Attrs

		/// <summary>
		/// Attributes of Online.Echo Tracking Page
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_EchoTrackingPage_78980550_719813385_1_Attrs()
		{
			// Echo tracking uses style code 2, like most of the page-type menus below, and user
			// level 1. Its menu items come from the nested constant list type named in the
			// value-list attribute. It is one of several labels whose last string is a tooling
			// page reference and not "no description available".
			return new DataObjectDecoratorAttributeBase[] { 
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute((EnumMenuStyle)2),
				new ConstantEDDMenuAccessAttribute((EnumMenuMethodAccess)0),
				new ConstantEDDMenuValueListAttribute(typeof(Online_EchoTrackingPage_78980550_719813385_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "EchoTracking", "bec9d7df-fddf-9a93-a173-a9c954444090", "Echo tracking", "Tooling Page #71"),
				new UserLevelValidityAttribute((Int16)1, _String_Parameters_LocalUserLevel)
			};
		} // End of property Online_EchoTrackingPage_78980550_719813385_1_Attrs

		/// <summary>
		/// Attributes of Online.SIL/WHG confirmation
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_SILEmptyConfirm_79799056_1522234352_1_Attrs()
		{
			// Style code 7 appears only here and on the SIL process property confirmation menu.
			// Both menus share the "SILWHGConfirmation" resource key and default text but keep
			// separate identifier strings. A change to one label does not touch the other.
			return new DataObjectDecoratorAttributeBase[] { 
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute((EnumMenuStyle)7),
				new ConstantEDDMenuAccessAttribute((EnumMenuMethodAccess)0),
				new ConstantEDDMenuValueListAttribute(typeof(Online_SILEmptyConfirm_79799056_1522234352_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "SILWHGConfirmation", "3b37cccd-eb94-6084-7383-a4e8d77ab7f9", "SIL/WHG confirmation", "no description available"),
				new UserLevelValidityAttribute((Int16)1, _String_Parameters_LocalUserLevel)
			};
		} // End of property Online_SILEmptyConfirm_79799056_1522234352_1_Attrs

		/// <summary>
		/// Attributes of Online.Gas phase compensation
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_GasPhaseCompensation_92363465_1828870972_1_Attrs()
		{
			// Unlike the constant lists, this menu's item list is given as a dynamic value-list
			// attribute with two one-element Boolean arrays, both false. It is paired with a
			// dependency attribute whose type handles the global dependency on
			// "Parameters.SB_MeasurementMode_1". The result is seven attributes, one more than the
			// constant-list menus. Changing the referenced parameter path means changing it in
			// both this method and the Interface method, which use the same string.
			return new DataObjectDecoratorAttributeBase[] { 
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute((EnumMenuStyle)5),
				new ConstantEDDMenuAccessAttribute((EnumMenuMethodAccess)0),
				new DynamicEDDMenuValueListAttribute(typeof(Online_GasPhaseCompensation_92363465_1828870972_1_MenuItemsList), new Boolean[] { false }, new Boolean[] { false }),
				new DependencyAttribute(typeof(Online_GasPhaseCompensation_92363465_1828870972_1_MenuItemsList_GlobalDep), "Parameters.SB_MeasurementMode_1"),
				new ConstantLabelAttribute("DeviceModelResources", "GasPhaseCompensation", "231a2222-6640-345c-0bad-8becba5fb8d4", "Gas phase compensation", "no description available"),
				new UserLevelValidityAttribute((Int16)1, _String_Parameters_LocalUserLevel)
			};
		} // End of property Online_GasPhaseCompensation_92363465_1828870972_1_Attrs

		/// <summary>
		/// Attributes of Online.Interface
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_InterfaceExpert_92840273_1828870972_1_Attrs()
		{
			// Same seven-attribute pattern as gas phase compensation, but the two Boolean arrays
			// have two entries each instead of one. The count differs between the two dynamic
			// menus. Any edit to the items type should keep these arrays in step with what the
			// dynamic attribute expects. The dependency string is identical to the gas phase
			// compensation menu's.
			return new DataObjectDecoratorAttributeBase[] { 
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute((EnumMenuStyle)5),
				new ConstantEDDMenuAccessAttribute((EnumMenuMethodAccess)0),
				new DynamicEDDMenuValueListAttribute(typeof(Online_InterfaceExpert_92840273_1828870972_1_MenuItemsList), new Boolean[] { false, false }, new Boolean[] { false, false }),
				new DependencyAttribute(typeof(Online_InterfaceExpert_92840273_1828870972_1_MenuItemsList_GlobalDep), "Parameters.SB_MeasurementMode_1"),
				new ConstantLabelAttribute("DeviceModelResources", "Interface", "cbe9f4e2-16a9-a6a0-9028-355f5a3d199a", "Interface", "no description available"),
				new UserLevelValidityAttribute((Int16)1, _String_Parameters_LocalUserLevel)
			};
		} // End of property Online_InterfaceExpert_92840273_1828870972_1_Attrs

		/// <summary>
		/// Attributes of Online.Diagnostics list
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_DiagnosticListExpertPage_98247210_694848148_1_Attrs()
		{
			// The diagnostics list page uses style 2, access 0 and user level 1. This is the most
			// common combination in this class, shared with the Expert, Safety settings 2, Min/max
			// values 4 and Echo tracking pages.
			return new DataObjectDecoratorAttributeBase[] { 
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute((EnumMenuStyle)2),
				new ConstantEDDMenuAccessAttribute((EnumMenuMethodAccess)0),
				new ConstantEDDMenuValueListAttribute(typeof(Online_DiagnosticListExpertPage_98247210_694848148_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "DiagnosticsList", "19252ad2-5725-1ac9-ada5-c91006d8aebc", "Diagnostic list", "no description available"),
				new UserLevelValidityAttribute((Int16)1, _String_Parameters_LocalUserLevel)
			};
		} // End of property Online_DiagnosticListExpertPage_98247210_694848148_1_Attrs

		/// <summary>
		/// Attributes of Online.Echo threshold
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_EchoThresholdPage_101571373_1672388146_1_Attrs()
		{
			// Echo threshold is one of the five menus with user level 3, together with the I/O
			// module menu, Module feedthrough, the Mainboard page and the I/O info page. Its label
			// carries a tooling page reference.
			return new DataObjectDecoratorAttributeBase[] { 
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute((EnumMenuStyle)2),
				new ConstantEDDMenuAccessAttribute((EnumMenuMethodAccess)0),
				new ConstantEDDMenuValueListAttribute(typeof(Online_EchoThresholdPage_101571373_1672388146_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "EchoThreshold", "b4d9a3cd-14e2-b598-a56e-a5dbcab89f66", "Echo threshold", "Tooling Page #65"),
				new UserLevelValidityAttribute((Int16)3, _String_Parameters_LocalUserLevel)
			};
		} // End of property Online_EchoThresholdPage_101571373_1672388146_1_Attrs

		/// <summary>
		/// Attributes of Online.Expert
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_ExpertPage_112223848_2144664700_1_Attrs()
		{
			// The Expert page returns the standard six attributes with style 2 and user level 1.
			// Its value list points at its own nested items type, so the entries shown under this
			// page are defined by that type rather than here.
			return new DataObjectDecoratorAttributeBase[] { 
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute((EnumMenuStyle)2),
				new ConstantEDDMenuAccessAttribute((EnumMenuMethodAccess)0),
				new ConstantEDDMenuValueListAttribute(typeof(Online_ExpertPage_112223848_2144664700_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "Expert", "b847423d-7a44-4b3e-2320-6b6397786c94", "Expert", "no description available"),
				new UserLevelValidityAttribute((Int16)1, _String_Parameters_LocalUserLevel)
			};
		} // End of property Online_ExpertPage_112223848_2144664700_1_Attrs

		/// <summary>
		/// Attributes of Online.Simulation 4
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_SimulationPage4_120606691_396879129_1_Attrs()
		{
			// Simulation 4 is the only menu in this class with user level 2. The "X_4" suffix in
			// the resource key matches the numbering in its default label text.
			return new DataObjectDecoratorAttributeBase[] { 
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute((EnumMenuStyle)2),
				new ConstantEDDMenuAccessAttribute((EnumMenuMethodAccess)0),
				new ConstantEDDMenuValueListAttribute(typeof(Online_SimulationPage4_120606691_396879129_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "SimulationX_4", "dceae8a9-05c3-aaa9-a979-91a759496f66", "Simulation 4", "no description available"),
				new UserLevelValidityAttribute((Int16)2, _String_Parameters_LocalUserLevel)
			};
		} // End of property Online_SimulationPage4_120606691_396879129_1_Attrs

		/// <summary>
		/// Attributes of Online.Administration
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_Administration_121608337_1645818079_1_Attrs()
		{
			// Administration uses style 5 with a constant item list and user level 1. Adding an
			// entry to this menu means changing the nested items type named here, not this array.
			return new DataObjectDecoratorAttributeBase[] { 
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute((EnumMenuStyle)5),
				new ConstantEDDMenuAccessAttribute((EnumMenuMethodAccess)0),
				new ConstantEDDMenuValueListAttribute(typeof(Online_Administration_121608337_1645818079_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "Administration", "dff2e5d6-deb3-abab-9091-a2e0d74c6278", "Administration", "no description available"),
				new UserLevelValidityAttribute((Int16)1, _String_Parameters_LocalUserLevel)
			};
		} // End of property Online_Administration_121608337_1645818079_1_Attrs

		/// <summary>
		/// Attributes of Online.Safety settings 2
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_SafetySettingsExpertPage2_140063672_473950043_1_Attrs()
		{
			// Safety settings 2 keeps the page pattern: style 2, access 0, user level 1. Its label
			// description holds a dotted tooling page reference.
			return new DataObjectDecoratorAttributeBase[] { 
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute((EnumMenuStyle)2),
				new ConstantEDDMenuAccessAttribute((EnumMenuMethodAccess)0),
				new ConstantEDDMenuValueListAttribute(typeof(Online_SafetySettingsExpertPage2_140063672_473950043_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "SafetySettingsX_2", "1d252fec-5b24-0dfa-26c7-d3eeedbbeeb3", "Safety settings 2", "Tooling Page #62.2"),
				new UserLevelValidityAttribute((Int16)1, _String_Parameters_LocalUserLevel)
			};
		} // End of property Online_SafetySettingsExpertPage2_140063672_473950043_1_Attrs

		/// <summary>
		/// Attributes of Online.Module feedthrough
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_ModuleFeedThrough_145989998_2062307054_1_Attrs()
		{
			// Module feedthrough combines style 5 with user level 3. The label default text reads
			// "Feedthrough module" while the key is "ModuleFeedThrough", so searching by either
			// form finds only one of them.
			return new DataObjectDecoratorAttributeBase[] { 
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute((EnumMenuStyle)5),
				new ConstantEDDMenuAccessAttribute((EnumMenuMethodAccess)0),
				new ConstantEDDMenuValueListAttribute(typeof(Online_ModuleFeedThrough_145989998_2062307054_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "ModuleFeedThrough", "244f33ed-10f3-d992-7985-94aba7a5a8bb", "Feedthrough module", "no description available"),
				new UserLevelValidityAttribute((Int16)3, _String_Parameters_LocalUserLevel)
			};
		} // End of property Online_ModuleFeedThrough_145989998_2062307054_1_Attrs

		/// <summary>
		/// Attributes of Online.Mainboard module
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_MainBoardInfoPage_149054433_984944385_1_Attrs()
		{
			// The Mainboard info page uses style 2 and user level 3. Its label's tooling reference
			// shares its number with the I/O info page, which has the next sub-number.
			return new DataObjectDecoratorAttributeBase[] { 
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute((EnumMenuStyle)2),
				new ConstantEDDMenuAccessAttribute((EnumMenuMethodAccess)0),
				new ConstantEDDMenuValueListAttribute(typeof(Online_MainBoardInfoPage_149054433_984944385_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "ModuleMainboard", "d7d2cdce-21e7-c486-955d-aec5d39995ca", "Mainboard module", "Tooling Page #49.2"),
				new UserLevelValidityAttribute((Int16)3, _String_Parameters_LocalUserLevel)
			};
		} // End of property Online_MainBoardInfoPage_149054433_984944385_1_Attrs

		/// <summary>
		/// Attributes of Online.I/O module
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_IOInfoPage_152444078_75943638_1_Attrs()
		{
			// A second menu labelled "I/O module": it reuses the "IOModule" key of the first I/O
			// module menu but differs in style (2 instead of 5), in its identifier string, in its
			// description and in its items type. Only the user level of 3 is the same.
			return new DataObjectDecoratorAttributeBase[] { 
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute((EnumMenuStyle)2),
				new ConstantEDDMenuAccessAttribute((EnumMenuMethodAccess)0),
				new ConstantEDDMenuValueListAttribute(typeof(Online_IOInfoPage_152444078_75943638_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "IOModule", "ae4b473d-7748-2118-5b2d-566b8e6c7c8e", "I/O module", "Tooling Page #49.1"),
				new UserLevelValidityAttribute((Int16)3, _String_Parameters_LocalUserLevel)
			};
		} // End of property Online_IOInfoPage_152444078_75943638_1_Attrs

		/// <summary>
		/// Attributes of Online.SIL/WHG confirmation
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_SILProcessPropertyConfirm_155481140_1522234352_1_Attrs()
		{
			// The SIL process property confirmation shares style 7, the resource key and the
			// default text with the SIL empty confirmation. The two differ only in their
			// identifier strings and their nested items types.
			return new DataObjectDecoratorAttributeBase[] { 
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute((EnumMenuStyle)7),
				new ConstantEDDMenuAccessAttribute((EnumMenuMethodAccess)0),
				new ConstantEDDMenuValueListAttribute(typeof(Online_SILProcessPropertyConfirm_155481140_1522234352_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "SILWHGConfirmation", "fc271f07-5337-02bc-f327-3052e1d8bc8b", "SIL/WHG confirmation", "no description available"),
				new UserLevelValidityAttribute((Int16)1, _String_Parameters_LocalUserLevel)
			};
		} // End of property Online_SILProcessPropertyConfirm_155481140_1522234352_1_Attrs

		/// <summary>
		/// Attributes of Online.Min/max values 4
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_MinMaxValuesPage4_164840074_882679735_1_Attrs()
		{
			// Min/max values 4 uses the page pattern with user level 1. Like Simulation 4, its key
			// carries an "X_4" suffix that matches the number in its label text.
			return new DataObjectDecoratorAttributeBase[] { 
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute((EnumMenuStyle)2),
				new ConstantEDDMenuAccessAttribute((EnumMenuMethodAccess)0),
				new ConstantEDDMenuValueListAttribute(typeof(Online_MinMaxValuesPage4_164840074_882679735_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "MinMaxValuesX_4", "e4b3d8de-f6ab-df93-747d-bbc0cb9ca991", "Min/max values 4", "Tooling Page #101.4"),
				new UserLevelValidityAttribute((Int16)1, _String_Parameters_LocalUserLevel)
			};
		} // End of property Online_MinMaxValuesPage4_164840074_882679735_1_Attrs

		/// <summary>
		/// Attributes of Online.Event logbook
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_EventLogBookExpert_178815115_2062307054_1_Attrs()
		{
			// Event logbook is the last menu in this class. It has style 5, a constant items list
			// and user level 1, and like every method here it builds a fresh six-element array on
			// each call.
			return new DataObjectDecoratorAttributeBase[] { 
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute((EnumMenuStyle)5),
				new ConstantEDDMenuAccessAttribute((EnumMenuMethodAccess)0),
				new ConstantEDDMenuValueListAttribute(typeof(Online_EventLogBookExpert_178815115_2062307054_1_MenuItemsList)),
				new ConstantLabelAttribute("DeviceModelResources", "EventLogbook", "b28fe5be-20e5-f7cf-7a91-81d1c782b362", "Event logbook", "no description available"),
				new UserLevelValidityAttribute((Int16)1, _String_Parameters_LocalUserLevel)
			};
		} // End of property Online_EventLogBookExpert_178815115_2062307054_1_Attrs
		#endregion // Private properties to create run-time attributes.

	} // End of class DatasetMasterOnlineMenuContainer
	#endregion CLASS DatasetMasterOnlineMenuContainer 


} // End of namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
