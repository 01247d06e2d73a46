/*
 * Six of the seven dependencies here make one SPV parameter's write protection follow a locking
 * state. DoCalculate takes argument 0 as a 16-bit bit-enumerated object, logs the start and runs
 * CheckArguments on the calculation info. It then passes the info, the inherited DataObject and
 * that state to SetWriteProtection. SPV_Version_1 only logs.
 */
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Infrastructure.Logging;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	public class SPV_AlarmDelay_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The `as` cast yields null rather than throwing when argument 0 is not an
			// EDDBitEnumerated16DataObject. The argument is read before CheckArguments runs, so it
			// must already be in place when DoCalculate is called.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SPV_AlarmDelay_1 start Dependency");
			CheckArguments(calcInfo);
			// Because this call comes last, it runs only once CheckArguments has returned without
			// throwing. The same order repeats in each sibling below.
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SPV_ClearEventList_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SPV_ClearEventList_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SPV_DispFilterOption_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SPV_DispFilterOption_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SPV_FilterOptions_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SPV_FilterOptions_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SPV_SimulationEvent_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SPV_SimulationEvent_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SPV_SimulationFailsafeMode_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SPV_SimulationFailsafeMode_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SPV_Version_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Unlike its siblings, this method reads no argument, skips CheckArguments and never
			// calls SetWriteProtection.
			Log.Debug(this, "Parameter: SPV_Version_1 start Dependency");
		}
	}
}
