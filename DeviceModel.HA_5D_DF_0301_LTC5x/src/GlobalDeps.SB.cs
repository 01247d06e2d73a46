/*
 * Defines one global-dependency class per SB_ parameter, each overriding DoCalculate from
 * ParameterGlobalDependency. Most of them take a locking-state object from the inherited
 * _arguments list, either by a fixed position or by the name STD_LockingState_1. They then log a
 * debug line naming the parameter, run CheckArguments with the incoming calcInfo, and hand
 * calcInfo, the inherited DataObject and that locking state to SetWriteProtection. The remaining
 * classes stop after CheckArguments, and one of them only logs. The position of the locking state
 * inside _arguments varies between 0 and 4 from class to class, so each index is tied to the order
 * in which arguments are supplied to that particular dependency.
 */
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Infrastructure.Logging;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	/// <summary>
	/// Takes no locking-state argument. DoCalculate only logs and runs CheckArguments, and this
	/// class never calls SetWriteProtection, so it leaves the write protection of its DataObject
	/// unchanged.
	/// </summary>
	public class SB_AbsoluteInterfaceAmplitude_1_GlobalDep : ParameterGlobalDependency
	{
		/// <summary>
		/// Receives the calcInfo that is passed on to CheckArguments. It returns nothing, so every
		/// effect comes from the inherited calls it makes.
		/// </summary>
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: SB_AbsoluteInterfaceAmplitude_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	public class SB_AcknowledgeAlarm_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The locking state is the second argument, at index 1, and it is read before
			// CheckArguments runs. If that entry is null or of another type, the as cast gives a
			// null lockingState instead of throwing.
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_AcknowledgeAlarm_1 start Dependency");
			CheckArguments(calcInfo);
			// Write protection is set only after CheckArguments has returned, so the argument
			// check comes before protection in every class of this shape in the file.
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_AdaptFilterConstantMax_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Index 0 means the locking state must be the first argument. If another argument were
			// placed ahead of it, this cast would pick up that object instead, or null.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_AdaptFilterConstantMax_1 start Dependency");
			CheckArguments(calcInfo);
			// Passes the inherited DataObject, so the protection is applied to this dependency's
			// own data object and not to the locking-state argument.
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_AdaptFilterConstantMin_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Reads the first argument, just as the Max counterpart above does. Each class keeps
			// its own hard-coded index, so changing one argument list does not change the other.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_AdaptFilterConstantMin_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_AdditionalMeasurementRange_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Index 2 is the third argument, so this dependency's list needs at least three
			// entries before the locking state can be reached. The two entries ahead of it are not
			// read in this method.
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_AdditionalMeasurementRange_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_AdditionalNumberOfEnvelopePoints_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The locking state is read from the first position. With a list shaped like [lock, x]
			// the cast succeeds; with [x, lock] it returns null unless x is itself an
			// EDDBitEnumerated16DataObject.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_AdditionalNumberOfEnvelopePoints_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_AmplitudeGateWindowSize_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The lock comes from index 0. CheckArguments and SetWriteProtection then receive the
			// same calcInfo that this method was given.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_AmplitudeGateWindowSize_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_AnalogPathTestStart_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The locking state is taken as the first argument. Because the value is captured in a
			// local before CheckArguments, it reflects _arguments as they stood when the method
			// was entered.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_AnalogPathTestStart_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_AntennaProbeType_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Reads the first argument as the locking state. The as cast never throws on a type
			// mismatch; it yields null instead.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_AntennaProbeType_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_ApplicationParameterChangedFlags_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Index 0 holds the lock for this dependency. The order of arguments in its list
			// decides which object reaches SetWriteProtection.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_ApplicationParameterChangedFlags_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// Runs the log and CheckArguments steps only. No locking state is read, so any arguments this
	/// dependency has are used only by CheckArguments.
	/// </summary>
	public class SB_ApplicationParameterChanged_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: SB_ApplicationParameterChanged_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	public class SB_BinType_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Index 4 is the fifth argument, the highest position used in this file. The list must
			// hold at least five entries for this read to reach the lock.
			EDDBitEnumerated16DataObject lockingState = _arguments[4] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_BinType_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_BlockDistanceMeasMode_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The lock is read from the third argument, index 2. The entries at 0 and 1 are not
			// read by this method.
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_BlockDistanceMeasMode_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_BpHighBlockDistance_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The locking state sits at index 2, the same position used by the BpLow and
			// BlockDistanceMeasMode classes nearby.
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_BpHighBlockDistance_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_BpLowBlockDistance_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Index 2 is read as the lock. If the entry is of another type, the null result is
			// passed straight on to SetWriteProtection.
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_BpLowBlockDistance_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_BpReflectionFactor_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The first argument is taken as the locking state and applied to this class's
			// DataObject once the argument check has run.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_BpReflectionFactor_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_BrokenProbeDetectionOn_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Reads index 0 before CheckArguments. Only the cast result, which may be null,
			// reaches SetWriteProtection.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_BrokenProbeDetectionOn_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// A log-and-check dependency only. The write protection of the DataObject is not touched here.
	/// </summary>
	public class SB_CalculatedDcValue_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: SB_CalculatedDcValue_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	/// <summary>
	/// Like the CalculatedDcValue class, this dependency validates its arguments but sets no write
	/// protection.
	/// </summary>
	public class SB_CalculatedEop_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: SB_CalculatedEop_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	/// <summary>
	/// Performs only the two base steps: a debug log line, then CheckArguments with the given
	/// calcInfo.
	/// </summary>
	public class SB_CalculatedLevel_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: SB_CalculatedLevel_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	public class SB_CalibrationDistanceMode_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: SB_CalibrationDistanceMode_1 start Dependency");
			CheckArguments(calcInfo);
			// Finds the lock by the name STD_LockingState_1 rather than by position, so its place
			// in the argument list does not matter. If FindArgument returns anything other than an
			// EDDBitEnumerated16DataObject, the cast yields null. The lookup happens after
			// CheckArguments, because it sits inside the SetWriteProtection call.
			SetWriteProtection(calcInfo, DataObject, FindArgument("STD_LockingState_1") as EDDBitEnumerated16DataObject);
		}
	}

	public class SB_CalibrationDistance_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Index 3 is the fourth argument. This dependency's list needs at least four entries
			// for the lock to be read.
			EDDBitEnumerated16DataObject lockingState = _arguments[3] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_CalibrationDistance_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_CalibrationThreshold_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The second argument, index 1, supplies the locking state for this parameter's write
			// protection.
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_CalibrationThreshold_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_CalibrationWindowSize_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Uses the same index 3 as the CalibrationDistance class. Each class reads its own
			// list, so the two positions are kept apart.
			EDDBitEnumerated16DataObject lockingState = _arguments[3] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_CalibrationWindowSize_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_CapacityMeasuringRange_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The lock is taken from index 1 and cast without a type check, so a mismatched entry
			// becomes null.
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_CapacityMeasuringRange_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// No write protection is set here. The class only logs and calls CheckArguments.
	/// </summary>
	public class SB_CapacityModuleSoftwareVersion_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: SB_CapacityModuleSoftwareVersion_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	/// <summary>
	/// A check-only dependency: after the debug line it calls CheckArguments and then returns.
	/// </summary>
	public class SB_CapacityPhaseAngle_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: SB_CapacityPhaseAngle_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	public class SB_ConstGpcFactor_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Reads the locking state from the second slot, index 1, before validating arguments.
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_ConstGpcFactor_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_CouplingEchoCorrection_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Index 2 supplies the lock. The CouplingEcho classes that follow all use this same
			// third position in their own lists.
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_CouplingEchoCorrection_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_CouplingEchoPosition_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Third argument, index 2, as with the other CouplingEcho dependencies. The value is
			// cast and passed on unchanged.
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_CouplingEchoPosition_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_CouplingEchoWindowLeft_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The lock is read at index 2. A list with fewer than three entries does not reach
			// this position.
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_CouplingEchoWindowLeft_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_CouplingEchoWindowRight_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Uses index 2 like the left-window class. The resulting lockingState governs only
			// this class's DataObject.
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_CouplingEchoWindowRight_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_CrustDetectionRatio_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// This dependency logs and checks its arguments but reads no locking state and sets no
			// protection.
			Log.Debug(this, "Parameter: SB_CrustDetectionRatio_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	public class SB_CrustDetectionThreshold_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The second argument, index 1, is treated as the locking state for this threshold
			// parameter's DataObject.
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_CrustDetectionThreshold_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_DebugIndexCtrl_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Index 0 lock. The Debug classes that follow all read their lock from the first
			// position.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_DebugIndexCtrl_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_DebugMode_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The first argument becomes lockingState. If it has a different type, null is handed
			// to SetWriteProtection.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_DebugMode_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_DebugSubIndexCtrl_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Reads index 0 in the same way as DebugIndexCtrl. The locking state is captured
			// before CheckArguments runs.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_DebugSubIndexCtrl_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_DebugValue_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The lock is taken from the first argument and then applied to this dependency's
			// DataObject after the check.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_DebugValue_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_DeviceCalibrationChanged_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The first entry of _arguments is cast to the bit-enumerated type and used for write
			// protection.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_DeviceCalibrationChanged_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_DielectricConstantIsolation_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The locking state is the second argument, index 1, not the first.
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_DielectricConstantIsolation_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_DigitsAt0mVdB_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The first argument provides the lock. The sequence is read, log, check, then
			// protect.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_DigitsAt0mVdB_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_DigitsPermVdB_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Index 0 is cast to EDDBitEnumerated16DataObject, as in the DigitsAt0mVdB class just
			// above.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_DigitsPermVdB_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_DistanceCorrectionOn_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The first argument is the lock. The X and Y correction classes that follow read
			// theirs from index 2 instead.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_DistanceCorrectionOn_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_DistanceCorrectionX_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Index 2 holds the lock here, unlike index 0 in DistanceCorrectionOn, so these lists
			// are ordered differently.
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_DistanceCorrectionX_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_DistanceCorrectionY_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Third argument, index 2, matching the X counterpart. The cast result goes to
			// SetWriteProtection as it is.
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_DistanceCorrectionY_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_DistanceHysteresis_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The locking state is the entry at index 2 of this dependency's arguments.
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_DistanceHysteresis_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_DistanceSelectionCtrl_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Index 1, the second argument, is read as the locking state for the selection
			// parameter.
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_DistanceSelectionCtrl_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_DrainingVelocity_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The lock comes from index 2. That position is fixed in code, so the argument order
			// for this dependency must keep it there.
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_DrainingVelocity_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_DynPosWindowDownView_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Check-only dependency: CheckArguments runs and write protection is left untouched.
			Log.Debug(this, "Parameter: SB_DynPosWindowDownView_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	public class SB_DynPosWindowUpView_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Same two steps as the DownView class: a log line and CheckArguments, with no locking
			// state.
			Log.Debug(this, "Parameter: SB_DynPosWindowUpView_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	public class SB_EcStatisticDown_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The second argument, index 1, is the lock, whereas EcStatisticOn below reads index
			// 0.
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_EcStatisticDown_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_EcStatisticOn_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The first argument is the locking state. The Up and Down statistic classes read the
			// second one.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_EcStatisticOn_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_EcStatisticUp_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Index 1 supplies the lock, as in EcStatisticDown.
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_EcStatisticUp_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_EchoDelayOffsetDown_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The fourth argument, index 3, is the locking state, so the list needs at least four
			// entries.
			EDDBitEnumerated16DataObject lockingState = _arguments[3] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_EchoDelayOffsetDown_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_EchoDelayOffsetUp_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Mirrors the Down variant by reading index 3. A shorter list cannot supply this
			// position.
			EDDBitEnumerated16DataObject lockingState = _arguments[3] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_EchoDelayOffsetUp_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_EchoHoldDelay_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The first argument is cast to the bit-enumerated type and passed on after the
			// argument check.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_EchoHoldDelay_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_EchoHoldOn_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The lock sits at index 1, which differs from EchoHoldDelay's index 0.
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_EchoHoldOn_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_EchoThresholdAttenuationConstEE_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The third argument, index 2, is read as the lock for this EE attenuation parameter.
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_EchoThresholdAttenuationConstEE_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_EchoThresholdAttenuationConst_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Index 2, as in the EE variant above. The two classes read separate argument lists.
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_EchoThresholdAttenuationConst_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_EchoThresholdFarEE_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The first argument is the locking state. The EchoThreshold classes from here through
			// RecalcCtrl all read index 0.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_EchoThresholdFarEE_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_EchoThresholdFar_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Reads index 0. A null or mistyped entry produces a null lockingState.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_EchoThresholdFar_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_EchoThresholdInactiveLength_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The lock is taken from the first position and captured before CheckArguments runs.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_EchoThresholdInactiveLength_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_EchoThresholdNearEE_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The first argument supplies the lock for the near EE threshold's DataObject.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_EchoThresholdNearEE_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_EchoThresholdNear_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Index 0 is read as the locking state, then the debug line is logged, the arguments
			// are checked and protection is set.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_EchoThresholdNear_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_EchoThresholdRecalcCtrl_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The first argument is the lock. Write protection is applied only after the argument
			// check.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_EchoThresholdRecalcCtrl_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_ElectricProbeLength_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// No locking state is used. This dependency logs and calls CheckArguments only.
			Log.Debug(this, "Parameter: SB_ElectricProbeLength_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	public class SB_ElectronicTemperature_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Check-only: DoCalculate has no write-protection step for this DataObject.
			Log.Debug(this, "Parameter: SB_ElectronicTemperature_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	public class SB_EmptyCapacity_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The second argument, index 1, carries the locking state.
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_EmptyCapacity_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_EmptyCurveMatchingWindow_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Index 2 supplies the lock, so this dependency's list must have at least three
			// entries.
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_EmptyCurveMatchingWindow_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_EopDistance_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Logs and checks its arguments. No protection is applied from here.
			Log.Debug(this, "Parameter: SB_EopDistance_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	public class SB_EopEvaluation_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The first argument, cast with as, becomes the lock. Any other type yields null.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_EopEvaluation_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_EopMappingCount_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Reads index 0. The EopMapping classes that follow take their lock from the same
			// first position.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_EopMappingCount_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_EopMappingX_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The first argument is the lock, matching EopMappingCount.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_EopMappingX_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_EopMappingY_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The locking state is read at index 0, as for the X counterpart.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_EopMappingY_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_EopRangeUpperArea_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The third argument, index 2, is the lock for this area parameter.
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_EopRangeUpperArea_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_EopReflectionAttenuation_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Index 2 is read and cast before validation, then passed to SetWriteProtection.
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_EopReflectionAttenuation_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_EopReflectionFactorFar_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The first argument supplies the lock. The Near variant below reads the same position
			// in its own list.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_EopReflectionFactorFar_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_EopReflectionFactorNear_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Index 0, as in the Far variant. The cast result is applied to this class's own
			// DataObject.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_EopReflectionFactorNear_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_EopSearchMode_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The second argument, index 1, is the locking state for the search-mode DataObject.
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_EopSearchMode_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_EopShift_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Check-only dependency: no locking state and no write protection.
			Log.Debug(this, "Parameter: SB_EopShift_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	public class SB_FillingVelocity_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The lock comes from index 2, the same position DrainingVelocity uses.
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_FillingVelocity_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_FilteredCapacity_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Only logs and runs CheckArguments; the DataObject's protection is not changed here.
			Log.Debug(this, "Parameter: SB_FilteredCapacity_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	public class SB_FilteredDistance_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Same check-only shape as FilteredCapacity.
			Log.Debug(this, "Parameter: SB_FilteredDistance_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	public class SB_FilteredInterfaceDistance_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Logs, then validates the arguments against calcInfo. No protection step follows.
			Log.Debug(this, "Parameter: SB_FilteredInterfaceDistance_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	public class SB_FirstEchoMode_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Index 1 holds the locking state for this mode parameter.
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_FirstEchoMode_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_FirstLevelRecognitionArea_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The third argument, index 2, is read as the lock before the check runs.
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_FirstLevelRecognitionArea_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_FixFactFromEwc_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The second argument is the lock. The HighestEcho variant below uses index 1 as well.
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_FixFactFromEwc_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_FixFactFromHighestEcho_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Index 1, matching FixFactFromEwc. The value is passed unchanged to
			// SetWriteProtection.
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_FixFactFromHighestEcho_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_GasPhaseCompensationFactor_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The second argument, cast to EDDBitEnumerated16DataObject, decides the protection of
			// this factor.
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_GasPhaseCompensationFactor_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_HFCableDetectionOn_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The first argument is the locking state for this detection switch.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_HFCableDetectionOn_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_HighBlockDistance_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Index 2 supplies the lock, the same position the BpHigh and BpLow block-distance
			// classes use.
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_HighBlockDistance_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_ICFiducialAmplitudeTooBig_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Check-only: no lock is read and the DataObject keeps whatever protection it already
			// has.
			Log.Debug(this, "Parameter: SB_ICFiducialAmplitudeTooBig_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	public class SB_ICInstallationCheck_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The first argument is the lock. Among the IC classes in this file, this is the only
			// one that sets write protection.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_ICInstallationCheck_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_ICInterfaceEchoAmplitueTooSmall_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Logs and calls CheckArguments only, like the other IC status classes nearby.
			Log.Debug(this, "Parameter: SB_ICInterfaceEchoAmplitueTooSmall_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	public class SB_ICTargetEchoInMeasZoneTooWeak_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// No locking state is read. The method ends after CheckArguments.
			Log.Debug(this, "Parameter: SB_ICTargetEchoInMeasZoneTooWeak_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	public class SB_InSafetyDistance_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The first argument provides the lock for this safety-distance flag.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_InSafetyDistance_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_InactiveLength_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Index 2 is the lock, so the list needs at least three entries.
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_InactiveLength_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_InitMappingCount_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The first argument is the locking state. The InitMapping classes from here through Y
			// all read index 0.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_InitMappingCount_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_InitMappingOn_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Reads index 0. A mismatched entry becomes a null lockingState.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_InitMappingOn_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_InitMappingX_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The first argument is cast and applied after CheckArguments, as in InitMappingCount.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_InitMappingX_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_InitMappingY_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Index 0 lock for the Y data object, matching the X counterpart.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_InitMappingY_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_InnovationAtFilterConstantMin_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The third argument, index 2, is the lock for this filter parameter.
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_InnovationAtFilterConstantMin_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_InterfaceAmplRatioBound_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The second argument supplies the locking state for the ratio bound.
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_InterfaceAmplRatioBound_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_InterfaceCriteriumThreshold_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Check-only dependency: CheckArguments runs and no write protection is set.
			Log.Debug(this, "Parameter: SB_InterfaceCriteriumThreshold_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	public class SB_InterfaceMeasuringMode_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Index 2 holds the lock for the measuring-mode DataObject.
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_InterfaceMeasuringMode_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_InterfaceReflectionFactorFar_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The first argument is the lock. The Near variant below reads the same index.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_InterfaceReflectionFactorFar_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_InterfaceReflectionFactorNear_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Index 0, matching the Far variant. The cast result is passed on without a check.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_InterfaceReflectionFactorNear_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_IsolatedProbeDiameterDrag_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The third argument, index 2, is the locking state here.
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_IsolatedProbeDiameterDrag_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_IsolatedProbeDiameterEE_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The EE variant reads index 1, not index 2 like the Drag and plain diameter classes,
			// so its argument list is ordered differently.
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_IsolatedProbeDiameterEE_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_IsolatedProbeDiameter_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Index 2 supplies the lock, the same as the Drag variant.
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_IsolatedProbeDiameter_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// Unlike its neighbours, DoCalculate here only writes the debug line. It calls neither
	/// CheckArguments nor SetWriteProtection, so calcInfo goes unused.
	/// </summary>
	public class SB_LastLevelChangedDrag_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: SB_LastLevelChangedDrag_1 start Dependency");
		}
	}

	public class SB_LineMappingAccuracy_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The first argument is the lock for this accuracy value.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_LineMappingAccuracy_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_LineMappingCount_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Reads index 0, cast with as, before the argument check runs.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_LineMappingCount_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_LineMappingX_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The X variant reads index 2, while Count, Accuracy and Y read index 0. This list
			// puts two entries ahead of the lock.
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_LineMappingX_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_LineMappingY_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Index 0 is the locking state, unlike LineMappingX's index 2.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_LineMappingY_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_LostContactThreshold_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The first argument supplies the lock for this threshold's DataObject.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_LostContactThreshold_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_LowerMediumConductivity_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The second argument, index 1, is the locking state.
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_LowerMediumConductivity_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_LowerMediumFixDC_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Index 1 lock, the same position used by LowerMediumConductivity.
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_LowerMediumFixDC_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_MapEndX_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Logs and checks its arguments only, with no write-protection step.
			Log.Debug(this, "Parameter: SB_MapEndX_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	public class SB_MappingCurveLeftMargin_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The third argument, index 2, is read as the lock.
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_MappingCurveLeftMargin_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_MappingEndPointCtrl_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Index 4 is the fifth argument, so the list must have at least five entries to reach
			// the lock.
			EDDBitEnumerated16DataObject lockingState = _arguments[4] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_MappingEndPointCtrl_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_MappingGapToLn_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The lock is at index 2 in this dependency's list.
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_MappingGapToLn_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_MappingRecordingCtrl_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The third argument, index 2, is cast and applied to this class's DataObject.
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_MappingRecordingCtrl_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_MaxAssociationCountTrack_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The first argument is the locking state for this count.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_MaxAssociationCountTrack_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_MaxAssociationCountUnknownTrack_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Index 0, the same as the MaxAssociationCountTrack class.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_MaxAssociationCountUnknownTrack_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_MaxSensorModuleTemperature_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The first argument supplies the lock. The Min temperature class below reads the same
			// position.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_MaxSensorModuleTemperature_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_MeasurementMode_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: SB_MeasurementMode_1 start Dependency");
			CheckArguments(calcInfo);
			// The lock is looked up by the name STD_LockingState_1, so the argument order has no
			// effect on which object is used. The lookup runs after CheckArguments, inside this
			// call.
			SetWriteProtection(calcInfo, DataObject, FindArgument("STD_LockingState_1") as EDDBitEnumerated16DataObject);
		}
	}

	public class SB_MeasurementOnSelector_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The second argument, index 1, is the locking state for the selector.
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_MeasurementOnSelector_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_MedianFilterDelayTime_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The first argument is cast and used as the lock for this delay value.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_MedianFilterDelayTime_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_MediumGroup_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Index 2 supplies the lock. MediumType below uses a name lookup instead.
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_MediumGroup_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_MediumType_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: SB_MediumType_1 start Dependency");
			CheckArguments(calcInfo);
			// Looks up STD_LockingState_1 by name, as MeasurementMode does, instead of relying on
			// a fixed index. A result of another type gives null.
			SetWriteProtection(calcInfo, DataObject, FindArgument("STD_LockingState_1") as EDDBitEnumerated16DataObject);
		}
	}

	public class SB_MicroFactor_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The first argument is the locking state.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_MicroFactor_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_MinCouplingEchoAmplitude_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Reads index 0 before CheckArguments and passes the cast result on afterwards.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_MinCouplingEchoAmplitude_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_MinSensorModuleTemperature_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The first argument provides the lock, matching the Max temperature class.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_MinSensorModuleTemperature_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_MovingLength_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The third argument, index 2, is the lock. MovingVelocity uses this position too.
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_MovingLength_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_MovingTimeThreshold_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Index 0 supplies the lock for this time threshold.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_MovingTimeThreshold_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_MovingTrackOn_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The first argument is the locking state for the track switch.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_MovingTrackOn_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_MovingVelocity_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Index 2, like MovingLength. A list with fewer than three entries does not reach it.
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_MovingVelocity_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_MultipleEchoPosition_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Check-only dependency with no write-protection step.
			Log.Debug(this, "Parameter: SB_MultipleEchoPosition_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	public class SB_NoMovingTimeThreshold_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The first argument is the lock, the same position MovingTimeThreshold uses.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_NoMovingTimeThreshold_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_NotFilteredDistance_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Logs and runs CheckArguments. Protection is left unchanged.
			Log.Debug(this, "Parameter: SB_NotFilteredDistance_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	public class SB_NotFilteredInterfaceDistance_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Same check-only shape as NotFilteredDistance.
			Log.Debug(this, "Parameter: SB_NotFilteredInterfaceDistance_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	public class SB_PositionGateWindowSize_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The second argument, index 1, is the lock, while AmplitudeGateWindowSize reads index
			// 0.
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_PositionGateWindowSize_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_PresentCalibrationDistance_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// No locking state. The method stops after CheckArguments.
			Log.Debug(this, "Parameter: SB_PresentCalibrationDistance_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	/// <summary>
	/// Logs and validates arguments; no write protection is applied to this DataObject.
	/// </summary>
	public class SB_PresentCalibrationFactor_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: SB_PresentCalibrationFactor_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	public class SB_PresentProbeLengthDrag_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The third argument, index 2, is the lock. The EE variant below uses the same index.
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_PresentProbeLengthDrag_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_PresentProbeLengthEE_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Index 2, matching the Drag variant. The cast result goes to SetWriteProtection.
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_PresentProbeLengthEE_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_ProbeDiameter_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The fourth argument, index 3, supplies the lock, so at least four entries are
			// needed.
			EDDBitEnumerated16DataObject lockingState = _arguments[3] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_ProbeDiameter_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_ProbeGrounded_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Check-only: this dependency never reads a locking state.
			Log.Debug(this, "Parameter: SB_ProbeGrounded_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	public class SB_ProbeLengthSelection_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The first argument is the lock for this selection.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_ProbeLengthSelection_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_ProcessProperty_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Index 1 holds the locking state for this property.
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_ProcessProperty_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_RefEchoWindowMaxAmpl_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The first argument is the lock. The MinAmpl class below reads the same position.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_RefEchoWindowMaxAmpl_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_RefEchoWindowMaxDistCtrl_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The DistCtrl variants read index 2 rather than 0, so their argument lists put two
			// entries before the lock.
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_RefEchoWindowMaxDistCtrl_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_RefEchoWindowMinAmpl_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Index 0, matching RefEchoWindowMaxAmpl.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_RefEchoWindowMinAmpl_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_RefEchoWindowMinDistCtrl_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The third argument, index 2, as in the MaxDistCtrl class.
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_RefEchoWindowMinDistCtrl_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_ReferenceCurveTSString_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Logs and checks only. There is no write-protection step.
			Log.Debug(this, "Parameter: SB_ReferenceCurveTSString_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	public class SB_ReferenceEchoPosition_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Check-only dependency for this position value.
			Log.Debug(this, "Parameter: SB_ReferenceEchoPosition_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	public class SB_ReferenceEnvelopeSave_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The first argument supplies the lock for the save action.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_ReferenceEnvelopeSave_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_RefineMaximaEchoBreakDistance_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Index 4, the fifth argument. The list needs at least five entries to reach it.
			EDDBitEnumerated16DataObject lockingState = _arguments[4] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_RefineMaximaEchoBreakDistance_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_RefineMaximaMaxEchoWidth_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Also index 4, like the EchoBreakDistance class. The two lists are read
			// independently.
			EDDBitEnumerated16DataObject lockingState = _arguments[4] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_RefineMaximaMaxEchoWidth_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_RefineMaximaMode_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The second argument is the lock. The RefineMaxima classes read it from positions
			// ranging between 1 and 4.
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_RefineMaximaMode_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_RefineMaximaParabolicFitWindow_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The fourth argument, index 3, is the locking state here.
			EDDBitEnumerated16DataObject lockingState = _arguments[3] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_RefineMaximaParabolicFitWindow_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_RefineMaximaRatio_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Index 2 supplies the lock for the ratio.
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_RefineMaximaRatio_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_RefineMinimaParabolicFitWindow_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The third argument, index 2, while the Maxima fit-window class uses index 3.
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_RefineMinimaParabolicFitWindow_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_ReflectionFactorWeight_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The first argument is the lock for this weight.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_ReflectionFactorWeight_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_RelativeInterfaceAmplitude_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Logs and runs CheckArguments; no locking state is involved.
			Log.Debug(this, "Parameter: SB_RelativeInterfaceAmplitude_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	public class SB_ResetApplicationParaChangedFlags_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The first argument is the lock. The Reset classes from here through
			// ResetTrackTableCtrl all read index 0.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_ResetApplicationParaChangedFlags_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_ResetDistFilterCtrl_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Reads index 0 and applies the cast result after the argument check.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_ResetDistFilterCtrl_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_ResetDragIndicators_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The first argument supplies the locking state.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_ResetDragIndicators_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_ResetDynamicPersistent_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Index 0 lock; a mismatched entry yields null.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_ResetDynamicPersistent_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_ResetHistoryCtrl_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The first argument is cast and passed to SetWriteProtection after CheckArguments.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_ResetHistoryCtrl_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_ResetTrackTableCtrl_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Index 0, as in the other Reset classes.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_ResetTrackTableCtrl_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_SafetyDistance_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The third argument, index 2, is the lock for the safety distance. InSafetyDistance
			// reads index 0.
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_SafetyDistance_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_SaveHistoryValueOnSelector_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The second argument, index 1, is the locking state.
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_SaveHistoryValueOnSelector_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_SaveHistoryValueOn_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Index 1, matching the selector class above.
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_SaveHistoryValueOn_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_SensorDefectDetectionOn_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The first argument is the lock for this detection switch.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_SensorDefectDetectionOn_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_SensorSilParameterChanged_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Reads index 0 before validating the arguments.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_SensorSilParameterChanged_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_SignalAttenuationConst_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The third argument, index 2, supplies the lock.
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_SignalAttenuationConst_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_SignalFar_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The first argument is the locking state. SignalNear below reads the same position.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_SignalFar_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_SignalNear_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Index 0, matching SignalFar.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_SignalNear_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_SimulationDistanceOn_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The first argument is the lock for the simulation switch. The distance classes below
			// read it from further back in their lists.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_SimulationDistanceOn_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_SimulationDistance_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The fourth argument, index 3, is the lock here.
			EDDBitEnumerated16DataObject lockingState = _arguments[3] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_SimulationDistance_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_SimulationInterfaceDistance_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Index 4, the fifth argument, so the list needs at least five entries.
			EDDBitEnumerated16DataObject lockingState = _arguments[4] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_SimulationInterfaceDistance_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_SpecialProcessCondition_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The fourth argument, index 3, is the locking state.
			EDDBitEnumerated16DataObject lockingState = _arguments[3] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_SpecialProcessCondition_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_TTPredictionBand_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The third argument, index 2, supplies the lock for the prediction band.
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_TTPredictionBand_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_TTRMSEThreshold_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The first argument is the lock.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_TTRMSEThreshold_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_TTReliableCount_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Index 0 is cast and applied after CheckArguments.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_TTReliableCount_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_TankFullnessProperty_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The second argument, index 1, is the locking state.
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_TankFullnessProperty_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_TankType_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: SB_TankType_1 start Dependency");
			CheckArguments(calcInfo);
			// Uses the STD_LockingState_1 name lookup, which makes no assumption about where the
			// lock sits in the argument list.
			SetWriteProtection(calcInfo, DataObject, FindArgument("STD_LockingState_1") as EDDBitEnumerated16DataObject);
		}
	}

	public class SB_TargetUsedForDistanceCalculation_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Check-only dependency: no lock is read and no protection is set.
			Log.Debug(this, "Parameter: SB_TargetUsedForDistanceCalculation_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	public class SB_TargetingMode_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: SB_TargetingMode_1 start Dependency");
			CheckArguments(calcInfo);
			// Name-based lock lookup, as in TankType. The lookup happens after CheckArguments,
			// inside this call.
			SetWriteProtection(calcInfo, DataObject, FindArgument("STD_LockingState_1") as EDDBitEnumerated16DataObject);
		}
	}

	public class SB_TbrEopOn_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The second argument, index 1, is the lock.
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_TbrEopOn_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_ThicknessFromDevice_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Logs and checks only; the DataObject's protection is unchanged.
			Log.Debug(this, "Parameter: SB_ThicknessFromDevice_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	public class SB_ThicknessMeasuredWithOtherMeans_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The fourth argument, index 3, is the locking state.
			EDDBitEnumerated16DataObject lockingState = _arguments[3] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_ThicknessMeasuredWithOtherMeans_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_ThinInterfaceMode_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The first argument supplies the lock for this mode.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_ThinInterfaceMode_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_TrackingMode_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Index 0 is read as the locking state.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_TrackingMode_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_TubeDiameter_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The fourth argument, index 3, is the lock, so the list needs at least four entries.
			EDDBitEnumerated16DataObject lockingState = _arguments[3] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_TubeDiameter_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_UpperMediumConductivity_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The second argument, index 1, is the locking state, the same position
			// LowerMediumConductivity uses.
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_UpperMediumConductivity_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_UpperMediumDCValueDrag_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The first argument is the lock. The EE variant below uses index 0 as well.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_UpperMediumDCValueDrag_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_UpperMediumDCValueEE_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Index 0, matching the Drag variant.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_UpperMediumDCValueEE_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_UpperMediumFixDCExpert_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The second argument, index 1, supplies the lock.
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_UpperMediumFixDCExpert_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_UpperMediumFixDCRange_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Index 1, the same position as the Expert variant.
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_UpperMediumFixDCRange_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_UpperMediumFixDC_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The second argument is the locking state for this fixed value.
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_UpperMediumFixDC_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_UpperRestrictedArea_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Index 4, the fifth argument, so at least five entries are needed.
			EDDBitEnumerated16DataObject lockingState = _arguments[4] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_UpperRestrictedArea_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_UseCalculatedDcValue_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The second argument, index 1, is the lock.
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_UseCalculatedDcValue_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_WeightLength_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The third argument, index 2, supplies the locking state.
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_WeightLength_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_ZeroDistanceAntenna_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Index 2 is the lock. The Cable variant below reads the same position.
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_ZeroDistanceAntenna_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_ZeroDistanceCable_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Index 2, matching the Antenna variant. The result may be null if the entry has
			// another type.
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: SB_ZeroDistanceCable_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class SB_ZeroDistanceElectronicModule_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Unlike the Antenna and Cable classes, this one reads no lock. It only logs and calls
			// CheckArguments.
			Log.Debug(this, "Parameter: SB_ZeroDistanceElectronicModule_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}
}
