/*
 * Each class resets one module-information parameter when the module-availability argument reads
 * zero, and the string-valued ones also apply write protection from a locking-state argument.
 * DoCalculate reads its inputs by position from the inherited _arguments. Index 0 is always the
 * EDDU8DataObject availability flag; for the string parameters, index 1 is the
 * EDDBitEnumerated16DataObject locking state. The steps run in a fixed order: a debug log, the
 * inherited CheckArguments, then SetWriteProtection where present, then SetModuleAvailability.
 * Only after those does the method overwrite the value: 0 for U32 and U16 parameters, an empty
 * string for ASCII strings. Any non-zero availability leaves the value as it was.
 */
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Infrastructure.Logging;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	/// <summary>
	/// U32 parameter whose body matches the _2 and _5 variants word for word apart from the log
	/// text, so any change to the logic has to be repeated in each of them.
	/// </summary>
	public class MDI_ModuleBootloaderRevision_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The as-cast yields null when the bound DataObject is not an EDDU32DataObject; the
			// guard below then skips the reset instead of throwing.
			EDDU32DataObject dataObject = DataObject as EDDU32DataObject;
			// Position 0 must hold the availability flag; any other type there gives null, and the
			// value is then never cleared.
			EDDU8DataObject moduleAvailable = _arguments[0] as EDDU8DataObject;
			Log.Debug(this, "Parameter: MDI_ModuleBootloaderRevision_1 start Dependency");
			// Runs before SetModuleAvailability and the reset, the same order every class in this
			// file follows.
			CheckArguments(calcInfo);
			// Takes the uncast DataObject, so this call happens even when the typed cast above
			// produced null.
			SetModuleAvailability(calcInfo, DataObject, moduleAvailable);
			// Example: availability 0 sets the revision to 0, while availability 1 or any other
			// non-zero value leaves the revision untouched.
			if (dataObject != null && moduleAvailable != null && moduleAvailable.Value == 0)
			{
				dataObject.Value = 0;
			}
		}
	}

	/// <summary>
	/// Same steps as the _1 variant, bound to another parameter of the same U32 type.
	/// </summary>
	public class MDI_ModuleBootloaderRevision_2_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDU32DataObject dataObject = DataObject as EDDU32DataObject;
			EDDU8DataObject moduleAvailable = _arguments[0] as EDDU8DataObject;
			Log.Debug(this, "Parameter: MDI_ModuleBootloaderRevision_2 start Dependency");
			CheckArguments(calcInfo);
			SetModuleAvailability(calcInfo, DataObject, moduleAvailable);
			if (dataObject != null && moduleAvailable != null && moduleAvailable.Value == 0)
			{
				dataObject.Value = 0;
			}
		}
	}

	/// <summary>
	/// Same steps as the _1 and _2 variants; the numbers 1, 2 and 5 appear only in the class name
	/// and the log text.
	/// </summary>
	public class MDI_ModuleBootloaderRevision_5_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDU32DataObject dataObject = DataObject as EDDU32DataObject;
			EDDU8DataObject moduleAvailable = _arguments[0] as EDDU8DataObject;
			Log.Debug(this, "Parameter: MDI_ModuleBootloaderRevision_5 start Dependency");
			CheckArguments(calcInfo);
			SetModuleAvailability(calcInfo, DataObject, moduleAvailable);
			if (dataObject != null && moduleAvailable != null && moduleAvailable.Value == 0)
			{
				dataObject.Value = 0;
			}
		}
	}

	/// <summary>
	/// U16 parameter, so the cast targets EDDU16DataObject; a type mismatch skips the reset just as
	/// in the U32 classes.
	/// </summary>
	public class MDI_ModuleFirmwareBuildNumber_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDU16DataObject dataObject = DataObject as EDDU16DataObject;
			EDDU8DataObject moduleAvailable = _arguments[0] as EDDU8DataObject;
			Log.Debug(this, "Parameter: MDI_ModuleFirmwareBuildNumber_1 start Dependency");
			CheckArguments(calcInfo);
			SetModuleAvailability(calcInfo, DataObject, moduleAvailable);
			// Both the typed value and the flag must be non-null and the flag must equal 0 before
			// the build number is cleared.
			if (dataObject != null && moduleAvailable != null && moduleAvailable.Value == 0)
			{
				dataObject.Value = 0;
			}
		}
	}

	/// <summary>
	/// Identical to the _1 build-number class apart from its name and log text.
	/// </summary>
	public class MDI_ModuleFirmwareBuildNumber_2_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDU16DataObject dataObject = DataObject as EDDU16DataObject;
			EDDU8DataObject moduleAvailable = _arguments[0] as EDDU8DataObject;
			Log.Debug(this, "Parameter: MDI_ModuleFirmwareBuildNumber_2 start Dependency");
			CheckArguments(calcInfo);
			SetModuleAvailability(calcInfo, DataObject, moduleAvailable);
			if (dataObject != null && moduleAvailable != null && moduleAvailable.Value == 0)
			{
				dataObject.Value = 0;
			}
		}
	}

	/// <summary>
	/// Build-number classes exist for 1, 2, 4 and 5, while the bootloader classes stop at 1, 2 and
	/// 5.
	/// </summary>
	public class MDI_ModuleFirmwareBuildNumber_4_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDU16DataObject dataObject = DataObject as EDDU16DataObject;
			EDDU8DataObject moduleAvailable = _arguments[0] as EDDU8DataObject;
			Log.Debug(this, "Parameter: MDI_ModuleFirmwareBuildNumber_4 start Dependency");
			CheckArguments(calcInfo);
			SetModuleAvailability(calcInfo, DataObject, moduleAvailable);
			if (dataObject != null && moduleAvailable != null && moduleAvailable.Value == 0)
			{
				dataObject.Value = 0;
			}
		}
	}

	/// <summary>
	/// Same U16 reset as the other build-number classes.
	/// </summary>
	public class MDI_ModuleFirmwareBuildNumber_5_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDU16DataObject dataObject = DataObject as EDDU16DataObject;
			EDDU8DataObject moduleAvailable = _arguments[0] as EDDU8DataObject;
			Log.Debug(this, "Parameter: MDI_ModuleFirmwareBuildNumber_5 start Dependency");
			CheckArguments(calcInfo);
			SetModuleAvailability(calcInfo, DataObject, moduleAvailable);
			if (dataObject != null && moduleAvailable != null && moduleAvailable.Value == 0)
			{
				dataObject.Value = 0;
			}
		}
	}

	/// <summary>
	/// U32 parameter handled exactly like the bootloader revisions: cast, check, availability, then
	/// reset to 0.
	/// </summary>
	public class MDI_ModuleFirmwareRevision_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDU32DataObject dataObject = DataObject as EDDU32DataObject;
			EDDU8DataObject moduleAvailable = _arguments[0] as EDDU8DataObject;
			Log.Debug(this, "Parameter: MDI_ModuleFirmwareRevision_1 start Dependency");
			CheckArguments(calcInfo);
			SetModuleAvailability(calcInfo, DataObject, moduleAvailable);
			if (dataObject != null && moduleAvailable != null && moduleAvailable.Value == 0)
			{
				dataObject.Value = 0;
			}
		}
	}

	/// <summary>
	/// Same as the _1 firmware-revision class, under its own name and log text.
	/// </summary>
	public class MDI_ModuleFirmwareRevision_2_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDU32DataObject dataObject = DataObject as EDDU32DataObject;
			EDDU8DataObject moduleAvailable = _arguments[0] as EDDU8DataObject;
			Log.Debug(this, "Parameter: MDI_ModuleFirmwareRevision_2 start Dependency");
			CheckArguments(calcInfo);
			SetModuleAvailability(calcInfo, DataObject, moduleAvailable);
			if (dataObject != null && moduleAvailable != null && moduleAvailable.Value == 0)
			{
				dataObject.Value = 0;
			}
		}
	}

	/// <summary>
	/// Same U32 reset logic as the other firmware-revision classes.
	/// </summary>
	public class MDI_ModuleFirmwareRevision_4_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDU32DataObject dataObject = DataObject as EDDU32DataObject;
			EDDU8DataObject moduleAvailable = _arguments[0] as EDDU8DataObject;
			Log.Debug(this, "Parameter: MDI_ModuleFirmwareRevision_4 start Dependency");
			CheckArguments(calcInfo);
			SetModuleAvailability(calcInfo, DataObject, moduleAvailable);
			if (dataObject != null && moduleAvailable != null && moduleAvailable.Value == 0)
			{
				dataObject.Value = 0;
			}
		}
	}

	/// <summary>
	/// Same U32 reset logic as the other firmware-revision classes.
	/// </summary>
	public class MDI_ModuleFirmwareRevision_5_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDU32DataObject dataObject = DataObject as EDDU32DataObject;
			EDDU8DataObject moduleAvailable = _arguments[0] as EDDU8DataObject;
			Log.Debug(this, "Parameter: MDI_ModuleFirmwareRevision_5 start Dependency");
			CheckArguments(calcInfo);
			SetModuleAvailability(calcInfo, DataObject, moduleAvailable);
			if (dataObject != null && moduleAvailable != null && moduleAvailable.Value == 0)
			{
				dataObject.Value = 0;
			}
		}
	}

	/// <summary>
	/// String parameter: besides the availability reset it reads a locking state and applies write
	/// protection.
	/// </summary>
	public class MDI_ModuleHardwareRevision_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDStringASCIIDataObject dataObject = DataObject as EDDStringASCIIDataObject;
			// Read from position 1 although declared before the flag at position 0; the
			// declaration order does not follow the argument order.
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			EDDU8DataObject moduleAvailable = _arguments[0] as EDDU8DataObject;
			Log.Debug(this, "Parameter: MDI_ModuleHardwareRevision_1 start Dependency");
			CheckArguments(calcInfo);
			// Write protection comes before module availability, so if both calls touch the same
			// state of the DataObject, the availability result is what remains.
			SetWriteProtection(calcInfo, DataObject, lockingState);
			SetModuleAvailability(calcInfo, DataObject, moduleAvailable);
			if (dataObject != null && moduleAvailable != null && moduleAvailable.Value == 0)
			{
				// String parameters are cleared to an empty string instead of 0.
				dataObject.Value = "";
			}
		}
	}

	/// <summary>
	/// Same string-parameter steps as the _1 hardware-revision class.
	/// </summary>
	public class MDI_ModuleHardwareRevision_2_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDStringASCIIDataObject dataObject = DataObject as EDDStringASCIIDataObject;
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			EDDU8DataObject moduleAvailable = _arguments[0] as EDDU8DataObject;
			Log.Debug(this, "Parameter: MDI_ModuleHardwareRevision_2 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
			SetModuleAvailability(calcInfo, DataObject, moduleAvailable);
			if (dataObject != null && moduleAvailable != null && moduleAvailable.Value == 0)
			{
				dataObject.Value = "";
			}
		}
	}

	/// <summary>
	/// Same string-parameter steps as the _1 hardware-revision class.
	/// </summary>
	public class MDI_ModuleHardwareRevision_5_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDStringASCIIDataObject dataObject = DataObject as EDDStringASCIIDataObject;
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			EDDU8DataObject moduleAvailable = _arguments[0] as EDDU8DataObject;
			Log.Debug(this, "Parameter: MDI_ModuleHardwareRevision_5 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
			SetModuleAvailability(calcInfo, DataObject, moduleAvailable);
			if (dataObject != null && moduleAvailable != null && moduleAvailable.Value == 0)
			{
				dataObject.Value = "";
			}
		}
	}

	/// <summary>
	/// U16 parameter with no locking-state argument, so only the availability flag at position 0 is
	/// read.
	/// </summary>
	public class MDI_ModuleID_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDU16DataObject dataObject = DataObject as EDDU16DataObject;
			EDDU8DataObject moduleAvailable = _arguments[0] as EDDU8DataObject;
			Log.Debug(this, "Parameter: MDI_ModuleID_1 start Dependency");
			CheckArguments(calcInfo);
			SetModuleAvailability(calcInfo, DataObject, moduleAvailable);
			if (dataObject != null && moduleAvailable != null && moduleAvailable.Value == 0)
			{
				dataObject.Value = 0;
			}
		}
	}

	/// <summary>
	/// Same as the _1 module-ID class.
	/// </summary>
	public class MDI_ModuleID_2_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDU16DataObject dataObject = DataObject as EDDU16DataObject;
			EDDU8DataObject moduleAvailable = _arguments[0] as EDDU8DataObject;
			Log.Debug(this, "Parameter: MDI_ModuleID_2 start Dependency");
			CheckArguments(calcInfo);
			SetModuleAvailability(calcInfo, DataObject, moduleAvailable);
			if (dataObject != null && moduleAvailable != null && moduleAvailable.Value == 0)
			{
				dataObject.Value = 0;
			}
		}
	}

	/// <summary>
	/// Same as the _1 module-ID class.
	/// </summary>
	public class MDI_ModuleID_5_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDU16DataObject dataObject = DataObject as EDDU16DataObject;
			EDDU8DataObject moduleAvailable = _arguments[0] as EDDU8DataObject;
			Log.Debug(this, "Parameter: MDI_ModuleID_5 start Dependency");
			CheckArguments(calcInfo);
			SetModuleAvailability(calcInfo, DataObject, moduleAvailable);
			if (dataObject != null && moduleAvailable != null && moduleAvailable.Value == 0)
			{
				dataObject.Value = 0;
			}
		}
	}

	/// <summary>
	/// String parameter using the same two-argument layout: availability at 0, locking state at 1.
	/// </summary>
	public class MDI_ModuleName_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDStringASCIIDataObject dataObject = DataObject as EDDStringASCIIDataObject;
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			EDDU8DataObject moduleAvailable = _arguments[0] as EDDU8DataObject;
			Log.Debug(this, "Parameter: MDI_ModuleName_1 start Dependency");
			CheckArguments(calcInfo);
			// Called with whatever the cast at position 1 gave, which may be null.
			SetWriteProtection(calcInfo, DataObject, lockingState);
			SetModuleAvailability(calcInfo, DataObject, moduleAvailable);
			if (dataObject != null && moduleAvailable != null && moduleAvailable.Value == 0)
			{
				dataObject.Value = "";
			}
		}
	}

	/// <summary>
	/// Same steps as the _1 module-name class.
	/// </summary>
	public class MDI_ModuleName_2_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDStringASCIIDataObject dataObject = DataObject as EDDStringASCIIDataObject;
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			EDDU8DataObject moduleAvailable = _arguments[0] as EDDU8DataObject;
			Log.Debug(this, "Parameter: MDI_ModuleName_2 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
			SetModuleAvailability(calcInfo, DataObject, moduleAvailable);
			if (dataObject != null && moduleAvailable != null && moduleAvailable.Value == 0)
			{
				dataObject.Value = "";
			}
		}
	}

	/// <summary>
	/// Same steps as the _1 module-name class.
	/// </summary>
	public class MDI_ModuleName_5_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDStringASCIIDataObject dataObject = DataObject as EDDStringASCIIDataObject;
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			EDDU8DataObject moduleAvailable = _arguments[0] as EDDU8DataObject;
			Log.Debug(this, "Parameter: MDI_ModuleName_5 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
			SetModuleAvailability(calcInfo, DataObject, moduleAvailable);
			if (dataObject != null && moduleAvailable != null && moduleAvailable.Value == 0)
			{
				dataObject.Value = "";
			}
		}
	}

	/// <summary>
	/// The serial-number classes exist for 1, 4 and 5, unlike the 1, 2 and 5 of the name and
	/// hardware-revision classes.
	/// </summary>
	public class MDI_ModuleSerialNumber_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDStringASCIIDataObject dataObject = DataObject as EDDStringASCIIDataObject;
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			EDDU8DataObject moduleAvailable = _arguments[0] as EDDU8DataObject;
			Log.Debug(this, "Parameter: MDI_ModuleSerialNumber_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
			SetModuleAvailability(calcInfo, DataObject, moduleAvailable);
			// Example: availability 0 leaves the serial number as "", while availability 2 leaves
			// it unchanged.
			if (dataObject != null && moduleAvailable != null && moduleAvailable.Value == 0)
			{
				dataObject.Value = "";
			}
		}
	}

	/// <summary>
	/// Same string-parameter steps as the _1 serial-number class.
	/// </summary>
	public class MDI_ModuleSerialNumber_4_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDStringASCIIDataObject dataObject = DataObject as EDDStringASCIIDataObject;
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			EDDU8DataObject moduleAvailable = _arguments[0] as EDDU8DataObject;
			Log.Debug(this, "Parameter: MDI_ModuleSerialNumber_4 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
			SetModuleAvailability(calcInfo, DataObject, moduleAvailable);
			if (dataObject != null && moduleAvailable != null && moduleAvailable.Value == 0)
			{
				dataObject.Value = "";
			}
		}
	}

	/// <summary>
	/// Same string-parameter steps as the _1 serial-number class.
	/// </summary>
	public class MDI_ModuleSerialNumber_5_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDStringASCIIDataObject dataObject = DataObject as EDDStringASCIIDataObject;
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			EDDU8DataObject moduleAvailable = _arguments[0] as EDDU8DataObject;
			Log.Debug(this, "Parameter: MDI_ModuleSerialNumber_5 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
			SetModuleAvailability(calcInfo, DataObject, moduleAvailable);
			if (dataObject != null && moduleAvailable != null && moduleAvailable.Value == 0)
			{
				dataObject.Value = "";
			}
		}
	}
}
