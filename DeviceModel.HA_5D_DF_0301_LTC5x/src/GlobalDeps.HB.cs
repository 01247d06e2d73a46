/*
 * Write-protection dependencies for eight HB parameters, each a ParameterGlobalDependency with a
 * DoCalculate override. Six of them cast one fixed slot of the inherited _arguments to
 * EDDBitEnumerated16DataObject. They then log, run CheckArguments, and pass calcInfo, their own
 * DataObject and that locking state to SetWriteProtection. HB_MaxTrendEntries_1 and
 * HB_TrendStorageTime_1 only log and run CheckArguments. The slot index differs per class (3 for
 * the input selectors, 0 for TrendClear and TrendInterval), so it must match where that
 * parameter's _arguments holds the locking state.
 */
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Infrastructure.Logging;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	public class HB_InputSelector1_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Slot 3 holds the locking state for all four input selectors; if that slot holds
			// another type, `as` yields null instead of throwing, and that null is what
			// SetWriteProtection receives.
			EDDBitEnumerated16DataObject lockingState = _arguments[3] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: HB_InputSelector1_1 start Dependency");
			CheckArguments(calcInfo);
			// SetWriteProtection runs only after CheckArguments returns, so an exception from the
			// check leaves this call without a write-protection update.
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class HB_InputSelector2_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[3] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: HB_InputSelector2_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class HB_InputSelector3_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[3] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: HB_InputSelector3_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class HB_InputSelector4_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[3] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: HB_InputSelector4_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class HB_MaxTrendEntries_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// No locking state is read here, so this dependency never calls SetWriteProtection for
			// its DataObject.
			Log.Debug(this, "Parameter: HB_MaxTrendEntries_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	public class HB_TrendClear_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Unlike the input selectors, the trend dependencies take their locking state from
			// slot 0.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: HB_TrendClear_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class HB_TrendInterval_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: HB_TrendInterval_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class HB_TrendStorageTime_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: HB_TrendStorageTime_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}
}
