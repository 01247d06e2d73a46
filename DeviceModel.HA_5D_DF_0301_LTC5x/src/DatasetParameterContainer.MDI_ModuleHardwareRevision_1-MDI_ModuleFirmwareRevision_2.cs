/*
 * Builds, for each module-information parameter, the list of decorator attributes that describes
 * it, for two module slots: the members suffixed _1 and those suffixed _2. Each static method
 * builds a new array on every call and keeps no state. An array combines a communication setting,
 * visibility, a default, a validation constraint, a dependency and a label. The string entries
 * pair the regex ^.{0,16}$ with EDDStringSizeAttribute(16). Every entry except the two
 * availability ones names MDI_ModuleAvailable_1 or MDI_ModuleAvailable_2 in its
 * DependencyAttribute, so those availability parameters are the ones the rest of each slot hangs
 * on.
 */
using CoDIA.Extension.DataTypes;
using CoDIA.Extension.Frameworks.DataObjects.Constraints;
using CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.Rules;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.EDDDataObjects;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    public partial class DatasetParameterContainer : DataObjectContainerBase
    {
        /// <summary>
        /// Availability value of slot 1. Its name is passed as a plain string to the
        /// DependencyAttribute entries of the slot 1 parameters below, so those strings must be
        /// kept in step with this field's name.
        /// </summary>
        public EDDU8DataObject MDI_ModuleAvailable_1;
        /// <summary>
        /// Attributes for slot 1's hardware revision string. The regex ^.{0,16}$ accepts 0 to 16
        /// characters of any kind but a newline, matching EDDStringSizeAttribute(16). The default
        /// "- none -" has 8 characters and so passes. Its dependency lists the slot's availability
        /// first and STD_LockingState_1 second.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] MDI_ModuleHardwareRevision_1_Attrs() 
		{
			// A fresh array and fresh attribute objects are created on each call.
			return new DataObjectDecoratorAttributeBase[]
			{
                new CommunicationConfigHARTAttribute(0x8F),
				new NotVisibleAttribute(),
                new ConstantHelpLinkAttribute(""),
                new ConstantStringDefaultAttribute("- none -"),
                new ConstantStringValidationRegexAttribute("^.{0,16}$"),
                new ConstraintAttribute(typeof (StringRegexValidationMatchRule)),
                new EDDStringSizeAttribute(16),
				new DependencyAttribute(typeof(MDI_ModuleHardwareRevision_1_GlobalDep), "MDI_ModuleAvailable_1", "STD_LockingState_1"),
                new ConstantLabelAttribute("DeviceModelResources", "HardwareRevision", "eadfc4b7-e7f7-c6c1-dfea-e906a5a4f466", "Hardware revision", "no description available"),
                new UserLevelAttribute(3, 4),
			};
        }
        /// <summary>
        /// Same shape as the hardware revision entry, differing only in the communication value
        /// 0x92, the dependency class and the label key ModuleName. If the allowed length changes,
        /// the regex bound and EDDStringSizeAttribute must change together, since both carry 16.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] MDI_ModuleName_1_Attrs() 
		{
			return new DataObjectDecoratorAttributeBase[]
			{
                new CommunicationConfigHARTAttribute(0x92),
				new NotVisibleAttribute(),
                new ConstantHelpLinkAttribute(""),
                new ConstantStringDefaultAttribute("- none -"),
                new ConstantStringValidationRegexAttribute("^.{0,16}$"),
                new ConstraintAttribute(typeof (StringRegexValidationMatchRule)),
                new EDDStringSizeAttribute(16),
				new DependencyAttribute(typeof(MDI_ModuleName_1_GlobalDep), "MDI_ModuleAvailable_1", "STD_LockingState_1"),
                new ConstantLabelAttribute("DeviceModelResources", "ModuleName", "713d4d28-a384-6072-6c59-72914804221f", "Module name", "no description available"),
                new UserLevelAttribute(3, 4),
			};
        }

        /// <summary>
        /// Unlike the other slot 1 entries, this one has no NotVisibleAttribute and no
        /// DependencyAttribute, and it uses UserLevelValidityAttribute(1) rather than 3. The
        /// label's description gives the reason: many dependencies read this value. Its U8 default
        /// is 1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] MDI_ModuleAvailable_1_Attrs() 
		{
			return new DataObjectDecoratorAttributeBase[]
			{
                new DeviceReadableWritableAttribute(true, false),
                new CommunicationConfigHARTAttribute(0x9B),
                new ConstantHelpLinkAttribute(""),
                new ConstantU8DefaultAttribute(1),
                new ConstraintAttribute(typeof (U8MinMaxRule)),
                new ConstantLabelAttribute("DeviceModelResources", "ResourceAvailable", "bfe3b1b0-06e0-7ed1-be70-84934b8b7988", "Resource available", "This parameter MUST have Visibility AccessLevel set to Operator since it is used in a lot of dependencies for  making  optional components visible or not, otherwise if the user level is lower some conditionals may not be evaluated dependening on the target system."),
                new UserLevelValidityAttribute(1),
                
			};
        }
        /// <summary>
        /// ConstantRangeAttribute(0, 65535) spans the whole unsigned 16-bit range that
        /// U16MinMaxRule works on, so it sets no narrower limit. Unlike the string entries, its
        /// dependency names only MDI_ModuleAvailable_1 and not the locking state.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] MDI_ModuleID_1_Attrs() 
		{
			return new DataObjectDecoratorAttributeBase[]
			{
                new CommunicationConfigHARTAttribute(0x88),
				new NotVisibleAttribute(),
                new ConstantHelpLinkAttribute(""),
                new ConstantRangeAttribute(0, 65535),
                new ConstraintAttribute(typeof (U16MinMaxRule)),
				new DependencyAttribute(typeof(MDI_ModuleID_1_GlobalDep), "MDI_ModuleAvailable_1"),
                new ConstantLabelAttribute("DeviceModelResources", "ModuleID", "71595d3f-a98c-504f-4b0b-1124dde614ea", "Module ID", "no description available"),
                new UserLevelAttribute(3, 4),
			};
        }
        /// <summary>
        /// DeviceReadableWritableAttribute(true, false) appears here together with
        /// UserLevelValidityAttribute(3). The firmware revision and bootloader entries use the same
        /// pairing, while the string and ID entries carry UserLevelAttribute(3, 4) and no
        /// read/write attribute. No range attribute is given, so only U16MinMaxRule constrains the
        /// value here.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] MDI_ModuleFirmwareBuildNumber_1_Attrs() 
		{
			return new DataObjectDecoratorAttributeBase[]
			{
                new DeviceReadableWritableAttribute(true, false), 
                new CommunicationConfigHARTAttribute(0x9C),
				new NotVisibleAttribute(),
                new ConstantHelpLinkAttribute(""),
                new ConstraintAttribute(typeof (U16MinMaxRule)),
				new DependencyAttribute(typeof(MDI_ModuleFirmwareBuildNumber_1_GlobalDep), "MDI_ModuleAvailable_1"),
                new ConstantLabelAttribute("DeviceModelResources", "BuildNumberSoftware", "2f440428-4502-b8c0-e0c6-e8f6afc409ec", "Build no. software", "This number must be incremented each time a new firmware is compiled. At release time the last used value for that parameter must be documented on the SW checklist. A version change does not affect this counter it is incremented countinously."),
                new UserLevelValidityAttribute(3),
			};
        }
        /// <summary>
        /// Held under U32MinMaxRule and encoded by the label's formula. For example, main 2, major
        /// 5 and minor 13 give 2*10000 + 5*100 + 13 = 20513. The parts stay separable only while
        /// major and minor are each below 100.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] MDI_ModuleFirmwareRevision_1_Attrs() 
		{
			return new DataObjectDecoratorAttributeBase[]
			{
                new DeviceReadableWritableAttribute(true, false), 
                new CommunicationConfigHARTAttribute(0x8D),
				new NotVisibleAttribute(),
                new ConstantHelpLinkAttribute(""),
                new ConstraintAttribute(typeof (U32MinMaxRule)),
				new DependencyAttribute(typeof(MDI_ModuleFirmwareRevision_1_GlobalDep), "MDI_ModuleAvailable_1"),
                new ConstantLabelAttribute("DeviceModelResources", "SoftwareRevision", "f8d3d4b7-e7f7-c6c1-dfea-e906a3acf47a", "Software revision", "Main *10000 + Major *100 + Minor"),
                new UserLevelValidityAttribute(3),
			};
        }
        /// <summary>
        /// The default "AAFFFFAAFFF" has 11 characters, inside the 0 to 16 the regex allows. Like
        /// the other string entries, its dependency names the slot availability and
        /// STD_LockingState_1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] MDI_ModuleSerialNumber_1_Attrs() 
		{
			return new DataObjectDecoratorAttributeBase[]
			{
                new CommunicationConfigHARTAttribute(0x93),
				new NotVisibleAttribute(),
                new ConstantHelpLinkAttribute(""),
                new ConstantStringDefaultAttribute("AAFFFFAAFFF"),
                new ConstantStringValidationRegexAttribute("^.{0,16}$"),
                new ConstraintAttribute(typeof (StringRegexValidationMatchRule)),
                new EDDStringSizeAttribute(16),
				new DependencyAttribute(typeof(MDI_ModuleSerialNumber_1_GlobalDep), "MDI_ModuleAvailable_1", "STD_LockingState_1"),
                new ConstantLabelAttribute("DeviceModelResources", "SerialNumber", "dfc6b1bd-04e7-c278-663c-70774d7a9084", "Serial number", "no description available"),
                new UserLevelAttribute(3, 4),
			};
        }

        /// <summary>
        /// Slot 2 entries differ from their slot 1 counterparts in two ways. They pass a second
        /// argument of 1 to CommunicationConfigHARTAttribute after the same first value slot 1
        /// uses, and they depend on MDI_ModuleAvailable_2.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] MDI_ModuleBootloaderRevision_2_Attrs() 
		{
			return new DataObjectDecoratorAttributeBase[]
			{
                new DeviceReadableWritableAttribute(true, false), 
                new CommunicationConfigHARTAttribute(0x8E, 1),
				new NotVisibleAttribute(),
                new ConstantHelpLinkAttribute(""),
                new ConstraintAttribute(typeof (U32MinMaxRule)),
				new DependencyAttribute(typeof(MDI_ModuleBootloaderRevision_2_GlobalDep), "MDI_ModuleAvailable_2"),
                new ConstantLabelAttribute("DeviceModelResources", "BootloaderRevision", "472d2dae-0efe-accc-e1d9-f6dfabf6ecd3", "Bootloader revision", "no description available"),
                new UserLevelValidityAttribute(3)
			};
        }
        /// <summary>
        /// The dependency pairs MDI_ModuleAvailable_2 with STD_LockingState_1, the same locking
        /// parameter slot 1 uses. The label keeps the resource key HardwareRevision, but its
        /// identifier differs from the one on slot 1's hardware revision.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] MDI_ModuleHardwareRevision_2_Attrs() 
		{
			return new DataObjectDecoratorAttributeBase[]
			{
                new CommunicationConfigHARTAttribute(0x8F, 1),
				new NotVisibleAttribute(),
                new ConstantHelpLinkAttribute(""),
                new ConstantStringDefaultAttribute("- none -"),
                new ConstantStringValidationRegexAttribute("^.{0,16}$"),
                new ConstraintAttribute(typeof (StringRegexValidationMatchRule)),
                new EDDStringSizeAttribute(16),
				new DependencyAttribute(typeof(MDI_ModuleHardwareRevision_2_GlobalDep), "MDI_ModuleAvailable_2", "STD_LockingState_1"),
                new ConstantLabelAttribute("DeviceModelResources", "HardwareRevision", "eadfc4b7-e7f7-c6c1-dfea-e906a5a5f466", "Hardware revision", "no description available"),
                new UserLevelAttribute(3, 4),
			};
        }
        /// <summary>
        /// Mirrors MDI_ModuleName_1_Attrs, using 0x92 plus the second argument 1. Here too, the
        /// regex bound and the EDD size of 16 must be changed together.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] MDI_ModuleName_2_Attrs() 
		{
			return new DataObjectDecoratorAttributeBase[]
			{
                new CommunicationConfigHARTAttribute(0x92, 1),
				new NotVisibleAttribute(),
                new ConstantHelpLinkAttribute(""),
                new ConstantStringDefaultAttribute("- none -"),
                new ConstantStringValidationRegexAttribute("^.{0,16}$"),
                new ConstraintAttribute(typeof (StringRegexValidationMatchRule)),
                new EDDStringSizeAttribute(16),
				new DependencyAttribute(typeof(MDI_ModuleName_2_GlobalDep), "MDI_ModuleAvailable_2", "STD_LockingState_1"),
                new ConstantLabelAttribute("DeviceModelResources", "ModuleName", "713e4d28-a384-6072-6c59-72914804221f", "Module name", "no description available"),
                new UserLevelAttribute(3, 4),
			};
        }
        /// <summary>
        /// Availability for slot 2, named in the dependency of every other slot 2 entry in this
        /// class. As in slot 1, it has no NotVisibleAttribute, defaults to 1, uses user level
        /// validity 1 and has no dependency of its own.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] MDI_ModuleAvailable_2_Attrs() 
		{
			return new DataObjectDecoratorAttributeBase[]
			{
                new DeviceReadableWritableAttribute(true, false), 
                new CommunicationConfigHARTAttribute(0x9B, 1),
                new ConstantHelpLinkAttribute(""),
                new ConstantU8DefaultAttribute(1),
                new ConstraintAttribute(typeof (U8MinMaxRule)),
				new ConstantLabelAttribute("DeviceModelResources", "ResourceAvailable", "bfe3b1b0-06e0-7fd1-be70-84934b8b7988", "Resource available", "This parameter MUST have Visibility AccessLevel set to Operator since it is used in a lot of dependencies for  making  optional components visible or not, otherwise if the user level is lower some conditionals may not be evaluated dependening on the target system."),
                new UserLevelValidityAttribute(1)
			};
        }
        /// <summary>
        /// Takes the same full 0 to 65535 range as slot 1's module ID. Its dependency lists only
        /// MDI_ModuleAvailable_2, not the locking state.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] MDI_ModuleID_2_Attrs() 
		{
			return new DataObjectDecoratorAttributeBase[]
			{
                new CommunicationConfigHARTAttribute(0x88, 1),
				new NotVisibleAttribute(),
                new ConstantHelpLinkAttribute(""),
                new ConstantRangeAttribute(0, 65535),
                new ConstraintAttribute(typeof (U16MinMaxRule)),
				new DependencyAttribute(typeof(MDI_ModuleID_2_GlobalDep), "MDI_ModuleAvailable_2"),
                new ConstantLabelAttribute("DeviceModelResources", "ModuleID", "71595d3f-a98c-504f-4b0b-1124dde614eb", "Module ID", "no description available"),
                new UserLevelAttribute(3, 4),
			};
        }
        /// <summary>
        /// Per its label text, this counter rises with each firmware build whatever the version, so
        /// it is independent of the encoded revision value below. It uses U16MinMaxRule and no
        /// range attribute.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] MDI_ModuleFirmwareBuildNumber_2_Attrs() 
		{
			return new DataObjectDecoratorAttributeBase[]
			{
                new DeviceReadableWritableAttribute(true, false), 
                new CommunicationConfigHARTAttribute(0x9C, 1),
				new NotVisibleAttribute(),
                new ConstantHelpLinkAttribute(""),
                new ConstraintAttribute(typeof (U16MinMaxRule)),
				new DependencyAttribute(typeof(MDI_ModuleFirmwareBuildNumber_2_GlobalDep), "MDI_ModuleAvailable_2"),
                new ConstantLabelAttribute("DeviceModelResources", "BuildNumberSoftware", "30440428-4502-b8c0-e0c6-e8f6afc409ec", "Build no. software", "This number must be incremented each time a new firmware is compiled. At release time the last used value for that parameter must be documented on the SW checklist. A version change does not affect this counter it is incremented countinously."),
                new UserLevelValidityAttribute(3),
			};
        }
        /// <summary>
        /// Uses the same Main*10000 + Major*100 + Minor encoding and U32MinMaxRule as slot 1. For
        /// example, version 1.0.0 gives 10000 and 3.12.7 gives 31207.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] MDI_ModuleFirmwareRevision_2_Attrs() 
		{
			return new DataObjectDecoratorAttributeBase[]
			{
                new DeviceReadableWritableAttribute(true, false), 
                new CommunicationConfigHARTAttribute(0x8D, 1),
				new NotVisibleAttribute(),
                new ConstantHelpLinkAttribute(""),
                new ConstraintAttribute(typeof (U32MinMaxRule)),
				new DependencyAttribute(typeof(MDI_ModuleFirmwareRevision_2_GlobalDep), "MDI_ModuleAvailable_2"),
                new ConstantLabelAttribute("DeviceModelResources", "SoftwareRevision", "f8d3d4b7-e7f7-c6c1-dfea-e906a3adf47a", "Software revision", "Main *10000 + Major *100 + Minor"),
                new UserLevelValidityAttribute(3)
			};
        }
    }
}
