/*
 * Applies the same cast, log, check and write-protection steps to the HO parameters, one
 * ParameterGlobalDependency subclass each. Most classes take the locking state from _arguments
 * slot 0. HO_PVSelector_1 uses slot 1, and the QV, SV and TV selectors use slot 2. HO_PvValue_1,
 * HO_QvValue_1, HO_SvValue_1 and HO_TvValue_1 skip the cast and SetWriteProtection, and do only
 * the debug log and CheckArguments.
 */
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Infrastructure.Logging;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	/// <summary>
	/// HO_BurstCtrl_1 reads its locking state from slot 0, like most HO dependencies.
	/// </summary>
	public class HO_BurstCtrl_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: HO_BurstCtrl_1 start Dependency");
			// If CheckArguments throws, SetWriteProtection is not reached in that call.
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// HO_BurstDevVarCode1_1 through HO_BurstDevVarCode4_1 differ only in their log text; each
	/// takes slot 0.
	/// </summary>
	public class HO_BurstDevVarCode1_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: HO_BurstDevVarCode1_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class HO_BurstDevVarCode2_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: HO_BurstDevVarCode2_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class HO_BurstDevVarCode3_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: HO_BurstDevVarCode3_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class HO_BurstDevVarCode4_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: HO_BurstDevVarCode4_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// HO_Descriptor_1 follows the slot-0 pattern: cast, log, check, then write protection.
	/// </summary>
	public class HO_Descriptor_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: HO_Descriptor_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// If the argument order for HO_DeviceID_1 changes, index 0 here has to move with it, or
	/// lockingState may come back null.
	/// </summary>
	public class HO_DeviceID_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: HO_DeviceID_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// HO_FinalAssemblyNumber_1 is handled exactly like the descriptor and tag dependencies, with
	/// slot 0.
	/// </summary>
	public class HO_FinalAssemblyNumber_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: HO_FinalAssemblyNumber_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// HO_LongTag_1 uses slot 0; only the log message sets it apart from HO_Tag_1.
	/// </summary>
	public class HO_LongTag_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: HO_LongTag_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// HO_Message_1 calls SetWriteProtection with its own DataObject and the slot-0 locking state.
	/// </summary>
	public class HO_Message_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: HO_Message_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// HO_MinNrPreambleResp_1 reads slot 0 and runs the same three steps as the other slot-0
	/// dependencies.
	/// </summary>
	public class HO_MinNrPreambleResp_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: HO_MinNrPreambleResp_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// HO_PVSelector_1 is the only HO dependency that reads the locking state from slot 1.
	/// </summary>
	public class HO_PVSelector_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// A slot-1 entry that is not an EDDBitEnumerated16DataObject becomes null here and is
			// passed on to SetWriteProtection as null.
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: HO_PVSelector_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// HO_PVassign_1 takes slot 0, while HO_PVSelector_1 takes slot 1, so their indices are not
	/// interchangeable when copying code.
	/// </summary>
	public class HO_PVassign_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: HO_PVassign_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// HO_PollingAddress_1 follows the slot-0 pattern.
	/// </summary>
	public class HO_PollingAddress_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: HO_PollingAddress_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// HO_PvValue_1 reads no locking state and never calls SetWriteProtection.
	/// </summary>
	public class HO_PvValue_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: HO_PvValue_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	/// <summary>
	/// HO_QVSelector_1, HO_SVSelector_1 and HO_TVSelector_1 all read the locking state from slot 2.
	/// </summary>
	public class HO_QVSelector_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: HO_QVSelector_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// Like the other value dependencies, HO_QvValue_1 only logs and checks its arguments.
	/// </summary>
	public class HO_QvValue_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: HO_QvValue_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	public class HO_SVSelector_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: HO_SVSelector_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// HO_SvAssign_1 uses slot 0, not the slot 2 of HO_SVSelector_1.
	/// </summary>
	public class HO_SvAssign_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: HO_SvAssign_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// HO_SvValue_1 does not update write protection in this dependency.
	/// </summary>
	public class HO_SvValue_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: HO_SvValue_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	public class HO_TVSelector_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: HO_TVSelector_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// HO_Tag_1 shares the slot-0 pattern with HO_LongTag_1.
	/// </summary>
	public class HO_Tag_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: HO_Tag_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// HO_TvAssign_1 reads slot 0, like HO_PVassign_1 and HO_SvAssign_1.
	/// </summary>
	public class HO_TvAssign_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: HO_TvAssign_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// HO_TvValue_1 has no locking-state step; only the debug log and CheckArguments run.
	/// </summary>
	public class HO_TvValue_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: HO_TvValue_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	/// <summary>
	/// HO_VendorID_1 uses the same slot-0 write-protection steps.
	/// </summary>
	public class HO_VendorID_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: HO_VendorID_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}
}
