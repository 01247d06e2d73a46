/*
 * Declares one ParameterGlobalDependency subclass per SIL parameter, in two shapes.
 * SIL_Commissioning_1, the SIL_Confirm dependencies, SIL_SilParameterChanged_1 and
 * SIL_SimulationOK_1 read an EDDBitEnumerated16DataObject from a fixed slot of the inherited
 * _arguments. They then log, call CheckArguments, and pass calcInfo, the inherited DataObject and
 * that locking state to SetWriteProtection. The SIL_ReadBack dependencies only log and call
 * CheckArguments, so they never call SetWriteProtection. The slot holding the locking state
 * differs by class (0, 1 or 7), which ties each class to the order of its own arguments.
 */
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Infrastructure.Logging;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	/// <summary>
	/// This is the only dependency in the file that takes its locking state from slot 7 rather than
	/// slot 0 or 1.
	/// </summary>
	public class SIL_Commissioning_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The as cast yields null instead of throwing when slot 7 holds a different type, and
			// that null is passed on to SetWriteProtection as it is.
			EDDBitEnumerated16DataObject lockingState = _arguments[7] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SIL_Commissioning_1 start Dependency");
			// The slot is read before this check runs, so reading the locking state does not
			// depend on the check.
			CheckArguments(calcInfo);
			// This runs last, after the argument check. It receives the parameter object this
			// dependency belongs to together with the locking state read above.
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SIL_ConfirmCOInputSelector_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Slot 0 holds the locking state here and in most of the confirm dependencies below.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SIL_ConfirmCOInputSelector_1 start Dependency");
			CheckArguments(calcInfo);
			// The same three arguments as in SIL_Commissioning_1_GlobalDep are passed, with only
			// the source slot of lockingState differing.
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SIL_ConfirmCharacterTest_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SIL_ConfirmCharacterTest_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SIL_ConfirmFunctionTest_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SIL_ConfirmFunctionTest_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SIL_ConfirmLEEmpty_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SIL_ConfirmLEEmpty_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SIL_ConfirmLEFull_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// For SIL_ConfirmLEFull_1, the locking state is read from slot 0, exactly as for
			// SIL_ConfirmLEEmpty_1 just above.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SIL_ConfirmLEFull_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SIL_ConfirmSBBinType_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Slot 1, not 0, holds the locking state here. The same holds for
			// SIL_ConfirmSBTankFullnessProperty_1, SIL_ConfirmSBTankType_1,
			// SIL_ConfirmSBTubeDiameter_1 and both SIL_ConfirmSBUpperMediumFixDC dependencies.
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SIL_ConfirmSBBinType_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SIL_ConfirmSBMeasurementMode_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// This class goes back to slot 0 although it sits next to a slot-1 class, so the index
			// has to be checked per class and cannot be inferred from file order.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SIL_ConfirmSBMeasurementMode_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SIL_ConfirmSBPresentProbeLengthDrag_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The locking state for SIL_ConfirmSBPresentProbeLengthDrag_1 is read from slot 0.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SIL_ConfirmSBPresentProbeLengthDrag_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SIL_ConfirmSBProcessProperty_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SIL_ConfirmSBProcessProperty_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SIL_ConfirmSBSpecialProcessCondition_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SIL_ConfirmSBSpecialProcessCondition_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SIL_ConfirmSBTankFullnessProperty_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// From here through SIL_ConfirmSBUpperMediumFixDC_1, every confirm dependency reads
			// slot 1.
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SIL_ConfirmSBTankFullnessProperty_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SIL_ConfirmSBTankType_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SIL_ConfirmSBTankType_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SIL_ConfirmSBTubeDiameter_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SIL_ConfirmSBTubeDiameter_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SIL_ConfirmSBUpperMediumFixDCRange_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SIL_ConfirmSBUpperMediumFixDCRange_1 start Dependency");
			CheckArguments(calcInfo);
			// As in every confirm class, write protection is set only after CheckArguments has
			// been called with the same calcInfo.
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SIL_ConfirmSBUpperMediumFixDC_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SIL_ConfirmSBUpperMediumFixDC_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// This is the first read-back dependency. No locking state is read and SetWriteProtection is
	/// never called, which leaves only the log entry and the argument check.
	/// </summary>
	public class SIL_ReadBackCOInputSelectorEnum_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: SIL_ReadBackCOInputSelectorEnum_1 start Dependency");
			// calcInfo goes only to CheckArguments, and nothing else from it is used in the
			// read-back classes.
			CheckArguments(calcInfo);
		}
	}

	public class SIL_ReadBackSBBinTypeEnum_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: SIL_ReadBackSBBinTypeEnum_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	public class SIL_ReadBackSBMediumTypeEnum_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: SIL_ReadBackSBMediumTypeEnum_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	public class SIL_ReadBackSBProcessPropertyEnum_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: SIL_ReadBackSBProcessPropertyEnum_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	public class SIL_ReadBackSBSpecProcConditionEnum_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: SIL_ReadBackSBSpecProcConditionEnum_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	public class SIL_ReadBackSBTankFullnessPropEnum_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: SIL_ReadBackSBTankFullnessPropEnum_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	public class SIL_ReadBackSBTankTypeEnum_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: SIL_ReadBackSBTankTypeEnum_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	/// <summary>
	/// SIL_ReadBackSBTubeDiameter_1 also has no write-protection step, unlike its confirm
	/// counterpart, which reads slot 1.
	/// </summary>
	public class SIL_ReadBackSBTubeDiameter_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: SIL_ReadBackSBTubeDiameter_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	public class SIL_ReadBackSBUpperMedFixDCRngEnum_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: SIL_ReadBackSBUpperMedFixDCRngEnum_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	/// <summary>
	/// This is the last read-back dependency, with the same two-step body as the others.
	/// </summary>
	public class SIL_ReadBackSBUpperMediumFixDC_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: SIL_ReadBackSBUpperMediumFixDC_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	/// <summary>
	/// SIL_SilParameterChanged_1 returns to the confirm pattern, with the locking state in slot 0.
	/// </summary>
	public class SIL_SilParameterChanged_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// A null from the cast is not checked here either before being handed to
			// SetWriteProtection.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SIL_SilParameterChanged_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SIL_SimulationOK_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// SIL_SimulationOK_1 also reads its locking state from slot 0.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SIL_SimulationOK_1 start Dependency");
			CheckArguments(calcInfo);
			// This is the final call in the file. The same calcInfo, inherited DataObject and
			// slot-0 locking state are passed as in SIL_SilParameterChanged_1_GlobalDep.
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}
}
