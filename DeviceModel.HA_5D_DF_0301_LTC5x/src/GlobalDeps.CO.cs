/*
 * Ties each CO_ parameter of this device model to a write-protection rule driven by a
 * locking-state argument. Every class overrides DoCalculate from ParameterGlobalDependency and
 * runs the same steps. It takes the locking-state object from the inherited _arguments list at a
 * fixed index, casts it with 'as' to EDDBitEnumerated16DataObject, logs a debug line and calls
 * CheckArguments with the CalcInfo. It then passes the inherited DataObject and that object to
 * SetWriteProtection. Apart from the log text, the 38 protected classes differ only in the index
 * they read, while CO_MeasuredValue_2, CO_OutStatus_2 and CO_OutValue_2 stop after CheckArguments;
 * no class declares fields.
 */
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Infrastructure.Logging;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	/// <summary>
	/// CO_AdjustMode_1 finds its locking state in slot 0 while its _2 twin uses slot 1, so an index
	/// copied from one twin to the other would bind the wrong argument.
	/// </summary>
	public class CO_AdjustMode_1_GlobalDep : ParameterGlobalDependency
	{
		/// <summary>
		/// Overrides the base DoCalculate; the CalcInfo it receives is handed on unchanged to
		/// CheckArguments and SetWriteProtection.
		/// </summary>
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The 'as' cast yields null instead of throwing when slot 0 holds an object of another
			// type, and that null reaches SetWriteProtection as is.
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			// The message text is a literal, so renaming or copying the class leaves it naming the
			// old parameter until it is edited by hand.
			Log.Debug(this, "Parameter: CO_AdjustMode_1 start Dependency");
			// The slot is read before CheckArguments runs, so the index must already lie within
			// this parameter's argument list when DoCalculate is entered.
			CheckArguments(calcInfo);
			// Protection is applied last, once CheckArguments has returned; this order is the same
			// in every protected class of the file.
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// Same sequence as CO_AdjustMode_1 with the locking state one slot later, at index 1.
	/// </summary>
	public class CO_AdjustMode_2_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: CO_AdjustMode_2 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// The CorrGain pair repeats the AdjustMode split: slot 0 for _1 here, slot 1 for _2 below.
	/// </summary>
	public class CO_CorrGain_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: CO_CorrGain_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class CO_CorrGain_2_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: CO_CorrGain_2 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// CorrOffset follows the same 0 and 1 split as AdjustMode and CorrGain.
	/// </summary>
	public class CO_CorrOffset_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: CO_CorrOffset_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// Slot 1, matching the other _2 classes whose _1 twin reads slot 0.
	/// </summary>
	public class CO_CorrOffset_2_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: CO_CorrOffset_2 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// From here on most _1 classes read slot 1 or higher; FailsafeMode_1 uses slot 1 and its _2
	/// twin slot 2.
	/// </summary>
	public class CO_FailsafeMode_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: CO_FailsafeMode_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// Slot 2 for the _2 variant, following the +1 step from its _1 twin.
	/// </summary>
	public class CO_FailsafeMode_2_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: CO_FailsafeMode_2 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// Value classes sit one slot above their Mode counterpart: FailsafeMode_1 reads slot 1 and
	/// FailsafeValue_1 slot 2, and the _2 pair reads 2 and 3.
	/// </summary>
	public class CO_FailsafeValue_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: CO_FailsafeValue_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class CO_FailsafeValue_2_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Index 3 requires at least four entries in this parameter's argument list for the
			// read to succeed.
			EDDBitEnumerated16DataObject lockingState = _arguments[3] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: CO_FailsafeValue_2 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// FixedValue reuses the FailsafeMode slots, 1 for _1 and 2 for _2.
	/// </summary>
	public class CO_FixedValue_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: CO_FixedValue_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// Slot 2, one above CO_FixedValue_1.
	/// </summary>
	public class CO_FixedValue_2_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: CO_FixedValue_2 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// Slot 7 is the highest _1 index in the file, so this argument list needs at least eight
	/// entries; the Input04mA and Input20mA classes share slots 7 and 8.
	/// </summary>
	public class CO_Input04mA_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[7] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: CO_Input04mA_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class CO_Input04mA_2_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Slot 8: with the +1 step of the _2 variants, the list here must hold at least nine
			// entries.
			EDDBitEnumerated16DataObject lockingState = _arguments[8] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: CO_Input04mA_2 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// Reads the same slot 7 as CO_Input04mA_1, so both parameters take their locking state from
	/// index 7 of their own lists.
	/// </summary>
	public class CO_Input20mA_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[7] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: CO_Input20mA_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// Slot 8, shared with CO_Input04mA_2.
	/// </summary>
	public class CO_Input20mA_2_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[8] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: CO_Input20mA_2 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// InputSelector uses the common 1 and 2 slot pair.
	/// </summary>
	public class CO_InputSelector_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: CO_InputSelector_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class CO_InputSelector_2_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: CO_InputSelector_2 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// No locking state is read and SetWriteProtection is not called, so this class leaves the
	/// parameter's write protection unchanged; its DoCalculate ends after CheckArguments.
	/// </summary>
	public class CO_MeasuredValue_2_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: CO_MeasuredValue_2 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	/// <summary>
	/// MeasuringMode and OperatingMode below use slots 1 and 2 like FailsafeMode.
	/// </summary>
	public class CO_MeasuringMode_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: CO_MeasuringMode_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class CO_MeasuringMode_2_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: CO_MeasuringMode_2 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class CO_OperatingMode_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: CO_OperatingMode_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class CO_OperatingMode_2_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: CO_OperatingMode_2 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// Like CO_MeasuredValue_2, this class only logs and runs CheckArguments; nothing here touches
	/// write protection.
	/// </summary>
	public class CO_OutStatus_2_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: CO_OutStatus_2 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	/// <summary>
	/// Third check-only class in this file, with the same two steps as CO_OutStatus_2.
	/// </summary>
	public class CO_OutValue_2_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: CO_OutValue_2 start Dependency");
			CheckArguments(calcInfo);
		}
	}

	/// <summary>
	/// PowerOnMode takes slots 1 and 2; PowerOnValue below sits one slot higher at 2 and 3.
	/// </summary>
	public class CO_PowerOnMode_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: CO_PowerOnMode_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class CO_PowerOnMode_2_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: CO_PowerOnMode_2 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// Slot 2, one above CO_PowerOnMode_1, as with the other Value classes.
	/// </summary>
	public class CO_PowerOnValue_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: CO_PowerOnValue_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// Slot 3 needs at least four arguments registered for this parameter.
	/// </summary>
	public class CO_PowerOnValue_2_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[3] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: CO_PowerOnValue_2 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// The Simulation classes repeat the Mode and Value offset: SimulationMode reads 1 and 2,
	/// SimulationValue 2 and 3.
	/// </summary>
	public class CO_SimulationMode_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: CO_SimulationMode_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class CO_SimulationMode_2_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: CO_SimulationMode_2 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class CO_SimulationValue_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: CO_SimulationValue_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// Slot 3, the _2 counterpart of slot 2 in CO_SimulationValue_1.
	/// </summary>
	public class CO_SimulationValue_2_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[3] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: CO_SimulationValue_2 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// TauDamping returns to the 0 and 1 pair used by AdjustMode, CorrGain and CorrOffset.
	/// </summary>
	public class CO_TauDamping_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[0] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: CO_TauDamping_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class CO_TauDamping_2_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: CO_TauDamping_2 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// TrimValueHi and TrimValueLo both use slots 2 and 3, the same as the other Value classes.
	/// </summary>
	public class CO_TrimValueHi_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: CO_TrimValueHi_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class CO_TrimValueHi_2_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[3] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: CO_TrimValueHi_2 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// TrimValueLo_1 reads slot 2 exactly like TrimValueHi_1, so both parameters are locked by the
	/// argument at the same position.
	/// </summary>
	public class CO_TrimValueLo_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: CO_TrimValueLo_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class CO_TrimValueLo_2_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[3] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: CO_TrimValueLo_2 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	/// <summary>
	/// ZoomMode closes the file with the 1 and 2 pair common to most Mode classes.
	/// </summary>
	public class CO_ZoomMode_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[1] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: CO_ZoomMode_1 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}

	public class CO_ZoomMode_2_GlobalDep : ParameterGlobalDependency
	{
		/// <summary>
		/// The cast and call sequence matches every other protected class here, so a change to the
		/// pattern has to be made in each class separately.
		/// </summary>
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDBitEnumerated16DataObject lockingState = _arguments[2] as EDDBitEnumerated16DataObject;
			Log.Debug(this, "Parameter: CO_ZoomMode_2 start Dependency");
			CheckArguments(calcInfo);
			SetWriteProtection(calcInfo, DataObject, lockingState);
		}
	}
}
