/*
 * Drives two rules for the DISP_ parameters, which appear only as _1 classes. Write protection
 * comes from a locking-state argument cast to EDDBitEnumerated16DataObject, and module
 * availability from an argument cast to EDDU8DataObject. Each DoCalculate reads its arguments from
 * the inherited _arguments list at fixed indices, logs and calls CheckArguments. Then, as
 * applicable, it calls SetWriteProtection followed by SetModuleAvailability, each with the
 * inherited DataObject. Of the 28 classes, 19 apply both rules, 5 only write protection and 4 only
 * availability. Wherever both are read, the availability slot lies below the locking slot, for
 * example 0 and 1, 2 and 3, or 3 and 5.
 */
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Infrastructure.Logging;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	/// <summary>
	/// Write protection only, from slot 0; no module-availability argument is read here, nor in
	/// FixDisplayedInput, IsCloneAvailable, IsRestoreAvailable and PrivateCode.
	/// </summary>
	public class DISP_AccessCode_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: DISP_AccessCode_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// Module availability at slot 0 and locking state at slot 1, the layout shared by most classes
	/// in this file.
	/// </summary>
	public class DISP_AlternatingTime_1_GlobalDep : ParameterGlobalDependency
	{
		/// <summary>
		/// Overrides the base DoCalculate; the CalcInfo is passed unchanged to CheckArguments and
		/// to both Set calls.
		/// </summary>
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			// A slot that is not an EDDU8DataObject gives null through 'as', and that null goes on
			// to SetModuleAvailability.
			EDDU8DataObject moduleAvailable = _arguments[0] as EDDU8DataObject;
			// The log text is a literal and must be edited by hand if the class is copied for
			// another parameter.
			Log.Debug(this, "Parameter: DISP_AlternatingTime_1 start Dependency");
			// Both slots are read before CheckArguments, so indices 0 and 1 must already exist in
			// this parameter's argument list.
			CheckArguments(calcInfo);
			// Write protection is set before module availability; both calls receive the same
			// DataObject and CalcInfo.
			SetWriteProtection(calcInfo, DataObject, lockingState);
			// Availability comes from its own argument, separate from the locking state; neither
			// value is inspected here, only passed on.
			SetModuleAvailability(calcInfo, DataObject, moduleAvailable);
		}
	}

	/// <summary>
	/// BackLight keeps availability at slot 0 but moves the locking state to slot 2, leaving slot 1
	/// unread by this class.
	/// </summary>
	public class DISP_BackLight_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			EDDU8DataObject moduleAvailable = _arguments[0] as EDDU8DataObject;
			Log.Debug(this, "Parameter: DISP_BackLight_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
			SetModuleAvailability(calcInfo, DataObject, moduleAvailable);
		}
	}

	/// <summary>
	/// Largest indices in the file: availability at slot 3 and locking state at slot 5, so the list
	/// needs at least six entries.
	/// </summary>
	public class DISP_BackupAction_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[5] as EDDBitEnumerated16DataObject;
			// Slot 4 lies between the two slots read here and is not used by this class.
			EDDU8DataObject moduleAvailable = _arguments[3] as EDDU8DataObject;
			Log.Debug(this, "Parameter: DISP_BackupAction_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
			SetModuleAvailability(calcInfo, DataObject, moduleAvailable);
		}
	}

	/// <summary>
	/// Availability only: no locking state is read and SetWriteProtection is not called, so this
	/// class changes nothing about write protection.
	/// </summary>
	public class DISP_BackupStatus_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Only index 0 has to exist for this read; with no lock slot, a one-entry list is
			// enough for this class.
			EDDU8DataObject moduleAvailable = _arguments[0] as EDDU8DataObject;
			Log.Debug(this, "Parameter: DISP_BackupStatus_1 start Dependency");
			CheckArguments(calcInfo);
			SetModuleAvailability(calcInfo, DataObject, moduleAvailable);
		}
	}

	/// <summary>
	/// Contrast, DampingTime and the four DecimalPlaces classes all use slot 0 for availability and
	/// slot 1 for the lock.
	/// </summary>
	public class DISP_Contrast_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			EDDU8DataObject moduleAvailable = _arguments[0] as EDDU8DataObject;
			Log.Debug(this, "Parameter: DISP_Contrast_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
			SetModuleAvailability(calcInfo, DataObject, moduleAvailable);
		}
	}

	public class DISP_DampingTime_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			EDDU8DataObject moduleAvailable = _arguments[0] as EDDU8DataObject;
			Log.Debug(this, "Parameter: DISP_DampingTime_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
			SetModuleAvailability(calcInfo, DataObject, moduleAvailable);
		}
	}

	/// <summary>
	/// The numbered DecimalPlaces01 to 04 classes share one body apart from the log text, so a
	/// change must be repeated in all four.
	/// </summary>
	public class DISP_DecimalPlaces01_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			EDDU8DataObject moduleAvailable = _arguments[0] as EDDU8DataObject;
			Log.Debug(this, "Parameter: DISP_DecimalPlaces01_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
			SetModuleAvailability(calcInfo, DataObject, moduleAvailable);
		}
	}

	public class DISP_DecimalPlaces02_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			EDDU8DataObject moduleAvailable = _arguments[0] as EDDU8DataObject;
			Log.Debug(this, "Parameter: DISP_DecimalPlaces02_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
			SetModuleAvailability(calcInfo, DataObject, moduleAvailable);
		}
	}

	public class DISP_DecimalPlaces03_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			EDDU8DataObject moduleAvailable = _arguments[0] as EDDU8DataObject;
			Log.Debug(this, "Parameter: DISP_DecimalPlaces03_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
			SetModuleAvailability(calcInfo, DataObject, moduleAvailable);
		}
	}

	public class DISP_DecimalPlaces04_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			EDDU8DataObject moduleAvailable = _arguments[0] as EDDU8DataObject;
			Log.Debug(this, "Parameter: DISP_DecimalPlaces04_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
			SetModuleAvailability(calcInfo, DataObject, moduleAvailable);
		}
	}

	/// <summary>
	/// Availability only, from slot 0, like BackupStatus.
	/// </summary>
	public class DISP_DeviceDateTimestamp_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDU8DataObject moduleAvailable = _arguments[0] as EDDU8DataObject;
			Log.Debug(this, "Parameter: DISP_DeviceDateTimestamp_1 start Dependency");
			CheckArguments(calcInfo);
			SetModuleAvailability(calcInfo, DataObject, moduleAvailable);
		}
	}

	/// <summary>
	/// Lock only, at slot 0, with no availability check.
	/// </summary>
	public class DISP_FixDisplayedInput_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: DISP_FixDisplayedInput_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// FreeText and Language shift both slots up by one: availability at 1, lock at 2.
	/// </summary>
	public class DISP_FreeText_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			EDDU8DataObject moduleAvailable = _arguments[1] as EDDU8DataObject;
			Log.Debug(this, "Parameter: DISP_FreeText_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
			SetModuleAvailability(calcInfo, DataObject, moduleAvailable);
		}
	}

	/// <summary>
	/// InputSelector01 to 04 each read availability from slot 2 and the lock from slot 3, so each
	/// list needs at least four entries.
	/// </summary>
	public class DISP_InputSelector01_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[3] as EDDBitEnumerated16DataObject;
			EDDU8DataObject moduleAvailable = _arguments[2] as EDDU8DataObject;
			Log.Debug(this, "Parameter: DISP_InputSelector01_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
			SetModuleAvailability(calcInfo, DataObject, moduleAvailable);
		}
	}

	public class DISP_InputSelector02_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Same slots 2 and 3 as DISP_InputSelector01_1; the four selectors differ only in
			// their log text.
			EDDBitEnumerated16DataObject lockingState = _arguments[3] as EDDBitEnumerated16DataObject;
			EDDU8DataObject moduleAvailable = _arguments[2] as EDDU8DataObject;
			Log.Debug(this, "Parameter: DISP_InputSelector02_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
			SetModuleAvailability(calcInfo, DataObject, moduleAvailable);
		}
	}

	public class DISP_InputSelector03_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[3] as EDDBitEnumerated16DataObject;
			EDDU8DataObject moduleAvailable = _arguments[2] as EDDU8DataObject;
			Log.Debug(this, "Parameter: DISP_InputSelector03_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
			SetModuleAvailability(calcInfo, DataObject, moduleAvailable);
		}
	}

	public class DISP_InputSelector04_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[3] as EDDBitEnumerated16DataObject;
			EDDU8DataObject moduleAvailable = _arguments[2] as EDDU8DataObject;
			Log.Debug(this, "Parameter: DISP_InputSelector04_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
			SetModuleAvailability(calcInfo, DataObject, moduleAvailable);
		}
	}

	/// <summary>
	/// Lock only at slot 0, like IsRestoreAvailable below.
	/// </summary>
	public class DISP_IsCloneAvailable_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: DISP_IsCloneAvailable_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class DISP_IsRestoreAvailable_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Slot 0; the class has the same body as DISP_IsCloneAvailable_1 apart from the log
			// text.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: DISP_IsRestoreAvailable_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// Same 1 and 2 layout as DISP_FreeText_1.
	/// </summary>
	public class DISP_Language_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			EDDU8DataObject moduleAvailable = _arguments[1] as EDDU8DataObject;
			Log.Debug(this, "Parameter: DISP_Language_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
			SetModuleAvailability(calcInfo, DataObject, moduleAvailable);
		}
	}

	/// <summary>
	/// MainMeasDesignation and MainMeasFormat return to the common 0 and 1 layout.
	/// </summary>
	public class DISP_MainMeasDesignation_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			EDDU8DataObject moduleAvailable = _arguments[0] as EDDU8DataObject;
			Log.Debug(this, "Parameter: DISP_MainMeasDesignation_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
			SetModuleAvailability(calcInfo, DataObject, moduleAvailable);
		}
	}

	public class DISP_MainMeasFormat_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			EDDU8DataObject moduleAvailable = _arguments[0] as EDDU8DataObject;
			Log.Debug(this, "Parameter: DISP_MainMeasFormat_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
			SetModuleAvailability(calcInfo, DataObject, moduleAvailable);
		}
	}

	/// <summary>
	/// Lock only at slot 0; this class reads no availability argument.
	/// </summary>
	public class DISP_PrivateCode_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: DISP_PrivateCode_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// Slot 0 for availability, slot 1 for the lock.
	/// </summary>
	public class DISP_SeparationCharacter_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			EDDU8DataObject moduleAvailable = _arguments[0] as EDDU8DataObject;
			Log.Debug(this, "Parameter: DISP_SeparationCharacter_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
			SetModuleAvailability(calcInfo, DataObject, moduleAvailable);
		}
	}

	/// <summary>
	/// Availability only, from slot 0; like UserLevel below, it applies no write protection.
	/// </summary>
	public class DISP_StateOfCompDisplayAndDevice_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Only slot 0 is read, so the argument list needs just one entry here.
			EDDU8DataObject moduleAvailable = _arguments[0] as EDDU8DataObject;
			Log.Debug(this, "Parameter: DISP_StateOfCompDisplayAndDevice_1 start Dependency");
			CheckArguments(calcInfo);
			SetModuleAvailability(calcInfo, DataObject, moduleAvailable);
		}
	}

	/// <summary>
	/// Availability only; this class does not set write protection for the parameter.
	/// </summary>
	public class DISP_UserLevel_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDU8DataObject moduleAvailable = _arguments[0] as EDDU8DataObject;
			Log.Debug(this, "Parameter: DISP_UserLevel_1 start Dependency");
			CheckArguments(calcInfo);
			// The only rule applied: the availability object from slot 0 goes to
			// SetModuleAvailability with the inherited DataObject.
			SetModuleAvailability(calcInfo, DataObject, moduleAvailable);
		}
	}

	/// <summary>
	/// Last class in the file, with the common layout: availability at slot 0, lock at slot 1, and
	/// protection applied before availability.
	/// </summary>
	public class DISP_VisuFormat_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			EDDU8DataObject moduleAvailable = _arguments[0] as EDDU8DataObject;
			Log.Debug(this, "Parameter: DISP_VisuFormat_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
			// Runs after SetWriteProtection, as in every class of this file that applies both
			// rules.
			SetModuleAvailability(calcInfo, DataObject, moduleAvailable);
		}
	}
}
