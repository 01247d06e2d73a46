/*
 * Applies the CO_ dependency pattern to the DIAG_ parameters, each present as a _1 and a _2 class.
 * Every DoCalculate logs a debug line and calls CheckArguments with its CalcInfo. In 22 of the 34
 * classes it first reads a locking-state object from the inherited _arguments list and, after the
 * check, passes it with the inherited DataObject to SetWriteProtection. Unlike the CO_ pairs, both
 * classes of a DIAG_ pair read the same index, either 1 or 2. The other twelve classes read no
 * argument and set no protection: AnalogOutputValue, Hysteresis, LogicalBlock, MaxValue, MinValue
 * and ResetDragValue, in both variants.
 */
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Infrastructure.Logging;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	/// <summary>
	/// The AlarmDelay twins both take their locking state from slot 2; in this file each _1 and _2
	/// pair shares one index, unlike the CO_ pairs.
	/// </summary>
	public class DIAG_AlarmDelay_1_GlobalDep : ParameterGlobalDependency
	{
		/// <summary>
		/// Overrides the base DoCalculate; the CalcInfo is only forwarded to CheckArguments and
		/// SetWriteProtection and is not inspected here.
		/// </summary>
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// 'as' returns null when slot 2 holds another type, and that null is passed straight
			// into SetWriteProtection.
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: DIAG_AlarmDelay_1 start Dependency");
			// CheckArguments comes after the slot read, so index 2 must be valid for this
			// parameter's arguments before DoCalculate starts.
			CheckArguments(calcInfo);
			// DataObject is inherited; the class declares no fields, so nothing carries over
			// between runs apart from what the base class keeps.
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// Identical to DIAG_AlarmDelay_1 apart from the log text, including slot 2.
	/// </summary>
	public class DIAG_AlarmDelay_2_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: DIAG_AlarmDelay_2 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// Check-only: no argument is read and no protection is set, so the parameter's writability is
	/// left as it is; the _2 twin below matches.
	/// </summary>
	public class DIAG_AnalogOutputValue_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The log string is a literal, so copying this class to add a parameter requires
			// editing it by hand.
			Log.Debug(this, "Parameter: DIAG_AnalogOutputValue_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	/// <summary>
	/// Same check-only body as DIAG_AnalogOutputValue_1.
	/// </summary>
	public class DIAG_AnalogOutputValue_2_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: DIAG_AnalogOutputValue_2 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	/// <summary>
	/// CalculationMode and CheckMode below use slot 1 for both variants.
	/// </summary>
	public class DIAG_CalculationMode_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: DIAG_CalculationMode_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// Slot 1, identical to DIAG_CalculationMode_1.
	/// </summary>
	public class DIAG_CalculationMode_2_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: DIAG_CalculationMode_2 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// DIAG_CheckMode_1 and _2 both read slot 1, so their argument lists must place the locking
	/// state second.
	/// </summary>
	public class DIAG_CheckMode_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: DIAG_CheckMode_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class DIAG_CheckMode_2_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: DIAG_CheckMode_2 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// EventCategory, ExtDiagAlarmEventClass and the InputSelectorAnalogInput pair all read slot 2
	/// in both variants.
	/// </summary>
	public class DIAG_EventCategory_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: DIAG_EventCategory_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// Slot 2, identical to its _1 twin.
	/// </summary>
	public class DIAG_EventCategory_2_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: DIAG_EventCategory_2 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// Same slot 2 as DIAG_EventCategory_1.
	/// </summary>
	public class DIAG_ExtDiagAlarmEventClass_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: DIAG_ExtDiagAlarmEventClass_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class DIAG_ExtDiagAlarmEventClass_2_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: DIAG_ExtDiagAlarmEventClass_2 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// Hysteresis is check-only in both variants: DoCalculate logs, calls CheckArguments and
	/// returns.
	/// </summary>
	public class DIAG_Hysteresis_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: DIAG_Hysteresis_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	/// <summary>
	/// Second Hysteresis class, also without a locking argument.
	/// </summary>
	public class DIAG_Hysteresis_2_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: DIAG_Hysteresis_2 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	/// <summary>
	/// The analog selector reads slot 2 while the digital selector below reads slot 1.
	/// </summary>
	public class DIAG_InputSelectorAnalogInput_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: DIAG_InputSelectorAnalogInput_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// Slot 2, like its _1 twin.
	/// </summary>
	public class DIAG_InputSelectorAnalogInput_2_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: DIAG_InputSelectorAnalogInput_2 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// InputSelectorDigitalInput uses slot 1 in both variants, one below its analog counterpart.
	/// </summary>
	public class DIAG_InputSelectorDigitalInput_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: DIAG_InputSelectorDigitalInput_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class DIAG_InputSelectorDigitalInput_2_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: DIAG_InputSelectorDigitalInput_2 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// LogicalBlock only logs and checks arguments; neither variant sets write protection.
	/// </summary>
	public class DIAG_LogicalBlock_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: DIAG_LogicalBlock_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	/// <summary>
	/// Same check-only body as DIAG_LogicalBlock_1.
	/// </summary>
	public class DIAG_LogicalBlock_2_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: DIAG_LogicalBlock_2 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	/// <summary>
	/// MaxThresholdValue and MinThresholdValue both read slot 2 in every variant, while the plain
	/// MaxValue and MinValue classes read nothing.
	/// </summary>
	public class DIAG_MaxThresholdValue_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: DIAG_MaxThresholdValue_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class DIAG_MaxThresholdValue_2_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: DIAG_MaxThresholdValue_2 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// Check-only, like MinValue and ResetDragValue below; these classes do not call
	/// SetWriteProtection.
	/// </summary>
	public class DIAG_MaxValue_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: DIAG_MaxValue_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	public class DIAG_MaxValue_2_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: DIAG_MaxValue_2 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	/// <summary>
	/// Mirrors DIAG_MaxThresholdValue_1, slot 2.
	/// </summary>
	public class DIAG_MinThresholdValue_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: DIAG_MinThresholdValue_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// Slot 2, the same as DIAG_MinThresholdValue_1 and both MaxThresholdValue classes.
	/// </summary>
	public class DIAG_MinThresholdValue_2_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: DIAG_MinThresholdValue_2 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// Check-only; like DIAG_MaxValue_1, it has no locking argument.
	/// </summary>
	public class DIAG_MinValue_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: DIAG_MinValue_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	public class DIAG_MinValue_2_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: DIAG_MinValue_2 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	/// <summary>
	/// ResetDragValue ends after CheckArguments in both variants, with no protection applied.
	/// </summary>
	public class DIAG_ResetDragValue_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: DIAG_ResetDragValue_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	public class DIAG_ResetDragValue_2_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: DIAG_ResetDragValue_2 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	/// <summary>
	/// ScanCycle reads slot 1 for both variants, the same slot as CalculationMode and CheckMode.
	/// </summary>
	public class DIAG_ScanCycle_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: DIAG_ScanCycle_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// Slot 1, identical to DIAG_ScanCycle_1.
	/// </summary>
	public class DIAG_ScanCycle_2_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: DIAG_ScanCycle_2 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// DIAG_Unit_1 and _2 read slot 2; as in every protected class here, SetWriteProtection comes
	/// only after CheckArguments.
	/// </summary>
	public class DIAG_Unit_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: DIAG_Unit_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class DIAG_Unit_2_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Because each twin repeats the same body, a change to the index or the call order has
			// to be made in both Unit classes separately.
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: DIAG_Unit_2 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}
}
