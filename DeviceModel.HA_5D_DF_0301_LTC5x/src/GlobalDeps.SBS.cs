/*
 * Defines one ParameterGlobalDependency subclass per SBS parameter, and each overrides DoCalculate
 * with the same two steps. First it writes a debug log entry naming its parameter, then it passes
 * the CalcInfo to the inherited CheckArguments. None of these classes declares fields or keeps a
 * result, so their effect comes only from the base-class members they call. Unlike the SIL confirm
 * dependencies, none of them reads a locking state or calls SetWriteProtection.
 */
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Infrastructure.Logging;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	/// <summary>
	/// The base type supplies CheckArguments. This subclass adds only the override below, and its
	/// name matches the parameter text in its log message.
	/// </summary>
	public class SBS_AbsoluteInterfaceAmplitude_1_GlobalDep : ParameterGlobalDependency
	{
		/// <summary>
		/// calcInfo is not read here. It is forwarded unchanged to CheckArguments.
		/// </summary>
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The parameter name is a string literal, so renaming the class does not change the
			// log text. The two must be kept in step by hand.
			Log.Debug(this, "Parameter: SBS_AbsoluteInterfaceAmplitude_1 start Dependency");
			// This is the last statement and the only one that acts on calcInfo. Nothing it
			// returns is kept, and no write-protection step follows.
			CheckArguments(calcInfo);
		}
	}

	/// <summary>
	/// Uses the same log-then-check sequence as SBS_AbsoluteInterfaceAmplitude_1_GlobalDep, for
	/// SBS_CalculatedEop_1.
	/// </summary>
	public class SBS_CalculatedEop_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: SBS_CalculatedEop_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	public class SBS_CalculatedLevel_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: SBS_CalculatedLevel_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	public class SBS_CapacityPhaseAngle_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: SBS_CapacityPhaseAngle_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	public class SBS_CouplingEchoCorrection_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: SBS_CouplingEchoCorrection_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	/// <summary>
	/// SBS_DynPosWindowDownView_1 and SBS_DynPosWindowUpView_1 each get their own class even though
	/// the bodies differ only in the logged name.
	/// </summary>
	public class SBS_DynPosWindowDownView_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: SBS_DynPosWindowDownView_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	public class SBS_DynPosWindowUpView_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: SBS_DynPosWindowUpView_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	public class SBS_ElectricProbeLength_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: SBS_ElectricProbeLength_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	public class SBS_ElectronicTemperature_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: SBS_ElectronicTemperature_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	/// <summary>
	/// This class and the one after it cover SBS_EopDistance_1 and SBS_EopShift_1 with identical
	/// bodies.
	/// </summary>
	public class SBS_EopDistance_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: SBS_EopDistance_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	public class SBS_EopShift_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: SBS_EopShift_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	/// <summary>
	/// The filtered and not-filtered distance parameters each get a separate dependency class with
	/// the same two steps.
	/// </summary>
	public class SBS_FilteredCapacity_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: SBS_FilteredCapacity_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	public class SBS_FilteredDistance_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: SBS_FilteredDistance_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	public class SBS_FilteredInterfaceDistance_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: SBS_FilteredInterfaceDistance_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	public class SBS_InterfaceCriteriumThreshold_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: SBS_InterfaceCriteriumThreshold_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	/// <summary>
	/// SBS_MapEndX_1 follows the same pattern and has no extra argument handling.
	/// </summary>
	public class SBS_MapEndX_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: SBS_MapEndX_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	public class SBS_MultipleEchoPosition_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: SBS_MultipleEchoPosition_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	public class SBS_NotFilteredDistance_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: SBS_NotFilteredDistance_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	public class SBS_NotFilteredInterfaceDistance_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: SBS_NotFilteredInterfaceDistance_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	/// <summary>
	/// This class covers SBS_PresentCalibrationDistance_1 and also only logs and checks arguments.
	/// </summary>
	public class SBS_PresentCalibrationDistance_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: SBS_PresentCalibrationDistance_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	public class SBS_ReferenceEchoPosition_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: SBS_ReferenceEchoPosition_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	public class SBS_RelativeInterfaceAmplitude_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: SBS_RelativeInterfaceAmplitude_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	/// <summary>
	/// Last SBS dependency in the file, with the same body as all the others above.
	/// </summary>
	public class SBS_TargetUsedForDistanceCalculation_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: SBS_TargetUsedForDistanceCalculation_1 start Dependency");
			// As in every SBS class, the argument check is the final step and nothing is written
			// back.
			CheckArguments(calcInfo);
		}
	}
}
