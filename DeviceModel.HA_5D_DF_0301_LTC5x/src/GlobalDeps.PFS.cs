/*
 * Each class except one applies write protection to a single parameter from a locking-state
 * argument. None changes a value or handles module availability. The locking state is an
 * EDDBitEnumerated16DataObject read from _arguments at a position fixed per class, ranging from 1
 * to 7. Each index must therefore match the argument order that parameter is configured with.
 * DoCalculate logs, calls the inherited CheckArguments, then SetWriteProtection; the
 * state-output-value class stops after the check.
 */
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Infrastructure.Logging;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	public class PFS_LimitCheckSelector_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Position 3 holds the locking state for this parameter; any other type there yields
			// null, which is passed on to SetWriteProtection as is.
			EDDBitEnumerated16DataObject lockingState = _arguments[3] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: PFS_LimitCheckSelector_1 start Dependency");
			CheckArguments(calcInfo);
			// Comes after CheckArguments, the order used by every class in this file.
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class PFS_MessageSelector_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Locking state sits at position 2 here, not 3 as in the limit-check selector.
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: PFS_MessageSelector_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class PFS_OperatingMode_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Position 1, the lowest index any class in this file reads.
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: PFS_OperatingMode_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class PFS_OutSignalInvert_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Position 1, as for the operating mode.
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: PFS_OutSignalInvert_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class PFS_OutSignalMode_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Position 1, as for the operating mode.
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: PFS_OutSignalMode_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class PFS_StateFailsafeMode_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Position 2, like the message selector.
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: PFS_StateFailsafeMode_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class PFS_StateMode_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Position 2, like the message selector.
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: PFS_StateMode_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class PFS_StateOutValue_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// No locking state is read, so this class applies no write protection and only checks
			// its arguments.
			Log.Debug(this, "Parameter: PFS_StateOutValue_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	public class PFS_StateSimulationMode_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Position 1, as for the operating mode.
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: PFS_StateSimulationMode_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class PFS_StateSimulationValue_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Position 2, unlike the simulation mode's position 1.
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: PFS_StateSimulationValue_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class PFS_StateSwitchOffDelay_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Position 3, as for the limit-check selector and the switch-on delay.
			EDDBitEnumerated16DataObject lockingState = _arguments[3] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: PFS_StateSwitchOffDelay_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class PFS_StateSwitchOffValue_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Position 7, the highest index read here, so this parameter's argument list needs an
			// entry at that position.
			EDDBitEnumerated16DataObject lockingState = _arguments[7] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: PFS_StateSwitchOffValue_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class PFS_StateSwitchOnDelay_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Position 3, matching the switch-off delay.
			EDDBitEnumerated16DataObject lockingState = _arguments[3] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: PFS_StateSwitchOnDelay_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class PFS_StateSwitchOnValue_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Position 7, matching the switch-off value.
			EDDBitEnumerated16DataObject lockingState = _arguments[7] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: PFS_StateSwitchOnValue_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class PFS_StateValueSelector_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Position 2; the cast and write-protection step follow the same pattern as every
			// other class here that reads a locking state.
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: PFS_StateValueSelector_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}
}
