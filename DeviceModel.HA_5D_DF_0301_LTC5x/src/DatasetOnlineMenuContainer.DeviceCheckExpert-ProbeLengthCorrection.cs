/*
 * Builds the attribute arrays that describe seventeen online menus, pages and one dialog of this
 * HART online session, with one private static method per entry. Each method allocates a fresh
 * array on every call and fills it in one fixed order: a menu constraint, a display style, View
 * access, the item-list type, a resource-backed label and a user-level validity rule tied to the
 * shared _String_Parameters_LocalUserLevel member. The System menu alone swaps the constant item
 * list for a dynamic one and adds a dependency on a module-availability parameter, so its array
 * has seven slots instead of six. The methods read no mutable state and write none.
 */
using System.Diagnostics;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{   
	/// <summary>This class represents a container containing the online menu objects module based on the device XML file.</summary>
	public partial class DatasetOnlineMenuContainer : global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.HARTOnlineSessionBase
	{
		#region Menu 'DeviceCheck' Attributes

		/// <summary>
		/// Describes the DeviceCheck entry as a plain menu at user level 1, whose children come
		/// from the matching Online_DeviceCheckExpert_..._MenuItemsList type. Every method here
		/// builds a new array and new attribute objects on each call, so a caller may keep or alter
		/// the result without affecting what any other call returns.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_DeviceCheckExpert_1325987887_2062307054_1_Attrs() {
			// The length is fixed at six. Adding an attribute without raising it throws
			// IndexOutOfRangeException at the extra assignment. Leaving a slot unassigned would
			// return a null entry in the array.
			global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attrs = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
			// Slot 0 is the same parameterless EDDMenuConstraintAttribute in every method of this
			// file, so all seventeen results start with it.
			attrs[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
			// Menu here, against Page for the tooling pages and Dialog for the SIL/WHG
			// confirmation further down.
			attrs[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Menu);
			// Every method in this file passes View; none of them uses another access value.
			attrs[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.View);
			// The item-list type shares this method's name stem, which is the only link in this
			// file between an attribute method and the entries its menu shows.
			attrs[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(global::ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.Online_DeviceCheckExpert_1325987887_2062307054_1_MenuItemsList));
			// Arguments in order are the resource set, the resource key, an identifier string, the
			// display text and a description. The key "DeviceCheck" differs from the stem
			// DeviceCheckExpert, so look resources up by key rather than by method name.
			attrs[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "DeviceCheck", "8bedc2d3-2dea-c6a4-6a7f-94a7c13d3563", "Device check", "no description available");
			// The numbers used across this file are 1, 2 and 3, and this entry takes 1. The second
			// argument is the same static member in every method, so all seventeen rules are
			// evaluated against one shared value.
			attrs[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
			return attrs;
		}
		#endregion

		#region Menu 'Debug' Attributes

		/// <summary>
		/// Debug menu with the same six-slot layout as DeviceCheck, but its user-level rule uses 3,
		/// the highest number in this file, shared only with the envelope curve menu.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_Debug_1328023561_1828870972_1_Attrs() {
			global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attrs = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
			attrs[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
			// Plain Menu style, even though the number below differs from the level-1 menus.
			attrs[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Menu);
			attrs[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.View);
			attrs[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(global::ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.Online_Debug_1328023561_1828870972_1_MenuItemsList));
			attrs[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "Debug", "49464740-766c-485e-655a-5efef5d2d9fa", "Debug", "no description available");
			// The number is local to this array, so changing it affects the Debug entry only and
			// leaves every other menu as it is.
			attrs[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(3, _String_Parameters_LocalUserLevel);
			return attrs;
		}
		#endregion

		#region Menu 'EopEvaluation' Attributes

		/// <summary>
		/// EOP evaluation menu at user level 1. Its label key is "EopEvaluation" while the method
		/// and item-list stem read Online_EOP, so neither spelling can be derived from the other.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_EOP_1328427122_1828870972_1_Attrs() {
			global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attrs = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
			attrs[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
			attrs[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Menu);
			attrs[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.View);
			attrs[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(global::ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.Online_EOP_1328427122_1828870972_1_MenuItemsList));
			// The description is the placeholder text used by every Menu and Dialog entry here.
			// Page entries other than ProbeLengthCorrection carry a "Tooling Page #" reference
			// instead.
			attrs[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "EopEvaluation", "b94d4068-897d-5e2c-6310-3c75574d4262", "EOP evaluation", "no description available");
			attrs[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
			return attrs;
		}
		#endregion

		#region Menu 'EnvelopeCurveX' Attributes

		/// <summary>
		/// Envelope curve menu with label key "EnvelopeCurveX" against the stem
		/// Online_EnvelopeCurve. It uses user level 3, like Debug.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_EnvelopeCurve_1338349503_1828870972_1_Attrs() {
			global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attrs = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
			attrs[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
			attrs[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Menu);
			attrs[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.View);
			attrs[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(global::ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.Online_EnvelopeCurve_1338349503_1828870972_1_MenuItemsList));
			attrs[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "EnvelopeCurveX", "fee0d9a9-eca5-88ba-9c90-a5cd55435ca3", "Envelope curve", "no description available");
			attrs[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(3, _String_Parameters_LocalUserLevel);
			return attrs;
		}
		#endregion

		#region Menu 'MinMaxValuesX_1' Attributes

		/// <summary>
		/// First entry in the file with Page style rather than Menu. Its description names a
		/// tooling page reference instead of the placeholder, a pattern shared by most Page entries
		/// below.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_MinMaxValuesPage1_1342136393_882679735_1_Attrs() {
			global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attrs = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
			attrs[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
			// Page style; the other arguments keep the same types and order as in the Menu
			// entries.
			attrs[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Page);
			attrs[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.View);
			attrs[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(global::ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.Online_MinMaxValuesPage1_1342136393_882679735_1_MenuItemsList));
			// The key ends in "_1" while the stem reads MinMaxValuesPage1, another case where the
			// key and the method name are spelled differently.
			attrs[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "MinMaxValuesX_1", "e4b3d8de-f6a8-df93-747d-bbc0cb9ca98e", "Min/max values 1", "Tooling Page #101.1");
			attrs[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
			return attrs;
		}
		#endregion

		#region Menu 'Communication' Attributes

		/// <summary>
		/// Communication menu, a plain six-slot Menu at user level 1. It has the same shape as
		/// DeviceCheck and differs only in its item-list type and label.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_Communication_1342548974_2144664700_1_Attrs() {
			global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attrs = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
			attrs[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
			attrs[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Menu);
			attrs[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.View);
			attrs[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(global::ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.Online_Communication_1342548974_2144664700_1_MenuItemsList));
			attrs[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "Communication", "eef1e2a9-dea3-a3ae-9a96-ab675161599b", "Communication", "no description available");
			attrs[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
			return attrs;
		}
		#endregion

		#region Menu 'System' Attributes

		/// <summary>
		/// System menu, the one array in this file with seven slots, because it adds a dependency
		/// and uses a dynamic rather than a constant item list. The label and user-level rule
		/// therefore sit at indexes 5 and 6 instead of 4 and 5. Anything that reads or edits this
		/// method by position must follow the shifted layout.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_System_1354255253_2144664700_1_Attrs() {
			// Seven slots, not six, because index 4 holds the dependency below.
			global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attrs = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[7];
			attrs[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
			attrs[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Menu);
			attrs[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.View);
			// The dynamic list takes the item-list type plus two bool arrays of three flags each.
			// Both hold false, false, true, so only the third position is set in either. The flags
			// are literal and positional, and nothing here adjusts them if the entries of the item
			// list change.
			attrs[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDMenuValueListAttribute(typeof(global::ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.Online_System_1354255253_2144664700_1_MenuItemsList), new bool[] {
						false,
						false,
						true}, new bool[] {
						false,
						false,
						true});
			// Ties this menu's item list to the parameter path "Parameters.MDI_ModuleAvailable_4"
			// through the ..._MenuItemsList_GlobalDep type. The path is a plain string, so the
			// compiler does not check it against any parameter name.
			attrs[4] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(global::ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.Online_System_1354255253_2144664700_1_MenuItemsList_GlobalDep), new string[] {
						"Parameters.MDI_ModuleAvailable_4"});
			// The label moves to index 5 here, and its key "System" matches the region name.
			attrs[5] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "System", "484c4240-744c-775d-7b56-79925dd1d5f6", "System ", "no description available");
			// User level 1, at the last index, 6.
			attrs[6] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
			return attrs;
		}
		#endregion

		#region Menu 'DistanceX_3' Attributes

		/// <summary>
		/// Third distance page, a Page at user level 1 that refers to tooling page #59.3. Its key
		/// "DistanceX_3" sits next to the "DistanceX" key of the Distance menu below.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_DistancePage3_1354776952_1379899206_1_Attrs() {
			global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attrs = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
			attrs[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
			// Page style, unlike the Distance menu that shares the "DistanceX" key prefix.
			attrs[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Page);
			attrs[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.View);
			attrs[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(global::ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.Online_DistancePage3_1354776952_1379899206_1_MenuItemsList));
			attrs[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "DistanceX_3", "eabdcea8-daa9-99a1-6e18-386159504793", "Distance 3", "Tooling Page #59.3");
			attrs[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
			return attrs;
		}
		#endregion

		#region Menu 'SILWHGConfirmation' Attributes

		/// <summary>
		/// SIL/WHG confirmation entry, the only Dialog style in this file. Access stays View and
		/// the user level is 1, as for the plain menus. The label key "SILWHGConfirmation" is
		/// spelled differently from the stem SILCOInputSelectorConfirm.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_SILCOInputSelectorConfirm_1358542088_1522234352_1_Attrs() {
			global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attrs = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
			attrs[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
			// Dialog is passed here and nowhere else in this file.
			attrs[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Dialog);
			attrs[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.View);
			attrs[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(global::ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.Online_SILCOInputSelectorConfirm_1358542088_1522234352_1_MenuItemsList));
			attrs[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "SILWHGConfirmation", "ef241405-5532-fabc-e604-0a5decdabd8e", "SIL/WHG confirmation", "no description available");
			attrs[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
			return attrs;
		}
		#endregion

		#region Menu 'DistanceX' Attributes

		/// <summary>
		/// Distance menu at user level 1 with the plain six-slot layout. Its key "DistanceX"
		/// differs from the "DistanceX_3" page above only by the suffix, so swapping the two keys
		/// would pull the other entry's resource.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_Distance_1379899206_1828870972_1_Attrs() {
			global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attrs = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
			attrs[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
			attrs[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Menu);
			attrs[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.View);
			attrs[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(global::ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.Online_Distance_1379899206_1828870972_1_MenuItemsList));
			attrs[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "DistanceX", "a9a64640-7446-3f3c-6123-6fa49761415e", "Distance", "no description available");
			attrs[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
			return attrs;
		}
		#endregion

		#region Menu 'Administration' Attributes

		/// <summary>
		/// Administration menu with stem AdministrationExpert and key "Administration", Menu style,
		/// at user level 1.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_AdministrationExpert_1392430034_1354255253_1_Attrs() {
			global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attrs = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
			attrs[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
			attrs[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Menu);
			attrs[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.View);
			attrs[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(global::ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.Online_AdministrationExpert_1392430034_1354255253_1_MenuItemsList));
			attrs[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "Administration", "1a272081-1cbb-cce3-d4b9-9be7dbb996e0", "Administration", "no description available");
			attrs[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
			return attrs;
		}
		#endregion

		#region Menu 'MediumPage' Attributes

		/// <summary>
		/// Medium page. The key passed to the label is "Medium", while the method stem reads
		/// MediumPage. Tooling page #54, user level 1.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_MediumPage_1398049823_1023976918_1_Attrs() {
			global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attrs = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
			attrs[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
			attrs[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Page);
			attrs[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.View);
			attrs[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(global::ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.Online_MediumPage_1398049823_1023976918_1_MenuItemsList));
			attrs[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "Medium", "b046403c-7d4d-3a34-282b-646b846c7097", "Medium", "Tooling Page #54");
			attrs[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
			return attrs;
		}
		#endregion

		#region Menu 'Interface' Attributes

		/// <summary>
		/// Interface page with stem InterfaceExpertPage1 and key "Interface". It refers to tooling
		/// page #72.1 and uses user level 1.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_InterfaceExpertPage1_1414585674_92840273_1_Attrs() {
			global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attrs = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
			attrs[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
			attrs[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Page);
			attrs[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.View);
			attrs[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(global::ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.Online_InterfaceExpertPage1_1414585674_92840273_1_MenuItemsList));
			attrs[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "Interface", "b9aedfc6-03e7-d9e2-8ab0-9ac6593a176d", "Interface", "Tooling Page #72.1");
			attrs[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
			return attrs;
		}
		#endregion

		#region Menu 'AdvancedDiagnosticsXY_1_1' Attributes

		/// <summary>
		/// First of two advanced diagnostics pages built by near-identical methods whose names
		/// differ only in the trailing _1 and _2. Each points at its own item-list type and label
		/// key. Both use user level 2 and the same "Tooling Page #102.1" description.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_AdvancedDiagnosticsPage1_1414717251_1451794502_1_Attrs() {
			global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attrs = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
			attrs[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
			attrs[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Page);
			attrs[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.View);
			attrs[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(global::ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.Online_AdvancedDiagnosticsPage1_1414717251_1451794502_1_MenuItemsList));
			attrs[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "AdvancedDiagnosticsXY_1_1", "722b1e17-5417-0626-13f7-2a820d0cfeee", "Advanced diagnostics 1-1", "Tooling Page #102.1");
			// Level 2, shared with the second diagnostics page, Linear and ProbeLengthCorrection.
			attrs[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel);
			return attrs;
		}
		#endregion

		#region Menu 'AdvancedDiagnosticsXY_2_1' Attributes

		/// <summary>
		/// Second advanced diagnostics page. Apart from the trailing _2 in the name, the item-list
		/// type, the key and the text, its array matches the first one slot for slot. Each method
		/// builds its own array, so an edit to one page's layout does not reach the other.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_AdvancedDiagnosticsPage1_1414717251_1451794502_2_Attrs() {
			global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attrs = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
			attrs[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
			attrs[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Page);
			attrs[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.View);
			attrs[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(global::ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.Online_AdvancedDiagnosticsPage1_1414717251_1451794502_2_MenuItemsList));
			attrs[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "AdvancedDiagnosticsXY_2_1", "722b1e17-5417-0626-13f7-2a820d0cfeef", "Advanced diagnostics 2-1", "Tooling Page #102.1");
			// Same level 2 as the first diagnostics page; change both if the two pages must stay
			// visible together.
			attrs[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel);
			return attrs;
		}
		#endregion

		#region Menu 'Linear' Attributes

		/// <summary>
		/// Linear page with stem LinearizationPage_Linear, user level 2, and the description
		/// "Tooling Page #11d".
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_LinearizationPage_Linear_1440679358_1631399132_1_Attrs() {
			global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attrs = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
			attrs[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
			attrs[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Page);
			attrs[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.View);
			attrs[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(global::ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.Online_LinearizationPage_Linear_1440679358_1631399132_1_MenuItemsList));
			attrs[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "Linear", "b4b591a3-e4ab-9a83-bb99-d80710c2b962", "Linear", "Tooling Page #11d");
			attrs[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel);
			return attrs;
		}
		#endregion

		#region Menu 'ProbeLengthCorrection' Attributes

		/// <summary>
		/// Probe length correction page at user level 2. Unlike the other Page entries, it carries
		/// the placeholder description rather than a tooling page reference.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_ProbeLengthCorrection_1441926631_194073554_1_Attrs() {
			global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attrs = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
			attrs[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
			attrs[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Page);
			attrs[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.View);
			attrs[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(global::ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.Online_ProbeLengthCorrection_1441926631_194073554_1_MenuItemsList));
			attrs[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "ProbeLengthCorrection", "cb2a2822-6e30-6c48-3125-8fc9d3a3baca", "Probe length correction", "no description available");
			// Level 2 matches Linear and the two advanced diagnostics pages, the four entries in
			// this file that use that number.
			attrs[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel);
			return attrs;
		}
		#endregion
	}
}
