/*
 * Declares the data objects for diagnostic list items 4 and 5 in this part of
 * DatasetParameterContainer, along with private static factories that each return the decorator
 * attributes for one view of those items. Each factory builds a new array on every call, and
 * within one item the arrays differ only in the dependency type, the enumeration that supplies
 * allowed values, and the label. Factories without the MI suffix pair the value with
 * DeviceStates_ENUM32 and a Diagnostics label, while MI factories use RemedyInformation_ENUM32 and
 * a Remedy information label. The dependency strings repeat field names exactly, so a rename must
 * be made in both places.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	using System;
	using System.Resources;

	using global::CoDIA.Extension;
	using global::CoDIA.Extension.EDDDataTypes;


	using global::CoDIA.Extension.Frameworks.EDDDataObjects;
	using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
	using global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies;
	using global::CoDIA.Extension.Frameworks.DataObjects.Framework;
	using global::CoDIA.Extension.Frameworks.DataObjects.Attributes;
	using global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
	using global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;

	public partial class DatasetParameterContainer : global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectContainerBase
	{
		#region DataObjectContainer

		#region Dataobject  instance
			/// <summary>
			/// Timestamp for item 5, held as an ASCII string object. Its name is the first string
			/// in every item 5 dependency attribute below. Like the other three fields it has no
			/// initializer, so it is null until assigned.
			/// </summary>
			public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDStringASCIIDataObject 	SPV_DiagItem5Timestamp_1;
			/// <summary>
			/// Enumerated value for item 5. Its name is the last of the three strings in every item
			/// 5 dependency attribute, after the timestamp and event category names.
			/// </summary>
			public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDEnumerated32DataObject 	SPV_DiagListItem5Union_1;
			/// <summary>
			/// Enumerated value for item 4. Its name is the last string in every item 4 dependency
			/// attribute below.
			/// </summary>
			public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDEnumerated32DataObject 	SPV_DiagListItem4Union_1;
			/// <summary>
			/// Timestamp for item 4. Its name is the first string in every item 4 dependency
			/// attribute.
			/// </summary>
			public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDStringASCIIDataObject 	SPV_DiagItem4Timestamp_1;
		#endregion

		#region Dataobject  static attributes/rules 

			//SPV_DiagListItem4Union_1_Maintenance
			private static DataObjectDecoratorAttributeBase[] Maintenance_DiagListItem4Union_Local_Attrs()
			{

				// Returns eight attributes in this order: help page, DeviceReadableWritable flags
				// true and false, the dependency, a default of 0, allowed values from
				// DeviceStates_ENUM32, validation by EDDEnumValidationRule, user level 1, and a
				// label from resource key DiagnosticsX_4 with "Diagnostics 4" as both text
				// arguments.
				return new DataObjectDecoratorAttributeBase[]
							{
								new ConstantHelpLinkAttribute("SPV_DiagListItem4Union_1_1.html"),
								new DeviceReadableWritableAttribute(true, false),
								new DependencyAttribute(typeof(Maintenance_DiagListItem4Union_Local_DiagnosisDep), "SPV_DiagItem4Timestamp_1", "SPV_DiagItem4EventCategory_1", "SPV_DiagListItem4Union_1"),
								new ConstantU32DefaultAttribute(0),
								new ConstantEDDEnumeratedListAttribute(typeof(DeviceStates_ENUM32)),
								new ConstraintAttribute(typeof(EDDEnumValidationRule)),
								new UserLevelValidityAttribute(1),
								new ConstantLabelAttribute("DeviceModelResources", "DiagnosticsX_4", "36330224-5d10-bab4-dfc5-aee5d7dedcfa", "Diagnostics 4", "Diagnostics 4"),
							};
			}
			
			//SPV_DiagListItem4Union_1_MI
			private static DataObjectDecoratorAttributeBase[] Maintenance_DiagListItem4Union_Local_MI_Attrs()
			{

				// Same as the factory above except in three entries. The dependency type gains the
				// _MI suffix, allowed values come from RemedyInformation_ENUM32, and the label
				// uses the RemedyInformation key. Its label arguments, identifier included, are
				// identical in every item 4 MI factory, while each non-MI factory passes its own
				// identifier.
				return new DataObjectDecoratorAttributeBase[]
							{
								new ConstantHelpLinkAttribute("SPV_DiagListItem4Union_1_1.html"),
								new DeviceReadableWritableAttribute(true, false),
								new DependencyAttribute(typeof(Maintenance_DiagListItem4Union_Local_MI_DiagnosisDep), "SPV_DiagItem4Timestamp_1", "SPV_DiagItem4EventCategory_1", "SPV_DiagListItem4Union_1"),
								new ConstantU32DefaultAttribute(0),
								new ConstantEDDEnumeratedListAttribute(typeof(RemedyInformation_ENUM32)),
								new ConstraintAttribute(typeof(EDDEnumValidationRule)),
								new UserLevelValidityAttribute(1),
								new ConstantLabelAttribute("DeviceModelResources", "RemedyInformation", "1535490e-7a64-3236-1532-54781f45e009", "Remedy information", "Remedy information"),
							};
			}

			//SPV_DiagListItem4Union_1_Check
			private static DataObjectDecoratorAttributeBase[] Check_DiagListItem4Union_Local_Attrs()
			{

				// Matches the Maintenance item 4 factory except for the dependency type and the
				// label identifier. The help page, enumeration, validation rule, default and user
				// level are shared, so changing one of them for item 4 means changing it in every
				// item 4 factory.
				return new DataObjectDecoratorAttributeBase[]
							{
								new ConstantHelpLinkAttribute("SPV_DiagListItem4Union_1_1.html"),
								new DeviceReadableWritableAttribute(true, false),
								new DependencyAttribute(typeof(Check_DiagListItem4Union_Local_DiagnosisDep), "SPV_DiagItem4Timestamp_1", "SPV_DiagItem4EventCategory_1", "SPV_DiagListItem4Union_1"),
								new ConstantU32DefaultAttribute(0),
								new ConstantEDDEnumeratedListAttribute(typeof(DeviceStates_ENUM32)),
								new ConstraintAttribute(typeof(EDDEnumValidationRule)),
								new UserLevelValidityAttribute(1),
								new ConstantLabelAttribute("DeviceModelResources", "DiagnosticsX_4", "bac4b2cd-ebe7-e6d2-cad6-c8e5a8cebd9a", "Diagnostics 4", "Diagnostics 4"),
							};
			}
			
			//SPV_DiagListItem4Union_1_Check_MI
			private static DataObjectDecoratorAttributeBase[] Check_DiagListItem4Union_Local_MI_Attrs()
			{

				// Differs from the Maintenance item 4 MI factory only in naming
				// Check_DiagListItem4Union_Local_MI_DiagnosisDep. The RemedyInformation
				// enumeration and the label arguments are the same.
				return new DataObjectDecoratorAttributeBase[]
							{
								new ConstantHelpLinkAttribute("SPV_DiagListItem4Union_1_1.html"),
								new DeviceReadableWritableAttribute(true, false),
								new DependencyAttribute(typeof(Check_DiagListItem4Union_Local_MI_DiagnosisDep), "SPV_DiagItem4Timestamp_1", "SPV_DiagItem4EventCategory_1", "SPV_DiagListItem4Union_1"),
								new ConstantU32DefaultAttribute(0),
								new ConstantEDDEnumeratedListAttribute(typeof(RemedyInformation_ENUM32)),
								new ConstraintAttribute(typeof(EDDEnumValidationRule)),
								new UserLevelValidityAttribute(1),
								new ConstantLabelAttribute("DeviceModelResources", "RemedyInformation", "1535490e-7a64-3236-1532-54781f45e009", "Remedy information", "Remedy information"),
							};
			}

			//SPV_DiagListItem4Union_1_With
			private static DataObjectDecoratorAttributeBase[] Out_Of_Specification_DiagListItem4Union_Local_Attrs()
			{

				// Item 4 array whose dependency is
				// Out_Of_Specification_DiagListItem4Union_Local_DiagnosisDep. The rest follows the
				// Maintenance item 4 pattern, with its own label identifier under the same
				// DiagnosticsX_4 key.
				return new DataObjectDecoratorAttributeBase[]
							{
								new ConstantHelpLinkAttribute("SPV_DiagListItem4Union_1_1.html"),
								new DeviceReadableWritableAttribute(true, false),
								new DependencyAttribute(typeof(Out_Of_Specification_DiagListItem4Union_Local_DiagnosisDep), "SPV_DiagItem4Timestamp_1", "SPV_DiagItem4EventCategory_1", "SPV_DiagListItem4Union_1"),
								new ConstantU32DefaultAttribute(0),
								new ConstantEDDEnumeratedListAttribute(typeof(DeviceStates_ENUM32)),
								new ConstraintAttribute(typeof(EDDEnumValidationRule)),
								new UserLevelValidityAttribute(1),
								new ConstantLabelAttribute("DeviceModelResources", "DiagnosticsX_4", "55112358-9b38-450e-3a0f-3431dbb4d0e9", "Diagnostics 4", "Diagnostics 4"),
							};
			}
			
			//SPV_DiagListItem4Union_1_With_MI
			private static DataObjectDecoratorAttributeBase[] Out_Of_Specification_DiagListItem4Union_Local_MI_Attrs()
			{

				// Last item 4 factory. It repeats the MI pattern of remedy enumeration plus
				// RemedyInformation label, with the Out_Of_Specification MI dependency type.
				return new DataObjectDecoratorAttributeBase[]
							{
								new ConstantHelpLinkAttribute("SPV_DiagListItem4Union_1_1.html"),
								new DeviceReadableWritableAttribute(true, false),
								new DependencyAttribute(typeof(Out_Of_Specification_DiagListItem4Union_Local_MI_DiagnosisDep), "SPV_DiagItem4Timestamp_1", "SPV_DiagItem4EventCategory_1", "SPV_DiagListItem4Union_1"),
								new ConstantU32DefaultAttribute(0),
								new ConstantEDDEnumeratedListAttribute(typeof(RemedyInformation_ENUM32)),
								new ConstraintAttribute(typeof(EDDEnumValidationRule)),
								new UserLevelValidityAttribute(1),
								new ConstantLabelAttribute("DeviceModelResources", "RemedyInformation", "1535490e-7a64-3236-1532-54781f45e009", "Remedy information", "Remedy information"),
							};
			}

			//SPV_DiagListItem5Union_1_Failure
			private static DataObjectDecoratorAttributeBase[] Failure_DiagListItem5Union_Local_Attrs()
			{

				// Starts the item 5 factories. These follow the item 4 pattern but point at the
				// SPV_DiagListItem5Union_1_1.html help page and list the SPV_DiagItem5 timestamp,
				// event category and union names in the dependency. They also use key
				// DiagnosticsX_5 with "Diagnostics 5" as both texts.
				return new DataObjectDecoratorAttributeBase[]
							{
								new ConstantHelpLinkAttribute("SPV_DiagListItem5Union_1_1.html"),
								new DeviceReadableWritableAttribute(true, false),
								new DependencyAttribute(typeof(Failure_DiagListItem5Union_Local_DiagnosisDep), "SPV_DiagItem5Timestamp_1", "SPV_DiagItem5EventCategory_1", "SPV_DiagListItem5Union_1"),
								new ConstantU32DefaultAttribute(0),
								new ConstantEDDEnumeratedListAttribute(typeof(DeviceStates_ENUM32)),
								new ConstraintAttribute(typeof(EDDEnumValidationRule)),
								new UserLevelValidityAttribute(1),
								new ConstantLabelAttribute("DeviceModelResources", "DiagnosticsX_5", "1cec8fb0-23fb-afcc-e5d1-cc00b8c9c8e5", "Diagnostics 5", "Diagnostics 5"),
							};
			}
			
			//SPV_DiagListItem5Union_1_Failure_MI
			private static DataObjectDecoratorAttributeBase[] Failure_DiagListItem5Union_Local_MI_Attrs()
			{

				// MI form of the Failure item 5 array. Its label identifier is shared by every
				// item 5 MI factory and differs from the item 4 MI identifier.
				return new DataObjectDecoratorAttributeBase[]
							{
								new ConstantHelpLinkAttribute("SPV_DiagListItem5Union_1_1.html"),
								new DeviceReadableWritableAttribute(true, false),
								new DependencyAttribute(typeof(Failure_DiagListItem5Union_Local_MI_DiagnosisDep), "SPV_DiagItem5Timestamp_1", "SPV_DiagItem5EventCategory_1", "SPV_DiagListItem5Union_1"),
								new ConstantU32DefaultAttribute(0),
								new ConstantEDDEnumeratedListAttribute(typeof(RemedyInformation_ENUM32)),
								new ConstraintAttribute(typeof(EDDEnumValidationRule)),
								new UserLevelValidityAttribute(1),
								new ConstantLabelAttribute("DeviceModelResources", "RemedyInformation", "1635490e-7a64-3236-1532-54781f45e009", "Remedy information", "Remedy information"),
							};
			}

			//SPV_DiagListItem5Union_1_Maintenance
			private static DataObjectDecoratorAttributeBase[] Maintenance_DiagListItem5Union_Local_Attrs()
			{

				// Item 5 counterpart of the Maintenance item 4 factory. Only the item-specific
				// strings and the label identifier change. Its dependency type,
				// Maintenance_DiagListItem5Union_Local_DiagnosisDep, is specific to item 5.
				return new DataObjectDecoratorAttributeBase[]
							{
								new ConstantHelpLinkAttribute("SPV_DiagListItem5Union_1_1.html"),
								new DeviceReadableWritableAttribute(true, false),
								new DependencyAttribute(typeof(Maintenance_DiagListItem5Union_Local_DiagnosisDep), "SPV_DiagItem5Timestamp_1", "SPV_DiagItem5EventCategory_1", "SPV_DiagListItem5Union_1"),
								new ConstantU32DefaultAttribute(0),
								new ConstantEDDEnumeratedListAttribute(typeof(DeviceStates_ENUM32)),
								new ConstraintAttribute(typeof(EDDEnumValidationRule)),
								new UserLevelValidityAttribute(1),
								new ConstantLabelAttribute("DeviceModelResources", "DiagnosticsX_5", "36330224-5e10-bab4-dfc5-afe5d7dedcfa", "Diagnostics 5", "Diagnostics 5"),
							};
			}
			
			//SPV_DiagListItem5Union_1_MI
			private static DataObjectDecoratorAttributeBase[] Maintenance_DiagListItem5Union_Local_MI_Attrs()
			{

				// MI form for Maintenance on item 5, built like the other item 5 MI arrays. The
				// dependency type is the only entry that differs from them.
				return new DataObjectDecoratorAttributeBase[]
							{
								new ConstantHelpLinkAttribute("SPV_DiagListItem5Union_1_1.html"),
								new DeviceReadableWritableAttribute(true, false),
								new DependencyAttribute(typeof(Maintenance_DiagListItem5Union_Local_MI_DiagnosisDep), "SPV_DiagItem5Timestamp_1", "SPV_DiagItem5EventCategory_1", "SPV_DiagListItem5Union_1"),
								new ConstantU32DefaultAttribute(0),
								new ConstantEDDEnumeratedListAttribute(typeof(RemedyInformation_ENUM32)),
								new ConstraintAttribute(typeof(EDDEnumValidationRule)),
								new UserLevelValidityAttribute(1),
								new ConstantLabelAttribute("DeviceModelResources", "RemedyInformation", "1635490e-7a64-3236-1532-54781f45e009", "Remedy information", "Remedy information"),
							};
			}

			//SPV_DiagListItem5Union_1_Check
			private static DataObjectDecoratorAttributeBase[] Check_DiagListItem5Union_Local_Attrs()
			{

				// Check array for item 5, with DeviceStates_ENUM32 values and its own
				// DiagnosticsX_5 label identifier. The default of 0 and user level 1 match every
				// other factory in this part.
				return new DataObjectDecoratorAttributeBase[]
							{
								new ConstantHelpLinkAttribute("SPV_DiagListItem5Union_1_1.html"),
								new DeviceReadableWritableAttribute(true, false),
								new DependencyAttribute(typeof(Check_DiagListItem5Union_Local_DiagnosisDep), "SPV_DiagItem5Timestamp_1", "SPV_DiagItem5EventCategory_1", "SPV_DiagListItem5Union_1"),
								new ConstantU32DefaultAttribute(0),
								new ConstantEDDEnumeratedListAttribute(typeof(DeviceStates_ENUM32)),
								new ConstraintAttribute(typeof(EDDEnumValidationRule)),
								new UserLevelValidityAttribute(1),
								new ConstantLabelAttribute("DeviceModelResources", "DiagnosticsX_5", "bac4b2cd-ece7-e6d2-cad6-c8e5a8cebe9a", "Diagnostics 5", "Diagnostics 5"),
							};
			}
			
			//SPV_DiagListItem5Union_1_Check_MI
			private static DataObjectDecoratorAttributeBase[] Check_DiagListItem5Union_Local_MI_Attrs()
			{

				// MI form for Check on item 5. The help page, default, validation rule, user level
				// and label match the other item 5 MI factories.
				return new DataObjectDecoratorAttributeBase[]
							{
								new ConstantHelpLinkAttribute("SPV_DiagListItem5Union_1_1.html"),
								new DeviceReadableWritableAttribute(true, false),
								new DependencyAttribute(typeof(Check_DiagListItem5Union_Local_MI_DiagnosisDep), "SPV_DiagItem5Timestamp_1", "SPV_DiagItem5EventCategory_1", "SPV_DiagListItem5Union_1"),
								new ConstantU32DefaultAttribute(0),
								new ConstantEDDEnumeratedListAttribute(typeof(RemedyInformation_ENUM32)),
								new ConstraintAttribute(typeof(EDDEnumValidationRule)),
								new UserLevelValidityAttribute(1),
								new ConstantLabelAttribute("DeviceModelResources", "RemedyInformation", "1635490e-7a64-3236-1532-54781f45e009", "Remedy information", "Remedy information"),
							};
			}

			//SPV_DiagListItem5Union_1_With
			private static DataObjectDecoratorAttributeBase[] Out_Of_Specification_DiagListItem5Union_Local_Attrs()
			{

				// Out_Of_Specification array for item 5, built like the item 4 one. It names the
				// item 5 dependency type, the SPV_DiagItem5 objects, the DiagnosticsX_5 key and
				// its own label identifier.
				return new DataObjectDecoratorAttributeBase[]
							{
								new ConstantHelpLinkAttribute("SPV_DiagListItem5Union_1_1.html"),
								new DeviceReadableWritableAttribute(true, false),
								new DependencyAttribute(typeof(Out_Of_Specification_DiagListItem5Union_Local_DiagnosisDep), "SPV_DiagItem5Timestamp_1", "SPV_DiagItem5EventCategory_1", "SPV_DiagListItem5Union_1"),
								new ConstantU32DefaultAttribute(0),
								new ConstantEDDEnumeratedListAttribute(typeof(DeviceStates_ENUM32)),
								new ConstraintAttribute(typeof(EDDEnumValidationRule)),
								new UserLevelValidityAttribute(1),
								new ConstantLabelAttribute("DeviceModelResources", "DiagnosticsX_5", "55122358-9b38-450e-3a0f-3432dbb4d0e9", "Diagnostics 5", "Diagnostics 5"),
							};
			}
		#endregion
		#endregion
	}

}
