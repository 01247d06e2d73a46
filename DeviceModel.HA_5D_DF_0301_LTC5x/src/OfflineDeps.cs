/*
 * Offline dependency rules for the parameters of instance 1, plus the _2 instances of the CO
 * rules. Each class overrides DoCalculate and works only on the inherited DataObject and
 * _arguments. Most classes just pass every argument to calcInfo.CheckArgument and write nothing
 * themselves. Four classes write values. The root menu rule sets item validity from a selection
 * flag. The two SB_*_Local rules copy an enumerated value into their own data object while that
 * object is not online. SU_LevelWithConversion_1_OfflineDep writes a unit converted by
 * OfflineCalculation into its first argument.
 */
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	/// <summary>
	/// This rule computes nothing. Which arguments it is given decides what gets checked, and no
	/// value or attribute is written.
	/// </summary>
	public class CO_InputSelector_1_OfflineDep : FarValueDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// An empty _arguments array makes this loop do nothing, and nothing here filters out
			// null entries before they are passed on.
			foreach (DataObjectBase argument in _arguments)
			{
				calcInfo.CheckArgument(argument);
			}
		}
	}

	/// <summary>
	/// This is the same pass-through body as CO_InputSelector_1_OfflineDep, for the _2 counterpart.
	/// </summary>
	public class CO_InputSelector_2_OfflineDep : FarValueDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			foreach (DataObjectBase argument in _arguments)
			{
				calcInfo.CheckArgument(argument);
			}
		}
	}

	/// <summary>
	/// The OperatingMode rules for _1 and _2 only check their arguments; they do not switch any
	/// other parameter.
	/// </summary>
	public class CO_OperatingMode_1_OfflineDep : FarValueDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			foreach (DataObjectBase argument in _arguments)
			{
				calcInfo.CheckArgument(argument);
			}
		}
	}

	public class CO_OperatingMode_2_OfflineDep : FarValueDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			foreach (DataObjectBase argument in _arguments)
			{
				calcInfo.CheckArgument(argument);
			}
		}
	}

	/// <summary>
	/// HO_LongTag_1 gets only the argument checks here; no text is copied or shortened offline.
	/// </summary>
	public class HO_LongTag_1_OfflineDep : FarValueDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			foreach (DataObjectBase argument in _arguments)
			{
				calcInfo.CheckArgument(argument);
			}
		}
	}

	/// <summary>
	/// This rule checks its arguments only; it does not set the selector itself.
	/// </summary>
	public class HO_PVSelector_1_OfflineDep : FarValueDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			foreach (DataObjectBase argument in _arguments)
			{
				calcInfo.CheckArgument(argument);
			}
		}
	}

	/// <summary>
	/// Despite the UnitDep suffix, this rule derives no unit; its body matches the plain OfflineDep
	/// classes.
	/// </summary>
	public class LE_CustomUnit_1_OfflineUnitDep : FarValueDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			foreach (DataObjectBase argument in _arguments)
			{
				calcInfo.CheckArgument(argument);
			}
		}
	}

	/// <summary>
	/// Like the other two OfflineConfiguration_*_Local rules, it writes nothing, unlike the
	/// SB_*_Local rules that copy a value.
	/// </summary>
	public class OfflineConfiguration_DeviceName_Local_OfflineDep : FarValueDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			foreach (DataObjectBase argument in _arguments)
			{
				calcInfo.CheckArgument(argument);
			}
		}
	}

	public class OfflineConfiguration_DeviceOutput_Local_OfflineDep : FarValueDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			foreach (DataObjectBase argument in _arguments)
			{
				calcInfo.CheckArgument(argument);
			}
		}
	}

	public class OfflineConfiguration_SelectionOk_Local_OfflineDep : FarValueDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			foreach (DataObjectBase argument in _arguments)
			{
				calcInfo.CheckArgument(argument);
			}
		}
	}

	/// <summary>
	/// Switches the root entries after the first on once the offline selection is confirmed;
	/// 32979 is the "no" that every NoYes_ENUM16 flag starts with.
	/// </summary>
	public class RootOfflineMenuItemsList_MenuItemsList_OfflineDep : FarValueDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// DataObject is the menu this rule is attached to; if it is not an EDDMenuDataObject,
			// menu is null and the loop below never runs.
			EDDMenuDataObject menu = DataObject as EDDMenuDataObject;
			// The selection flag must be the first argument, so _arguments needs at least one
			// element or this indexing throws.
			EDDEnumerated16DataObject selectionOk = _arguments[0] as EDDEnumerated16DataObject;
			calcInfo.CheckArgument(selectionOk);
			// The loop starts at item 1, so the first root entry is never changed. GetList() is
			// called again on every pass, and a null menu or flag ends the loop before its first
			// pass.
			for (int item = 1; menu != null && selectionOk != null && item < menu.GetList().Length; item++)
			{
				// A flag of 32979 makes every item from 1 to Length-1 invalid, and any other value
				// makes them all valid again.
				menu.SetItemValidity(item, selectionOk.Value != 32979);
			}
		}
	}

	/// <summary>Copies SB_AntennaProbeType_1 into its hidden local copy while offline.</summary>
	public class SB_AntennaProbeType_1_Local_OfflineDep : FarValueDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The local copy is this rule's own DataObject and the source is argument 0; if either
			// is not an EDDEnumerated16DataObject, the copy is skipped.
			EDDEnumerated16DataObject dataObject = DataObject as EDDEnumerated16DataObject;
			EDDEnumerated16DataObject argument0 = _arguments[0] as EDDEnumerated16DataObject;
			calcInfo.CheckArgument(argument0);
			// When the local copy is itself online it is left as it is, so only offline values of
			// the source flow into it.
			if (dataObject != null && argument0 != null && !calcInfo.IsParameterOnline(dataObject))
			{
				dataObject.Value = argument0.Value;
			}
		}
	}

	/// <summary>
	/// This rule is separate from the _Local rule above: it only checks its arguments and copies
	/// nothing.
	/// </summary>
	public class SB_AntennaProbeType_1_OfflineDep : FarValueDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			foreach (DataObjectBase argument in _arguments)
			{
				calcInfo.CheckArgument(argument);
			}
		}
	}

	/// <summary>
	/// Apart from SB_MeasurementMode_1_Local, the SB_* rules from here to SB_UpperRestrictedArea_1
	/// share this pass-through body.
	/// </summary>
	public class SB_BinType_1_OfflineDep : FarValueDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			foreach (DataObjectBase argument in _arguments)
			{
				calcInfo.CheckArgument(argument);
			}
		}
	}

	public class SB_EopSearchMode_1_OfflineDep : FarValueDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			foreach (DataObjectBase argument in _arguments)
			{
				calcInfo.CheckArgument(argument);
			}
		}
	}

	public class SB_IsolatedProbeDiameter_1_OfflineDep : FarValueDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			foreach (DataObjectBase argument in _arguments)
			{
				calcInfo.CheckArgument(argument);
			}
		}
	}

	/// <summary>Copies SB_MeasurementMode_1 into its hidden local copy while offline.</summary>
	public class SB_MeasurementMode_1_Local_OfflineDep : FarValueDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// This is the same copy as in SB_AntennaProbeType_1_Local_OfflineDep, with
			// SB_MeasurementMode_1 taken from argument 0.
			EDDEnumerated16DataObject dataObject = DataObject as EDDEnumerated16DataObject;
			EDDEnumerated16DataObject argument0 = _arguments[0] as EDDEnumerated16DataObject;
			calcInfo.CheckArgument(argument0);
			if (dataObject != null && argument0 != null && !calcInfo.IsParameterOnline(dataObject))
			{
				dataObject.Value = argument0.Value;
			}
		}
	}

	public class SB_MeasurementMode_1_OfflineDep : FarValueDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			foreach (DataObjectBase argument in _arguments)
			{
				calcInfo.CheckArgument(argument);
			}
		}
	}

	public class SB_MediumGroup_1_OfflineDep : FarValueDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			foreach (DataObjectBase argument in _arguments)
			{
				calcInfo.CheckArgument(argument);
			}
		}
	}

	public class SB_MediumType_1_OfflineDep : FarValueDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			foreach (DataObjectBase argument in _arguments)
			{
				calcInfo.CheckArgument(argument);
			}
		}
	}

	public class SB_ProcessProperty_1_OfflineDep : FarValueDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			foreach (DataObjectBase argument in _arguments)
			{
				calcInfo.CheckArgument(argument);
			}
		}
	}

	public class SB_SpecialProcessCondition_1_OfflineDep : FarValueDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			foreach (DataObjectBase argument in _arguments)
			{
				calcInfo.CheckArgument(argument);
			}
		}
	}

	public class SB_TankFullnessProperty_1_OfflineDep : FarValueDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			foreach (DataObjectBase argument in _arguments)
			{
				calcInfo.CheckArgument(argument);
			}
		}
	}

	public class SB_TankType_1_OfflineDep : FarValueDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			foreach (DataObjectBase argument in _arguments)
			{
				calcInfo.CheckArgument(argument);
			}
		}
	}

	public class SB_TargetingMode_1_OfflineDep : FarValueDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			foreach (DataObjectBase argument in _arguments)
			{
				calcInfo.CheckArgument(argument);
			}
		}
	}

	/// <summary>
	/// The Range and plain UpperMediumFixDC rules have identical bodies, and neither limits the
	/// other's value.
	/// </summary>
	public class SB_UpperMediumFixDCRange_1_OfflineDep : FarValueDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			foreach (DataObjectBase argument in _arguments)
			{
				calcInfo.CheckArgument(argument);
			}
		}
	}

	public class SB_UpperMediumFixDC_1_OfflineDep : FarValueDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			foreach (DataObjectBase argument in _arguments)
			{
				calcInfo.CheckArgument(argument);
			}
		}
	}

	public class SB_UpperRestrictedArea_1_OfflineDep : FarValueDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			foreach (DataObjectBase argument in _arguments)
			{
				calcInfo.CheckArgument(argument);
			}
		}
	}

	/// <summary>
	/// The plain and Unit variants of SU_Length_1 have identical bodies; only the class name tells
	/// them apart.
	/// </summary>
	public class SU_Length_1_OfflineDep : FarValueDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			foreach (DataObjectBase argument in _arguments)
			{
				calcInfo.CheckArgument(argument);
			}
		}
	}

	public class SU_Length_1_OfflineUnitDep : FarValueDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			foreach (DataObjectBase argument in _arguments)
			{
				calcInfo.CheckArgument(argument);
			}
		}
	}

	public class SU_LevelWithConversion_1_OfflineDep : FarValueDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// Here the rule's own DataObject is the source level unit and argument 0 is the
			// target, which is the reverse of the _Local rules.
			EDDEnumerated16DataObject sourceLevelUnit = DataObject as EDDEnumerated16DataObject;
			EDDEnumerated16DataObject destOutputUnit = _arguments[0] as EDDEnumerated16DataObject;
			// Argument 1 gates the write, so _arguments must hold at least two elements.
			EDDEnumerated16DataObject sourceLinType = _arguments[1] as EDDEnumerated16DataObject;
			calcInfo.CheckArgument(destOutputUnit);
			calcInfo.CheckArgument(sourceLinType);
			// The write happens only while the level unit is not online and only when
			// sourceLinType holds 0x80dd; any other value leaves the output unit unchanged.
			if (sourceLevelUnit != null && destOutputUnit != null && sourceLinType != null && !calcInfo.IsParameterOnline(sourceLevelUnit)
				&& sourceLinType.Value == 0x80dd)
			{
				// For example, a level unit of LevelWithConversion_PercentWithConversion gives
				// CustomOutputUnit_Percent. A level code outside the five mapped ones is written
				// unchanged as the output unit code.
				destOutputUnit.Value = new OfflineCalculation().Convert_LevelWithConversion_To_CstOutputUnit(sourceLevelUnit.Value);
			}
		}
	}

	/// <summary>
	/// Unlike SU_LevelWithConversion_1_OfflineDep above, this Unit variant converts nothing and
	/// only checks its arguments.
	/// </summary>
	public class SU_LevelWithConversion_1_OfflineUnitDep : FarValueDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			foreach (DataObjectBase argument in _arguments)
			{
				calcInfo.CheckArgument(argument);
			}
		}
	}

	/// <summary>
	/// This is the last pass-through rule; the temperature unit gets no offline conversion here.
	/// </summary>
	public class SU_Temperature_1_OfflineUnitDep : FarValueDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			foreach (DataObjectBase argument in _arguments)
			{
				calcInfo.CheckArgument(argument);
			}
		}
	}
}
