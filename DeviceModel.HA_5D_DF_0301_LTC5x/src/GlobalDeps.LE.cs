/*
 * Write-protection dependencies for the LE parameters, one ParameterGlobalDependency subclass
 * each, following the cast, log, CheckArguments, SetWriteProtection order used for HB and HO. The
 * slot holding the locking state ranges from 0 to 5 by parameter, so each index is tied to that
 * parameter's _arguments layout. Classes without a cast, such as the *_Val and TSString ones, skip
 * SetWriteProtection. LE_PrimMaxES_Val_1 and LE_PrimMaxFS_Val_1 also skip CheckArguments and only
 * log.
 */
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Infrastructure.Logging;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	/// <summary>
	/// LE_CT_ActTable_1 reads its locking state from slot 1; a different type there yields null
	/// through `as`, and that null reaches SetWriteProtection.
	/// </summary>
	public class LE_CT_ActTable_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: LE_CT_ActTable_1 start Dependency");
			CheckArguments(calcInfo);
			// SetWriteProtection receives the locking state that was cast before CheckArguments
			// ran.
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// LE_CT_EditMode_1 uses slot 2, one position after LE_CT_ActTable_1.
	/// </summary>
	public class LE_CT_EditMode_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: LE_CT_EditMode_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// LE_CT_SelPoint_1 has no locking-state cast, so this dependency never calls
	/// SetWriteProtection for it.
	/// </summary>
	public class LE_CT_SelPoint_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: LE_CT_SelPoint_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	/// <summary>
	/// LE_CT_SelectedXpoint_1 reads slot 4, while LE_CT_SelectedYpoint_1 reads slot 3, so their
	/// indices are not interchangeable.
	/// </summary>
	public class LE_CT_SelectedXpoint_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[4] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: LE_CT_SelectedXpoint_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class LE_CT_SelectedYpoint_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[3] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: LE_CT_SelectedYpoint_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// LE_CT_X_Point_1 and LE_CT_Y_Point_1 both read slot 2 and differ only in log text.
	/// </summary>
	public class LE_CT_X_Point_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: LE_CT_X_Point_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class LE_CT_Y_Point_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: LE_CT_Y_Point_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// The four LE_CalLevel and LE_CalPoint dependencies all read slot 2 and are otherwise
	/// identical.
	/// </summary>
	public class LE_CalLevelHi_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: LE_CalLevelHi_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class LE_CalLevelLo_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: LE_CalLevelLo_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class LE_CalPointHi_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: LE_CalPointHi_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class LE_CalPointLo_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: LE_CalPointLo_1 start Dependency");
			// If CheckArguments throws, the following SetWriteProtection call is skipped for this
			// calculation.
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// LE_CstEmptyValue_1 and LE_CstFullValue_1 only log and check arguments; neither calls
	/// SetWriteProtection.
	/// </summary>
	public class LE_CstEmptyValue_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: LE_CstEmptyValue_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	public class LE_CstFullValue_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: LE_CstFullValue_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	/// <summary>
	/// LE_CstLinType_1 reads slot 0, unlike its Cst neighbours, which read no locking state.
	/// </summary>
	public class LE_CstLinType_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: LE_CstLinType_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// LE_CstOutputUnit_1 does only the log and CheckArguments.
	/// </summary>
	public class LE_CstOutputUnit_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: LE_CstOutputUnit_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	/// <summary>
	/// LE_CustomUnitText_1 and LE_CustomUnit_1 share slot 2.
	/// </summary>
	public class LE_CustomUnitText_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: LE_CustomUnitText_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class LE_CustomUnit_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: LE_CustomUnit_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// LE_Diameter_1 reads slot 3, the same as LE_IntMedHeight_1.
	/// </summary>
	public class LE_Diameter_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[3] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: LE_Diameter_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// LE_EmptyScale_1 and LE_Empty_1 read slot 2, as do LE_FullScale_1 and LE_Full_1.
	/// </summary>
	public class LE_EmptyScale_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: LE_EmptyScale_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class LE_Empty_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: LE_Empty_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// LE_ErrorMode_1 reads slot 1, whereas LE_OnErrVal_1 reads slot 5.
	/// </summary>
	public class LE_ErrorMode_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: LE_ErrorMode_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// LE_FullFactor_1 is the only Full dependency reading slot 0 instead of slot 2.
	/// </summary>
	public class LE_FullFactor_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: LE_FullFactor_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class LE_FullScale_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: LE_FullScale_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class LE_Full_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: LE_Full_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// LE_InpCorrOffs_1 and LE_LevCorrOffs_1 both read slot 2.
	/// </summary>
	public class LE_InpCorrOffs_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: LE_InpCorrOffs_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class LE_IntMedHeight_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[3] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: LE_IntMedHeight_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class LE_LevCorrOffs_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: LE_LevCorrOffs_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// LE_LimitHi_1 and LE_LimitLo_1 read slot 3, while LE_LimiterMode_1 reads slot 0.
	/// </summary>
	public class LE_LimitHi_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[3] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: LE_LimitHi_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class LE_LimitLo_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[3] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: LE_LimitLo_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class LE_LimiterMode_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: LE_LimiterMode_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// LE_MaximumScale_1 reads slot 3.
	/// </summary>
	public class LE_MaximumScale_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[3] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: LE_MaximumScale_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// LE_OnErrVal_1 reads slot 5, the highest index here. Its _arguments must therefore have at
	/// least six entries, or the indexer throws before anything is logged.
	/// </summary>
	public class LE_OnErrVal_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[5] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: LE_OnErrVal_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// LE_OutputMode_1 reads slot 0.
	/// </summary>
	public class LE_OutputMode_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: LE_OutputMode_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class LE_PrimBinInToDo1_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: LE_PrimBinInToDo1_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class LE_PrimBinInToDo2_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: LE_PrimBinInToDo2_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class LE_PrimBinInValue1_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[3] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: LE_PrimBinInValue1_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class LE_PrimBinInValue2_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[3] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: LE_PrimBinInValue2_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// LE_PrimCstOut_Val_1 and LE_PrimLevOut_Val_1 only log and check arguments.
	/// </summary>
	public class LE_PrimCstOut_Val_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: LE_PrimCstOut_Val_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	public class LE_PrimLevOut_Val_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: LE_PrimLevOut_Val_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	/// <summary>
	/// LE_PrimMaxES_Val_1 only writes the debug line; it calls neither CheckArguments nor
	/// SetWriteProtection.
	/// </summary>
	public class LE_PrimMaxES_Val_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: LE_PrimMaxES_Val_1 start Dependency");
		}
	}

	/// <summary>
	/// Same log-only body as LE_PrimMaxES_Val_1, whereas LE_ScndMaxES_Val_1 and LE_ScndMaxFS_Val_1
	/// also call CheckArguments.
	/// </summary>
	public class LE_PrimMaxFS_Val_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: LE_PrimMaxFS_Val_1 start Dependency");
		}
	}

	/// <summary>
	/// LE_PrimMaxLev_Val_1 and LE_PrimMinLev_Val_1 log and run CheckArguments without calling
	/// SetWriteProtection.
	/// </summary>
	public class LE_PrimMaxLev_Val_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: LE_PrimMaxLev_Val_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	public class LE_PrimMinLev_Val_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: LE_PrimMinLev_Val_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	/// <summary>
	/// LE_PrimVmaxEmpty_1 and LE_PrimVmaxFill_1 read slot 0; their Scnd counterparts read slot 1.
	/// </summary>
	public class LE_PrimVmaxEmpty_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: LE_PrimVmaxEmpty_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class LE_PrimVmaxFill_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: LE_PrimVmaxFill_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// LE_RampSpeed_1 and LE_ResetDragInd_1 both read slot 1.
	/// </summary>
	public class LE_RampSpeed_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: LE_RampSpeed_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class LE_ResetDragInd_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: LE_ResetDragInd_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class LE_ScndBinInToDo1_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: LE_ScndBinInToDo1_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class LE_ScndBinInToDo2_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: LE_ScndBinInToDo2_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class LE_ScndBinInValue1_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[3] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: LE_ScndBinInValue1_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class LE_ScndBinInValue2_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[3] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: LE_ScndBinInValue2_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// The Scnd dependencies from LE_ScndCstOut_Val_1 to LE_ScndMinLev_Val_1 all skip the
	/// locking-state step and only log and check arguments.
	/// </summary>
	public class LE_ScndCstOut_Val_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: LE_ScndCstOut_Val_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	public class LE_ScndLevOut_Val_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: LE_ScndLevOut_Val_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	public class LE_ScndMaxES_Val_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: LE_ScndMaxES_Val_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	public class LE_ScndMaxFS_Val_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: LE_ScndMaxFS_Val_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	/// <summary>
	/// The TSString dependencies run the same log-and-check body as the _Val ones.
	/// </summary>
	public class LE_ScndMaxLev_TSString_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: LE_ScndMaxLev_TSString_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	public class LE_ScndMaxLev_Val_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: LE_ScndMaxLev_Val_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	public class LE_ScndMinLev_TSString_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: LE_ScndMinLev_TSString_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	public class LE_ScndMinLev_Val_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: LE_ScndMinLev_Val_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	/// <summary>
	/// LE_ScndVmaxEmpty_1 reads slot 1, not the slot 0 of LE_PrimVmaxEmpty_1, so Prim and Scnd
	/// classes cannot be copied into one another unchanged.
	/// </summary>
	public class LE_ScndVmaxEmpty_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: LE_ScndVmaxEmpty_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class LE_ScndVmaxFill_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: LE_ScndVmaxFill_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// LE_SemiautomaticXValue_1 only logs and checks arguments.
	/// </summary>
	public class LE_SemiautomaticXValue_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: LE_SemiautomaticXValue_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	/// <summary>
	/// LE_SimulatMode_1 reads slot 2, while LE_SimulatValue_1 reads slot 4.
	/// </summary>
	public class LE_SimulatMode_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: LE_SimulatMode_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class LE_SimulatValue_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Slot 4 needs at least five entries in _arguments; a shorter collection makes the
			// indexer throw before the log line.
			EDDBitEnumerated16DataObject lockingState = _arguments[4] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: LE_SimulatValue_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// LE_UpPhCstOut_Val_1 has the log-and-check body and no write-protection step.
	/// </summary>
	public class LE_UpPhCstOut_Val_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: LE_UpPhCstOut_Val_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}
}
