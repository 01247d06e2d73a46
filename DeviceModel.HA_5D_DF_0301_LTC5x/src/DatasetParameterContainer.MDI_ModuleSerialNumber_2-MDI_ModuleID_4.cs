/*
 * Declares HART-backed parameters that describe modules 2 to 4, plus the rules that hide and blank
 * them when a module isn't available. Each static *_Attrs method builds the decorator array for
 * one parameter: its HART command and module index, default, validation, size, label resource and
 * user level. Every array except the two availability flags also has a DependencyAttribute, which
 * names a nested rule class and the container fields that class reads. Each rule's OnDependToValue
 * reads those fields from the shared container, hides and protects its one parameter when the
 * condition fails, and then resets the value. None of the rules ever makes a parameter visible or
 * editable again.
 */
using System;
using CoDIA.Extension.Frameworks.DataObjects.Constraints;
using CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.Rules;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.EDDDataObjects;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x {
	public partial class DatasetParameterContainer : DataObjectContainerBase {

		/// <summary>
		/// Read by the rule classes of module 2. A value of 1 allows display, and 0 makes the rules
		/// blank their dependents.
		/// Module 2 dependencies refer to this field by the literal string "MDI_ModuleAvailable_2".
		/// </summary>
		public EDDU8DataObject MDI_ModuleAvailable_2;
		/// <summary>
		/// Plays the same role for module 3 that the field above plays for module 2, and the *_3
		/// rule classes read it. With 1, the numeric parameters are left alone, and the string
		/// parameters still depend on the locking check. With 0, every dependent is hidden,
		/// protected and reset. Any other value, for example 2, hides and protects the dependents
		/// but skips the reset, so their old values remain.
		/// </summary>
		public EDDU8DataObject MDI_ModuleAvailable_3;

		/// <summary>
		/// Describes the module 2 serial number: HART command 147, with module index 1 in the
		/// second argument. The regex ^.{0,16}$ allows 0 to 16 characters, which matches the EDD
		/// string size of 16. The 11-character default fits inside that limit. The dependency list
		/// must name every field its rule reads, so that a change to either availability or locking
		/// state runs the rule again.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] MDI_ModuleSerialNumber_2_Attrs() {
			// The array holds descriptive attributes only; each one is an independent decorator,
			// and none of them refers to another entry in the array.
			return new DataObjectDecoratorAttributeBase[] {
				new CommunicationConfigHARTAttribute((short)147, (byte)1),
				new NotVisibleAttribute(),
				new ConstantHelpLinkAttribute(""),
				new ConstantStringDefaultAttribute("AAFFFFAAFFF"),
				new ConstantStringValidationRegexAttribute("^.{0,16}$"),
				new ConstraintAttribute(typeof(StringRegexValidationMatchRule)),
				new EDDStringSizeAttribute(16),
				new DependencyAttribute(typeof(MDI_ModuleSerialNumber_2_GlobalDep), new string[] { "MDI_ModuleAvailable_2", "STD_LockingState_1" }),
				new ConstantLabelAttribute("DeviceModelResources", "SerialNumber", "dfc6b1bd-04e7-c278-663d-70774d7a9084", "Serial number", "no description available"),
				new UserLevelAttribute(3, 4)
			};
		}

		/// <summary>
		/// Module 3 bootloader revision, an unsigned 32-bit value checked by U32MinMaxRule. Command
		/// 142 carries module index 2, one less than the module suffix, the same offset used
		/// throughout. Its rule depends only on availability, so the locking state never hides or
		/// resets it.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] MDI_ModuleBootloaderRevision_3_Attrs() {
			return new DataObjectDecoratorAttributeBase[] {
				new DeviceReadableWritableAttribute(true, false),
				new CommunicationConfigHARTAttribute((short)142, (byte)2),
				new NotVisibleAttribute(),
				new ConstantHelpLinkAttribute(""),
				new ConstraintAttribute(typeof(U32MinMaxRule)),
				new DependencyAttribute(typeof(MDI_ModuleBootloaderRevision_3_GlobalDep), new string[] { "MDI_ModuleAvailable_3" }),
				new ConstantLabelAttribute("DeviceModelResources", "BootloaderRevision", "472d2dae-0efe-accc-e1d9-f6dfabf6ecd4", "Bootloader revision", "no description available"),
				new UserLevelValidityAttribute(3)
			};
		}

		/// <summary>
		/// Module 3 hardware revision string, with the same 16-character regex and size pair as the
		/// serial number. The default "- none -" is 8 characters and passes the regex. Because the
		/// rule also reads STD_LockingState_1, that field is listed alongside the availability
		/// flag.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] MDI_ModuleHardwareRevision_3_Attrs() {
			return new DataObjectDecoratorAttributeBase[] {
				new CommunicationConfigHARTAttribute((short)143, (byte)2),
				new NotVisibleAttribute(),
				new ConstantHelpLinkAttribute(""),
				new ConstantStringDefaultAttribute("- none -"),
				new ConstantStringValidationRegexAttribute("^.{0,16}$"),
				new ConstraintAttribute(typeof(StringRegexValidationMatchRule)),
				new EDDStringSizeAttribute(16),
				new DependencyAttribute(typeof(MDI_ModuleHardwareRevision_3_GlobalDep), new string[] { "MDI_ModuleAvailable_3", "STD_LockingState_1" }),
				new ConstantLabelAttribute("DeviceModelResources", "HardwareRevision", "eadfc4b7-e7f7-c6c1-dfea-e906a5a6f466", "Hardware revision", "no description available"),
				new UserLevelAttribute(3, 4)
			};
		}

		/// <summary>
		/// Module 3 name on command 146, built like the other string parameters. Keep the regex
		/// length and EDDStringSizeAttribute equal; if only one changes, a value can pass
		/// validation but not fit the declared size, or fit the size but fail validation.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] MDI_ModuleName_3_Attrs() {
			return new DataObjectDecoratorAttributeBase[] {
				new CommunicationConfigHARTAttribute((short)146, (byte)2),
				new NotVisibleAttribute(),
				new ConstantHelpLinkAttribute(""),
				new ConstantStringDefaultAttribute("- none -"),
				new ConstantStringValidationRegexAttribute("^.{0,16}$"),
				new ConstraintAttribute(typeof(StringRegexValidationMatchRule)),
				new EDDStringSizeAttribute(16),
				new DependencyAttribute(typeof(MDI_ModuleName_3_GlobalDep), new string[] { "MDI_ModuleAvailable_3", "STD_LockingState_1" }),
				new ConstantLabelAttribute("DeviceModelResources", "ModuleName", "713f4d28-a384-6072-6c59-72914804221f", "Module name", "no description available"),
				new UserLevelAttribute(3, 4)
			};
		}

		/// <summary>
		/// Availability flag for module 3 on command 155, with module index 2 and a default of 1.
		/// Unlike the parameters it controls, it has no NotVisibleAttribute and no
		/// DependencyAttribute, so no rule in this container ever hides or resets it. Its validity
		/// user level is 1, lower than the 3 used by the dependents, so the flag stays readable
		/// wherever those dependents are evaluated.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] MDI_ModuleAvailable_3_Attrs() {
			return new DataObjectDecoratorAttributeBase[] {
				new DeviceReadableWritableAttribute(true, false),
				new CommunicationConfigHARTAttribute((short)155, (byte)2),
				new ConstantHelpLinkAttribute(""),
				new ConstantU8DefaultAttribute((byte)1),
				new ConstraintAttribute(typeof(U8MinMaxRule)),
				new ConstantLabelAttribute("DeviceModelResources", "ResourceAvailable", "bfe3b1b0-06e0-80d1-be70-84934b8b7988", "Resource available", "This parameter MUST have Visibility AccessLevel set to Operator since it is used in a lot of dependencies for  making  optional components visible or not, otherwise if the user level is lower some conditionals may not be evaluated dependening on the target system."),
				new UserLevelValidityAttribute(1)
			};
		}

		/// <summary>
		/// Module 3 ID on command 136. The constant range 0 to 65535 covers the whole ushort range,
		/// so U16MinMaxRule accepts any value the type can hold. The rule resets it to 0 when
		/// module 3 is marked unavailable.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] MDI_ModuleID_3_Attrs() {
			return new DataObjectDecoratorAttributeBase[] {
				new CommunicationConfigHARTAttribute((short)136, (byte)2),
				new NotVisibleAttribute(),
				new ConstantHelpLinkAttribute(""),
				new ConstantRangeAttribute((ushort)0, (ushort)65535),
				new ConstraintAttribute(typeof(U16MinMaxRule)),
				new DependencyAttribute(typeof(MDI_ModuleID_3_GlobalDep), new string[] { "MDI_ModuleAvailable_3" }),
				new ConstantLabelAttribute("DeviceModelResources", "ModuleID", "71595d3f-a98c-504f-4b0b-1124dde614ec", "Module ID", "no description available"),
				new UserLevelAttribute(3, 4)
			};
		}

		/// <summary>
		/// Module 3 firmware build number, a 16-bit value checked by U16MinMaxRule, on command 156.
		/// Its rule ignores the locking state, so only the availability flag affects it.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] MDI_ModuleFirmwareBuildNumber_3_Attrs() {
			return new DataObjectDecoratorAttributeBase[] {
				new DeviceReadableWritableAttribute(true, false),
				new CommunicationConfigHARTAttribute((short)156, (byte)2),
				new NotVisibleAttribute(),
				new ConstantHelpLinkAttribute(""),
				new ConstraintAttribute(typeof(U16MinMaxRule)),
				new DependencyAttribute(typeof(MDI_ModuleFirmwareBuildNumber_3_GlobalDep), new string[] { "MDI_ModuleAvailable_3" }),
				new ConstantLabelAttribute("DeviceModelResources", "BuildNumberSoftware", "31440428-4502-b8c0-e0c6-e8f6afc409ec", "Build no. software", "This number must be incremented each time a new firmware is compiled. At release time the last used value for that parameter must be documented on the SW checklist. A version change does not affect this counter it is incremented countinously."),
				new UserLevelValidityAttribute(3)
			};
		}

		/// <summary>
		/// Module 3 firmware revision as a 32-bit value. The label text packs three parts as
		/// Main*10000 + Major*100 + Minor, so version 2.5.13 is stored as 2*10000 + 5*100 + 13 =
		/// 20513. This packing only works while Major and Minor stay below 100.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] MDI_ModuleFirmwareRevision_3_Attrs() {
			return new DataObjectDecoratorAttributeBase[] {
				new DeviceReadableWritableAttribute(true, false),
				new CommunicationConfigHARTAttribute((short)141, (byte)2),
				new NotVisibleAttribute(),
				new ConstantHelpLinkAttribute(""),
				new ConstraintAttribute(typeof(U32MinMaxRule)),
				new DependencyAttribute(typeof(MDI_ModuleFirmwareRevision_3_GlobalDep), new string[] { "MDI_ModuleAvailable_3" }),
				new ConstantLabelAttribute("DeviceModelResources", "SoftwareRevision", "f8d3d4b7-e7f7-c6c1-dfea-e906a3aef47a", "Software revision", "Main *10000 + Major *100 + Minor"),
				new UserLevelValidityAttribute(3)
			};
		}

		/// <summary>
		/// Module 3 serial number: the same command 147 as module 2, but with index 2. The
		/// parameters of different modules are told apart only by this index and by the rule class
		/// and availability field each one names.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] MDI_ModuleSerialNumber_3_Attrs() {
			return new DataObjectDecoratorAttributeBase[] {
				new CommunicationConfigHARTAttribute((short)147, (byte)2),
				new NotVisibleAttribute(),
				new ConstantHelpLinkAttribute(""),
				new ConstantStringDefaultAttribute("AAFFFFAAFFF"),
				new ConstantStringValidationRegexAttribute("^.{0,16}$"),
				new ConstraintAttribute(typeof(StringRegexValidationMatchRule)),
				new EDDStringSizeAttribute(16),
				new DependencyAttribute(typeof(MDI_ModuleSerialNumber_3_GlobalDep), new string[] { "MDI_ModuleAvailable_3", "STD_LockingState_1" }),
				new ConstantLabelAttribute("DeviceModelResources", "SerialNumber", "dfc6b1bd-04e7-c278-663e-70774d7a9084", "Serial number", "no description available"),
				new UserLevelAttribute(3, 4)
			};
		}

		/// <summary>
		/// Module 4 bootloader revision on command 142 with index 3. It follows the module 3
		/// layout, but the dependency points to MDI_ModuleAvailable_4 and to the _4 rule class.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] MDI_ModuleBootloaderRevision_4_Attrs() {
			return new DataObjectDecoratorAttributeBase[] {
				new DeviceReadableWritableAttribute(true, false),
				new CommunicationConfigHARTAttribute((short)142, (byte)3),
				new NotVisibleAttribute(),
				new ConstantHelpLinkAttribute(""),
				new ConstraintAttribute(typeof(U32MinMaxRule)),
				new DependencyAttribute(typeof(MDI_ModuleBootloaderRevision_4_GlobalDep), new string[] { "MDI_ModuleAvailable_4" }),
				new ConstantLabelAttribute("DeviceModelResources", "BootloaderRevision", "472d2dae-0efe-accc-e1d9-f6dfabf6ecd5", "Bootloader revision", "no description available"),
				new UserLevelValidityAttribute(3)
			};
		}

		/// <summary>
		/// Module 4 hardware revision string. Its rule reads MDI_ModuleAvailable_4 and
		/// STD_LockingState_1. Both names are listed, so a change to either one runs the rule
		/// again.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] MDI_ModuleHardwareRevision_4_Attrs() {
			return new DataObjectDecoratorAttributeBase[] {
				new CommunicationConfigHARTAttribute((short)143, (byte)3),
				new NotVisibleAttribute(),
				new ConstantHelpLinkAttribute(""),
				new ConstantStringDefaultAttribute("- none -"),
				new ConstantStringValidationRegexAttribute("^.{0,16}$"),
				new ConstraintAttribute(typeof(StringRegexValidationMatchRule)),
				new EDDStringSizeAttribute(16),
				new DependencyAttribute(typeof(MDI_ModuleHardwareRevision_4_GlobalDep), new string[] { "MDI_ModuleAvailable_4", "STD_LockingState_1" }),
				new ConstantLabelAttribute("DeviceModelResources", "HardwareRevision", "eadfc4b7-e7f7-c6c1-dfea-e906a5a7f466", "Hardware revision", "no description available"),
				new UserLevelAttribute(3, 4)
			};
		}

		/// <summary>
		/// Module 4 name on command 146, index 3, with the same 16-character limit, default and
		/// locking dependency as the module 3 name.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] MDI_ModuleName_4_Attrs() {
			return new DataObjectDecoratorAttributeBase[] {
				new CommunicationConfigHARTAttribute((short)146, (byte)3),
				new NotVisibleAttribute(),
				new ConstantHelpLinkAttribute(""),
				new ConstantStringDefaultAttribute("- none -"),
				new ConstantStringValidationRegexAttribute("^.{0,16}$"),
				new ConstraintAttribute(typeof(StringRegexValidationMatchRule)),
				new EDDStringSizeAttribute(16),
				new DependencyAttribute(typeof(MDI_ModuleName_4_GlobalDep), new string[] { "MDI_ModuleAvailable_4", "STD_LockingState_1" }),
				new ConstantLabelAttribute("DeviceModelResources", "ModuleName", "71404d28-a384-6072-6c59-72914804221f", "Module name", "no description available"),
				new UserLevelAttribute(3, 4)
			};
		}

		/// <summary>
		/// Availability flag for module 4 on command 155, index 3, default 1. Like the module 3
		/// flag, it has no NotVisibleAttribute and no dependency, and its validity user level is 1,
		/// so the *_4 rules can always read it.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] MDI_ModuleAvailable_4_Attrs() {
			return new DataObjectDecoratorAttributeBase[] {
				new DeviceReadableWritableAttribute(true, false),
				new CommunicationConfigHARTAttribute((short)155, (byte)3),
				new ConstantHelpLinkAttribute(""),
				new ConstantU8DefaultAttribute((byte)1),
				new ConstraintAttribute(typeof(U8MinMaxRule)),
				new ConstantLabelAttribute("DeviceModelResources", "ResourceAvailable", "bfe3b1b0-06e0-81d1-be70-84934b8b7988", "Resource available", "This parameter MUST have Visibility AccessLevel set to Operator since it is used in a lot of dependencies for  making  optional components visible or not, otherwise if the user level is lower some conditionals may not be evaluated dependening on the target system."),
				new UserLevelValidityAttribute(1)
			};
		}

		/// <summary>
		/// Module 4 ID on command 136, index 3, covering the full 0 to 65535 ushort range. Its rule
		/// resets it to 0 when MDI_ModuleAvailable_4 is 0.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] MDI_ModuleID_4_Attrs() {
			return new DataObjectDecoratorAttributeBase[] {
				new CommunicationConfigHARTAttribute((short)136, (byte)3),
				new NotVisibleAttribute(),
				new ConstantHelpLinkAttribute(""),
				new ConstantRangeAttribute((ushort)0, (ushort)65535),
				new ConstraintAttribute(typeof(U16MinMaxRule)),
				new DependencyAttribute(typeof(MDI_ModuleID_4_GlobalDep), new string[] { "MDI_ModuleAvailable_4" }),
				new ConstantLabelAttribute("DeviceModelResources", "ModuleID", "71595d3f-a98c-504f-4b0b-1124dde614ed", "Module ID", "no description available"),
				new UserLevelAttribute(3, 4)
			};
		}

		/// <summary>
		/// Rule for the module 2 serial number. The parameter is shown only if module 2 is
		/// available and the locking state is not EnumIndex 1 with Value 0xffff. The second
		/// argument is never read; every input is read again from the container. Example:
		/// availability 1 with EnumIndex 1 and Value 5 gives eval = true &amp;&amp; (false || true)
		/// = true, so nothing changes. With Value 0xffff, eval is false, so the parameter is
		/// hidden, protected and set to "".
		/// </summary>
		public class MDI_ModuleSerialNumber_2_GlobalDep : DependencyAttributeBase {
			public override void OnDependToValue(DataObjectInstanceBase dataObject, object refenceValue) {
				{
					// error marks an exception during evaluation, and state marks a failed
					// condition. The finally block handles both cases the same way.
					bool error = false;
					bool state = false;
					try {
						// The && short-circuits. If availability isn't 1, the locking state is
						// never read, so that field can't throw in this case.
						bool eval = (((DatasetParameterContainer)dataObject.Container).MDI_ModuleAvailable_2.Value == 1) && (((DatasetParameterContainer)dataObject.Container).STD_LockingState_1.EnumIndex != 1 || ((DatasetParameterContainer)dataObject.Container).STD_LockingState_1.Value != (ushort)0xffff);
						state = !eval;
					} catch(NullReferenceException) {
						error = true;
					} catch(Exception) {
						error = true;
					} finally {
						// Both branches make the same assignments. When eval is true and nothing
						// failed, neither branch runs, so visibility and protection keep whatever
						// value they had before.
						if(error) {
							state = true;
							((DatasetParameterContainer)dataObject.Container).MDI_ModuleSerialNumber_2.Visibility = VisibilityType.Hidden;
							((DatasetParameterContainer)dataObject.Container).MDI_ModuleSerialNumber_2.Protection.IsProtected = true;
						}
						else if(state) {
							((DatasetParameterContainer)dataObject.Container).MDI_ModuleSerialNumber_2.Visibility = VisibilityType.Hidden;
							((DatasetParameterContainer)dataObject.Container).MDI_ModuleSerialNumber_2.Protection.IsProtected = true;
						}
					}
				}
				// This reset runs outside the try block, so an exception here reaches the caller.
				// It only fires on exactly 0; availability 2 hides the parameter but does not
				// clear it.
				if(((DatasetParameterContainer)dataObject.Container).MDI_ModuleAvailable_2.Value == 0) {
					((DatasetParameterContainer)dataObject.Container).MDI_ModuleSerialNumber_2.Value = "";
					return;
				}
				// This is the same locking test as in eval, negated by De Morgan's law. Because
				// availability 0 has already returned, this branch is reached only with
				// availability 1 or with values other than 0 and 1.
				if(((DatasetParameterContainer)dataObject.Container).STD_LockingState_1.EnumIndex == 1 && ((DatasetParameterContainer)dataObject.Container).STD_LockingState_1.Value == (ushort)0xffff) {
					((DatasetParameterContainer)dataObject.Container).MDI_ModuleSerialNumber_2.Value = "";
					return;
				}
			}
		}

		/// <summary>
		/// Rule for the module 3 bootloader revision. Only availability matters here. A value of 1
		/// leaves the parameter untouched. Any other value hides and protects it, and 0 also resets
		/// it to 0.
		/// </summary>
		public class MDI_ModuleBootloaderRevision_3_GlobalDep : DependencyAttributeBase {
			public override void OnDependToValue(DataObjectInstanceBase dataObject, object refenceValue) {
				{
					bool error = false;
					bool state = false;
					try {
						// No locking term is used here, unlike the string parameters. Numeric
						// revision fields stay visible while the device is locked.
						bool eval = (((DatasetParameterContainer)dataObject.Container).MDI_ModuleAvailable_3.Value == 1);
						state = !eval;
					} catch(NullReferenceException) {
						error = true;
					} catch(Exception) {
						error = true;
					} finally {
						if(error) {
							state = true;
							((DatasetParameterContainer)dataObject.Container).MDI_ModuleBootloaderRevision_3.Visibility = VisibilityType.Hidden;
							((DatasetParameterContainer)dataObject.Container).MDI_ModuleBootloaderRevision_3.Protection.IsProtected = true;
						}
						else if(state) {
							((DatasetParameterContainer)dataObject.Container).MDI_ModuleBootloaderRevision_3.Visibility = VisibilityType.Hidden;
							((DatasetParameterContainer)dataObject.Container).MDI_ModuleBootloaderRevision_3.Protection.IsProtected = true;
						}
					}
				}
				// A numeric parameter is reset to 0 rather than to "". The value assigned must
				// match the parameter's own data type.
				if(((DatasetParameterContainer)dataObject.Container).MDI_ModuleAvailable_3.Value == 0) {
					((DatasetParameterContainer)dataObject.Container).MDI_ModuleBootloaderRevision_3.Value = 0;
					return;
				}
			}
		}

		/// <summary>
		/// Rule for the module 3 hardware revision, with the same pattern as the serial number
		/// rule. Example: availability 0 gives eval false, so the parameter is hidden and
		/// protected, then set to "". It returns before the locking check.
		/// </summary>
		public class MDI_ModuleHardwareRevision_3_GlobalDep : DependencyAttributeBase {
			public override void OnDependToValue(DataObjectInstanceBase dataObject, object refenceValue) {
				{
					bool error = false;
					bool state = false;
					try {
						// Availability must be exactly 1 and the lock pair must not be (1,
						// 0xffff). If either check fails, the parameter is hidden.
						bool eval = (((DatasetParameterContainer)dataObject.Container).MDI_ModuleAvailable_3.Value == 1) && (((DatasetParameterContainer)dataObject.Container).STD_LockingState_1.EnumIndex != 1 || ((DatasetParameterContainer)dataObject.Container).STD_LockingState_1.Value != (ushort)0xffff);
						state = !eval;
					} catch(NullReferenceException) {
						error = true;
					} catch(Exception) {
						error = true;
					} finally {
						if(error) {
							state = true;
							((DatasetParameterContainer)dataObject.Container).MDI_ModuleHardwareRevision_3.Visibility = VisibilityType.Hidden;
							((DatasetParameterContainer)dataObject.Container).MDI_ModuleHardwareRevision_3.Protection.IsProtected = true;
						}
						else if(state) {
							((DatasetParameterContainer)dataObject.Container).MDI_ModuleHardwareRevision_3.Visibility = VisibilityType.Hidden;
							((DatasetParameterContainer)dataObject.Container).MDI_ModuleHardwareRevision_3.Protection.IsProtected = true;
						}
					}
				}
				// The reset that depends on availability comes first, so a missing module is
				// blanked whatever the locking state is.
				if(((DatasetParameterContainer)dataObject.Container).MDI_ModuleAvailable_3.Value == 0) {
					((DatasetParameterContainer)dataObject.Container).MDI_ModuleHardwareRevision_3.Value = "";
					return;
				}
				// Reached with availability 1 or with values other than 0 and 1. For example,
				// availability 1 with EnumIndex 1 and Value 0xffff clears the string that was just
				// hidden.
				if(((DatasetParameterContainer)dataObject.Container).STD_LockingState_1.EnumIndex == 1 && ((DatasetParameterContainer)dataObject.Container).STD_LockingState_1.Value == (ushort)0xffff) {
					((DatasetParameterContainer)dataObject.Container).MDI_ModuleHardwareRevision_3.Value = "";
					return;
				}
			}
		}

		/// <summary>
		/// Rule for the module 3 name. It hides and protects the name on failure, then clears it to
		/// "" when module 3 is unavailable or the lock pair is (1, 0xffff).
		/// </summary>
		public class MDI_ModuleName_3_GlobalDep : DependencyAttributeBase {
			public override void OnDependToValue(DataObjectInstanceBase dataObject, object refenceValue) {
				{
					bool error = false;
					bool state = false;
					try {
						// This expression must stay identical to the ones in the other string
						// rules, because the reset checks below repeat its two terms separately.
						bool eval = (((DatasetParameterContainer)dataObject.Container).MDI_ModuleAvailable_3.Value == 1) && (((DatasetParameterContainer)dataObject.Container).STD_LockingState_1.EnumIndex != 1 || ((DatasetParameterContainer)dataObject.Container).STD_LockingState_1.Value != (ushort)0xffff);
						state = !eval;
					} catch(NullReferenceException) {
						error = true;
					} catch(Exception) {
						error = true;
					} finally {
						if(error) {
							state = true;
							((DatasetParameterContainer)dataObject.Container).MDI_ModuleName_3.Visibility = VisibilityType.Hidden;
							((DatasetParameterContainer)dataObject.Container).MDI_ModuleName_3.Protection.IsProtected = true;
						}
						else if(state) {
							((DatasetParameterContainer)dataObject.Container).MDI_ModuleName_3.Visibility = VisibilityType.Hidden;
							((DatasetParameterContainer)dataObject.Container).MDI_ModuleName_3.Protection.IsProtected = true;
						}
					}
				}
				if(((DatasetParameterContainer)dataObject.Container).MDI_ModuleAvailable_3.Value == 0) {
					((DatasetParameterContainer)dataObject.Container).MDI_ModuleName_3.Value = "";
					return;
				}
				if(((DatasetParameterContainer)dataObject.Container).STD_LockingState_1.EnumIndex == 1 && ((DatasetParameterContainer)dataObject.Container).STD_LockingState_1.Value == (ushort)0xffff) {
					((DatasetParameterContainer)dataObject.Container).MDI_ModuleName_3.Value = "";
					return;
				}
			}
		}

		/// <summary>
		/// Rule for the module 3 ID. It hides and protects the ID unless MDI_ModuleAvailable_3 is
		/// 1, and resets it to 0 when the flag is 0. The locking state plays no part.
		/// </summary>
		public class MDI_ModuleID_3_GlobalDep : DependencyAttributeBase {
			public override void OnDependToValue(DataObjectInstanceBase dataObject, object refenceValue) {
				{
					bool error = false;
					bool state = false;
					try {
						// If the container cast or the field access throws, the catch blocks turn
						// the exception into a hidden, protected ID.
						bool eval = (((DatasetParameterContainer)dataObject.Container).MDI_ModuleAvailable_3.Value == 1);
						state = !eval;
					} catch(NullReferenceException) {
						error = true;
					} catch(Exception) {
						error = true;
					} finally {
						if(error) {
							state = true;
							((DatasetParameterContainer)dataObject.Container).MDI_ModuleID_3.Visibility = VisibilityType.Hidden;
							((DatasetParameterContainer)dataObject.Container).MDI_ModuleID_3.Protection.IsProtected = true;
						}
						else if(state) {
							((DatasetParameterContainer)dataObject.Container).MDI_ModuleID_3.Visibility = VisibilityType.Hidden;
							((DatasetParameterContainer)dataObject.Container).MDI_ModuleID_3.Protection.IsProtected = true;
						}
					}
				}
				if(((DatasetParameterContainer)dataObject.Container).MDI_ModuleAvailable_3.Value == 0) {
					((DatasetParameterContainer)dataObject.Container).MDI_ModuleID_3.Value = 0;
					return;
				}
			}
		}

		/// <summary>
		/// Rule for the module 3 firmware build number. Same availability-only logic: with the flag
		/// at 3, the value is hidden and protected but keeps its number. At 0 it is also set to 0.
		/// </summary>
		public class MDI_ModuleFirmwareBuildNumber_3_GlobalDep : DependencyAttributeBase {
			public override void OnDependToValue(DataObjectInstanceBase dataObject, object refenceValue) {
				{
					bool error = false;
					bool state = false;
					try {
						bool eval = (((DatasetParameterContainer)dataObject.Container).MDI_ModuleAvailable_3.Value == 1);
						state = !eval;
					} catch(NullReferenceException) {
						error = true;
					} catch(Exception) {
						error = true;
					} finally {
						if(error) {
							state = true;
							((DatasetParameterContainer)dataObject.Container).MDI_ModuleFirmwareBuildNumber_3.Visibility = VisibilityType.Hidden;
							((DatasetParameterContainer)dataObject.Container).MDI_ModuleFirmwareBuildNumber_3.Protection.IsProtected = true;
						}
						else if(state) {
							((DatasetParameterContainer)dataObject.Container).MDI_ModuleFirmwareBuildNumber_3.Visibility = VisibilityType.Hidden;
							((DatasetParameterContainer)dataObject.Container).MDI_ModuleFirmwareBuildNumber_3.Protection.IsProtected = true;
						}
					}
				}
				if(((DatasetParameterContainer)dataObject.Container).MDI_ModuleAvailable_3.Value == 0) {
					((DatasetParameterContainer)dataObject.Container).MDI_ModuleFirmwareBuildNumber_3.Value = 0;
					return;
				}
			}
		}

		/// <summary>
		/// Rule for the module 3 firmware revision. A packed revision such as 20513 is hidden when
		/// module 3 isn't available, and is reset to 0 only when the flag is exactly 0.
		/// </summary>
		public class MDI_ModuleFirmwareRevision_3_GlobalDep : DependencyAttributeBase {
			public override void OnDependToValue(DataObjectInstanceBase dataObject, object refenceValue) {
				{
					bool error = false;
					bool state = false;
					try {
						bool eval = (((DatasetParameterContainer)dataObject.Container).MDI_ModuleAvailable_3.Value == 1);
						state = !eval;
					} catch(NullReferenceException) {
						error = true;
					} catch(Exception) {
						error = true;
					} finally {
						if(error) {
							state = true;
							((DatasetParameterContainer)dataObject.Container).MDI_ModuleFirmwareRevision_3.Visibility = VisibilityType.Hidden;
							((DatasetParameterContainer)dataObject.Container).MDI_ModuleFirmwareRevision_3.Protection.IsProtected = true;
						}
						else if(state) {
							((DatasetParameterContainer)dataObject.Container).MDI_ModuleFirmwareRevision_3.Visibility = VisibilityType.Hidden;
							((DatasetParameterContainer)dataObject.Container).MDI_ModuleFirmwareRevision_3.Protection.IsProtected = true;
						}
					}
				}
				if(((DatasetParameterContainer)dataObject.Container).MDI_ModuleAvailable_3.Value == 0) {
					((DatasetParameterContainer)dataObject.Container).MDI_ModuleFirmwareRevision_3.Value = 0;
					return;
				}
			}
		}

		/// <summary>
		/// Rule for the module 3 serial number, which mirrors the module 2 rule but reads
		/// MDI_ModuleAvailable_3. Example: availability 1 with EnumIndex 0 and Value 0xffff gives a
		/// true locking term (EnumIndex != 1), so the serial number is left as it is.
		/// </summary>
		public class MDI_ModuleSerialNumber_3_GlobalDep : DependencyAttributeBase {
			public override void OnDependToValue(DataObjectInstanceBase dataObject, object refenceValue) {
				{
					bool error = false;
					bool state = false;
					try {
						bool eval = (((DatasetParameterContainer)dataObject.Container).MDI_ModuleAvailable_3.Value == 1) && (((DatasetParameterContainer)dataObject.Container).STD_LockingState_1.EnumIndex != 1 || ((DatasetParameterContainer)dataObject.Container).STD_LockingState_1.Value != (ushort)0xffff);
						state = !eval;
					} catch(NullReferenceException) {
						error = true;
					} catch(Exception) {
						error = true;
					} finally {
						if(error) {
							state = true;
							((DatasetParameterContainer)dataObject.Container).MDI_ModuleSerialNumber_3.Visibility = VisibilityType.Hidden;
							((DatasetParameterContainer)dataObject.Container).MDI_ModuleSerialNumber_3.Protection.IsProtected = true;
						}
						else if(state) {
							((DatasetParameterContainer)dataObject.Container).MDI_ModuleSerialNumber_3.Visibility = VisibilityType.Hidden;
							((DatasetParameterContainer)dataObject.Container).MDI_ModuleSerialNumber_3.Protection.IsProtected = true;
						}
					}
				}
				// The string is cleared to "", which the ^.{0,16}$ regex accepts. The blanked
				// value therefore still passes validation.
				if(((DatasetParameterContainer)dataObject.Container).MDI_ModuleAvailable_3.Value == 0) {
					((DatasetParameterContainer)dataObject.Container).MDI_ModuleSerialNumber_3.Value = "";
					return;
				}
				if(((DatasetParameterContainer)dataObject.Container).STD_LockingState_1.EnumIndex == 1 && ((DatasetParameterContainer)dataObject.Container).STD_LockingState_1.Value == (ushort)0xffff) {
					((DatasetParameterContainer)dataObject.Container).MDI_ModuleSerialNumber_3.Value = "";
					return;
				}
			}
		}

		/// <summary>
		/// Rule for the module 4 bootloader revision, keyed on MDI_ModuleAvailable_4. With the flag
		/// at 1 the parameter is untouched. Otherwise it is hidden and protected, and reset to 0
		/// when the flag is 0.
		/// </summary>
		public class MDI_ModuleBootloaderRevision_4_GlobalDep : DependencyAttributeBase {
			public override void OnDependToValue(DataObjectInstanceBase dataObject, object refenceValue) {
				{
					bool error = false;
					bool state = false;
					try {
						bool eval = (((DatasetParameterContainer)dataObject.Container).MDI_ModuleAvailable_4.Value == 1);
						state = !eval;
					} catch(NullReferenceException) {
						error = true;
					} catch(Exception) {
						error = true;
					} finally {
						if(error) {
							state = true;
							((DatasetParameterContainer)dataObject.Container).MDI_ModuleBootloaderRevision_4.Visibility = VisibilityType.Hidden;
							((DatasetParameterContainer)dataObject.Container).MDI_ModuleBootloaderRevision_4.Protection.IsProtected = true;
						}
						else if(state) {
							((DatasetParameterContainer)dataObject.Container).MDI_ModuleBootloaderRevision_4.Visibility = VisibilityType.Hidden;
							((DatasetParameterContainer)dataObject.Container).MDI_ModuleBootloaderRevision_4.Protection.IsProtected = true;
						}
					}
				}
				if(((DatasetParameterContainer)dataObject.Container).MDI_ModuleAvailable_4.Value == 0) {
					((DatasetParameterContainer)dataObject.Container).MDI_ModuleBootloaderRevision_4.Value = 0;
					return;
				}
			}
		}

		/// <summary>
		/// Rule for the module 4 hardware revision. It uses the string pattern: the parameter is
		/// hidden on unavailability or on the lock pair (1, 0xffff), and cleared to "" in both
		/// cases when reached in that order.
		/// </summary>
		public class MDI_ModuleHardwareRevision_4_GlobalDep : DependencyAttributeBase {
			public override void OnDependToValue(DataObjectInstanceBase dataObject, object refenceValue) {
				{
					bool error = false;
					bool state = false;
					try {
						// The locking term reads the shared STD_LockingState_1. One lock change
						// therefore affects the string parameters of modules 2, 3 and 4 together.
						bool eval = (((DatasetParameterContainer)dataObject.Container).MDI_ModuleAvailable_4.Value == 1) && (((DatasetParameterContainer)dataObject.Container).STD_LockingState_1.EnumIndex != 1 || ((DatasetParameterContainer)dataObject.Container).STD_LockingState_1.Value != (ushort)0xffff);
						state = !eval;
					} catch(NullReferenceException) {
						error = true;
					} catch(Exception) {
						error = true;
					} finally {
						if(error) {
							state = true;
							((DatasetParameterContainer)dataObject.Container).MDI_ModuleHardwareRevision_4.Visibility = VisibilityType.Hidden;
							((DatasetParameterContainer)dataObject.Container).MDI_ModuleHardwareRevision_4.Protection.IsProtected = true;
						}
						else if(state) {
							((DatasetParameterContainer)dataObject.Container).MDI_ModuleHardwareRevision_4.Visibility = VisibilityType.Hidden;
							((DatasetParameterContainer)dataObject.Container).MDI_ModuleHardwareRevision_4.Protection.IsProtected = true;
						}
					}
				}
				if(((DatasetParameterContainer)dataObject.Container).MDI_ModuleAvailable_4.Value == 0) {
					((DatasetParameterContainer)dataObject.Container).MDI_ModuleHardwareRevision_4.Value = "";
					return;
				}
				if(((DatasetParameterContainer)dataObject.Container).STD_LockingState_1.EnumIndex == 1 && ((DatasetParameterContainer)dataObject.Container).STD_LockingState_1.Value == (ushort)0xffff) {
					((DatasetParameterContainer)dataObject.Container).MDI_ModuleHardwareRevision_4.Value = "";
					return;
				}
			}
		}

		/// <summary>
		/// Rule for the module 4 name. Example: availability 0 with any locking state hides and
		/// protects the name, sets it to "", and returns before the lock is examined.
		/// </summary>
		public class MDI_ModuleName_4_GlobalDep : DependencyAttributeBase {
			public override void OnDependToValue(DataObjectInstanceBase dataObject, object refenceValue) {
				{
					bool error = false;
					bool state = false;
					try {
						bool eval = (((DatasetParameterContainer)dataObject.Container).MDI_ModuleAvailable_4.Value == 1) && (((DatasetParameterContainer)dataObject.Container).STD_LockingState_1.EnumIndex != 1 || ((DatasetParameterContainer)dataObject.Container).STD_LockingState_1.Value != (ushort)0xffff);
						state = !eval;
					} catch(NullReferenceException) {
						error = true;
					} catch(Exception) {
						error = true;
					} finally {
						if(error) {
							state = true;
							((DatasetParameterContainer)dataObject.Container).MDI_ModuleName_4.Visibility = VisibilityType.Hidden;
							((DatasetParameterContainer)dataObject.Container).MDI_ModuleName_4.Protection.IsProtected = true;
						}
						else if(state) {
							((DatasetParameterContainer)dataObject.Container).MDI_ModuleName_4.Visibility = VisibilityType.Hidden;
							((DatasetParameterContainer)dataObject.Container).MDI_ModuleName_4.Protection.IsProtected = true;
						}
					}
				}
				if(((DatasetParameterContainer)dataObject.Container).MDI_ModuleAvailable_4.Value == 0) {
					((DatasetParameterContainer)dataObject.Container).MDI_ModuleName_4.Value = "";
					return;
				}
				if(((DatasetParameterContainer)dataObject.Container).STD_LockingState_1.EnumIndex == 1 && ((DatasetParameterContainer)dataObject.Container).STD_LockingState_1.Value == (ushort)0xffff) {
					((DatasetParameterContainer)dataObject.Container).MDI_ModuleName_4.Value = "";
					return;
				}
			}
		}

		/// <summary>
		/// Rule for the module 4 ID. It hides and protects the ID unless MDI_ModuleAvailable_4 is
		/// 1, and resets it to 0 when the flag is exactly 0.
		/// </summary>
		public class MDI_ModuleID_4_GlobalDep : DependencyAttributeBase {
			public override void OnDependToValue(DataObjectInstanceBase dataObject, object refenceValue) {
				{
					bool error = false;
					bool state = false;
					try {
						bool eval = (((DatasetParameterContainer)dataObject.Container).MDI_ModuleAvailable_4.Value == 1);
						state = !eval;
					} catch(NullReferenceException) {
						error = true;
					} catch(Exception) {
						error = true;
					} finally {
						if(error) {
							state = true;
							((DatasetParameterContainer)dataObject.Container).MDI_ModuleID_4.Visibility = VisibilityType.Hidden;
							((DatasetParameterContainer)dataObject.Container).MDI_ModuleID_4.Protection.IsProtected = true;
						}
						else if(state) {
							((DatasetParameterContainer)dataObject.Container).MDI_ModuleID_4.Visibility = VisibilityType.Hidden;
							((DatasetParameterContainer)dataObject.Container).MDI_ModuleID_4.Protection.IsProtected = true;
						}
					}
				}
				// This check runs after the finally block, so a value of 0 both hides the ID and
				// clears it in a single call.
				if(((DatasetParameterContainer)dataObject.Container).MDI_ModuleAvailable_4.Value == 0) {
					((DatasetParameterContainer)dataObject.Container).MDI_ModuleID_4.Value = 0;
					return;
				}
			}
		}
	}
}
