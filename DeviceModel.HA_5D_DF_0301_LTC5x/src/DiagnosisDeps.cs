/*
 * Forty-nine AttributeDependency subclasses each override DoCalculate with the same body. It walks
 * the inherited _arguments collection in enumeration order, hands every element to
 * calcInfo.CheckArgument, and returns nothing, computing no value of its own. The classes share no
 * state with one another: each instance works only on its own _arguments and on the CalcInfo it is
 * given. Only their names differ. These group them as Check, Failure, Maintenance and
 * Out_Of_Specification, each with DiagListItem1 to 5 in a Local and a Local_MI form, plus four
 * FMCS DiagnosticImage classes and five SPV DiagListItem classes.
 */
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	/// <summary>
	/// The class name is all that sets this class apart from its Local_MI twin below. Its body is
	/// the same argument walk, so the two behave differently only if their _arguments hold
	/// different objects.
	/// </summary>
	public class Check_DiagListItem1Union_Local_DiagnosisDep : AttributeDependency
	{
		/// <summary>
		/// With an empty _arguments the loop body never runs, CheckArgument is not called at all,
		/// and the method returns without touching calcInfo.
		/// </summary>
		public override void DoCalculate(CalcInfo calcInfo)
		{
			// The loop variable is typed DataObjectBase, so if _arguments has a wider element type
			// each element is cast, and an element of another type throws InvalidCastException. A
			// null _arguments throws NullReferenceException before any argument is checked.
			foreach (DataObjectBase argument in _arguments)
			{
				// Arguments are passed one at a time in collection order. A duplicate argument is
				// passed as many times as it occurs, because the loop does no filtering.
				calcInfo.CheckArgument(argument);
			}
		}
	}

	/// <summary>
	/// Local_MI form of item 1. Its DoCalculate matches the Local class line for line, so only the
	/// type name tells the two apart.
	/// </summary>
	public class Check_DiagListItem1Union_Local_MI_DiagnosisDep : AttributeDependency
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
	/// Item 2 repeats the pattern of item 1: a Local class followed by a Local_MI class, with
	/// identical bodies.
	/// </summary>
	public class Check_DiagListItem2Union_Local_DiagnosisDep : AttributeDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			foreach (DataObjectBase argument in _arguments)
			{
				calcInfo.CheckArgument(argument);
			}
		}
	}

	public class Check_DiagListItem2Union_Local_MI_DiagnosisDep : AttributeDependency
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
	/// Item 3 of the Check group. The item number sits only in the name and is never read by the
	/// code.
	/// </summary>
	public class Check_DiagListItem3Union_Local_DiagnosisDep : AttributeDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			foreach (DataObjectBase argument in _arguments)
			{
				calcInfo.CheckArgument(argument);
			}
		}
	}

	public class Check_DiagListItem3Union_Local_MI_DiagnosisDep : AttributeDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			foreach (DataObjectBase argument in _arguments)
			{
				calcInfo.CheckArgument(argument);
			}
		}
	}

	public class Check_DiagListItem4Union_Local_DiagnosisDep : AttributeDependency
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
	/// Local_MI form of item 4. It runs the same per-argument loop as its Local twin just above.
	/// </summary>
	public class Check_DiagListItem4Union_Local_MI_DiagnosisDep : AttributeDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			foreach (DataObjectBase argument in _arguments)
			{
				calcInfo.CheckArgument(argument);
			}
		}
	}

	public class Check_DiagListItem5Union_Local_DiagnosisDep : AttributeDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			foreach (DataObjectBase argument in _arguments)
			{
				calcInfo.CheckArgument(argument);
			}
		}
	}

	public class Check_DiagListItem5Union_Local_MI_DiagnosisDep : AttributeDependency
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
	/// First of four FMCS classes whose names end in DiagnosticImage rather than DiagListItem. The
	/// body is still the plain argument walk, with no logic of its own for these.
	/// </summary>
	public class FMCS_Check_DiagnosticImage_DiagnosisDep : AttributeDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			foreach (DataObjectBase argument in _arguments)
			{
				// If CheckArgument throws for one argument, the exception leaves the loop, so
				// later arguments in _arguments are not passed.
				calcInfo.CheckArgument(argument);
			}
		}
	}

	public class FMCS_Failure_DiagnosticImage_DiagnosisDep : AttributeDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			foreach (DataObjectBase argument in _arguments)
			{
				calcInfo.CheckArgument(argument);
			}
		}
	}

	public class FMCS_Maintenance_DiagnosticImage_DiagnosisDep : AttributeDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			foreach (DataObjectBase argument in _arguments)
			{
				calcInfo.CheckArgument(argument);
			}
		}
	}

	public class FMCS_Out_Of_Specification_DiagnosticImage_DiagnosisDep : AttributeDependency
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
	/// The Failure group starts here: five items in Local and Local_MI pairs, like the Check group
	/// above. Nothing in the code ties the group name to the argument values.
	/// </summary>
	public class Failure_DiagListItem1Union_Local_DiagnosisDep : AttributeDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			foreach (DataObjectBase argument in _arguments)
			{
				calcInfo.CheckArgument(argument);
			}
		}
	}

	public class Failure_DiagListItem1Union_Local_MI_DiagnosisDep : AttributeDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			foreach (DataObjectBase argument in _arguments)
			{
				calcInfo.CheckArgument(argument);
			}
		}
	}

	public class Failure_DiagListItem2Union_Local_DiagnosisDep : AttributeDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			foreach (DataObjectBase argument in _arguments)
			{
				calcInfo.CheckArgument(argument);
			}
		}
	}

	public class Failure_DiagListItem2Union_Local_MI_DiagnosisDep : AttributeDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			foreach (DataObjectBase argument in _arguments)
			{
				calcInfo.CheckArgument(argument);
			}
		}
	}

	public class Failure_DiagListItem3Union_Local_DiagnosisDep : AttributeDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			foreach (DataObjectBase argument in _arguments)
			{
				calcInfo.CheckArgument(argument);
			}
		}
	}

	public class Failure_DiagListItem3Union_Local_MI_DiagnosisDep : AttributeDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			foreach (DataObjectBase argument in _arguments)
			{
				calcInfo.CheckArgument(argument);
			}
		}
	}

	public class Failure_DiagListItem4Union_Local_DiagnosisDep : AttributeDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			foreach (DataObjectBase argument in _arguments)
			{
				calcInfo.CheckArgument(argument);
			}
		}
	}

	public class Failure_DiagListItem4Union_Local_MI_DiagnosisDep : AttributeDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			foreach (DataObjectBase argument in _arguments)
			{
				calcInfo.CheckArgument(argument);
			}
		}
	}

	public class Failure_DiagListItem5Union_Local_DiagnosisDep : AttributeDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			foreach (DataObjectBase argument in _arguments)
			{
				calcInfo.CheckArgument(argument);
			}
		}
	}

	public class Failure_DiagListItem5Union_Local_MI_DiagnosisDep : AttributeDependency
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
	/// Maintenance group, with the same ten-class pattern. The loop is written out in each class,
	/// so a change to the checking step must be repeated in all forty-nine classes to keep them
	/// uniform.
	/// </summary>
	public class Maintenance_DiagListItem1Union_Local_DiagnosisDep : AttributeDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			foreach (DataObjectBase argument in _arguments)
			{
				calcInfo.CheckArgument(argument);
			}
		}
	}

	public class Maintenance_DiagListItem1Union_Local_MI_DiagnosisDep : AttributeDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			foreach (DataObjectBase argument in _arguments)
			{
				calcInfo.CheckArgument(argument);
			}
		}
	}

	public class Maintenance_DiagListItem2Union_Local_DiagnosisDep : AttributeDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			foreach (DataObjectBase argument in _arguments)
			{
				calcInfo.CheckArgument(argument);
			}
		}
	}

	public class Maintenance_DiagListItem2Union_Local_MI_DiagnosisDep : AttributeDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			foreach (DataObjectBase argument in _arguments)
			{
				calcInfo.CheckArgument(argument);
			}
		}
	}

	public class Maintenance_DiagListItem3Union_Local_DiagnosisDep : AttributeDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			foreach (DataObjectBase argument in _arguments)
			{
				calcInfo.CheckArgument(argument);
			}
		}
	}

	public class Maintenance_DiagListItem3Union_Local_MI_DiagnosisDep : AttributeDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			foreach (DataObjectBase argument in _arguments)
			{
				calcInfo.CheckArgument(argument);
			}
		}
	}

	public class Maintenance_DiagListItem4Union_Local_DiagnosisDep : AttributeDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			foreach (DataObjectBase argument in _arguments)
			{
				calcInfo.CheckArgument(argument);
			}
		}
	}

	public class Maintenance_DiagListItem4Union_Local_MI_DiagnosisDep : AttributeDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			foreach (DataObjectBase argument in _arguments)
			{
				calcInfo.CheckArgument(argument);
			}
		}
	}

	public class Maintenance_DiagListItem5Union_Local_DiagnosisDep : AttributeDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			foreach (DataObjectBase argument in _arguments)
			{
				calcInfo.CheckArgument(argument);
			}
		}
	}

	public class Maintenance_DiagListItem5Union_Local_MI_DiagnosisDep : AttributeDependency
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
	/// Out_Of_Specification group, the last of the four ten-class groups. Its Local and Local_MI
	/// pairs for items 1 to 5 run through the class ending this group.
	/// </summary>
	public class Out_Of_Specification_DiagListItem1Union_Local_DiagnosisDep : AttributeDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			foreach (DataObjectBase argument in _arguments)
			{
				// One call per argument, exactly as in the Check, Failure and Maintenance groups.
				calcInfo.CheckArgument(argument);
			}
		}
	}

	public class Out_Of_Specification_DiagListItem1Union_Local_MI_DiagnosisDep : AttributeDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			foreach (DataObjectBase argument in _arguments)
			{
				calcInfo.CheckArgument(argument);
			}
		}
	}

	public class Out_Of_Specification_DiagListItem2Union_Local_DiagnosisDep : AttributeDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			foreach (DataObjectBase argument in _arguments)
			{
				calcInfo.CheckArgument(argument);
			}
		}
	}

	public class Out_Of_Specification_DiagListItem2Union_Local_MI_DiagnosisDep : AttributeDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			foreach (DataObjectBase argument in _arguments)
			{
				calcInfo.CheckArgument(argument);
			}
		}
	}

	public class Out_Of_Specification_DiagListItem3Union_Local_DiagnosisDep : AttributeDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			foreach (DataObjectBase argument in _arguments)
			{
				calcInfo.CheckArgument(argument);
			}
		}
	}

	public class Out_Of_Specification_DiagListItem3Union_Local_MI_DiagnosisDep : AttributeDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			foreach (DataObjectBase argument in _arguments)
			{
				calcInfo.CheckArgument(argument);
			}
		}
	}

	public class Out_Of_Specification_DiagListItem4Union_Local_DiagnosisDep : AttributeDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			foreach (DataObjectBase argument in _arguments)
			{
				calcInfo.CheckArgument(argument);
			}
		}
	}

	public class Out_Of_Specification_DiagListItem4Union_Local_MI_DiagnosisDep : AttributeDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			foreach (DataObjectBase argument in _arguments)
			{
				calcInfo.CheckArgument(argument);
			}
		}
	}

	public class Out_Of_Specification_DiagListItem5Union_Local_DiagnosisDep : AttributeDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			foreach (DataObjectBase argument in _arguments)
			{
				calcInfo.CheckArgument(argument);
			}
		}
	}

	public class Out_Of_Specification_DiagListItem5Union_Local_MI_DiagnosisDep : AttributeDependency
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
	/// SPV classes carry a _1 suffix in place of Local or Local_MI, one class per item 1 to 5, with
	/// the same body as all the others.
	/// </summary>
	public class SPV_DiagListItem1Union_1_DiagnosisDep : AttributeDependency
	{
		/// <summary>
		/// Returns void, so whatever the checks produce is left to CheckArgument and calcInfo.
		/// Nothing is handed back to the caller.
		/// </summary>
		public override void DoCalculate(CalcInfo calcInfo)
		{
			foreach (DataObjectBase argument in _arguments)
			{
				calcInfo.CheckArgument(argument);
			}
		}
	}

	public class SPV_DiagListItem2Union_1_DiagnosisDep : AttributeDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			foreach (DataObjectBase argument in _arguments)
			{
				calcInfo.CheckArgument(argument);
			}
		}
	}

	public class SPV_DiagListItem3Union_1_DiagnosisDep : AttributeDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			foreach (DataObjectBase argument in _arguments)
			{
				calcInfo.CheckArgument(argument);
			}
		}
	}

	public class SPV_DiagListItem4Union_1_DiagnosisDep : AttributeDependency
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
	/// Last class of the file and the fifth SPV item. Its DoCalculate behaves as in every other
	/// class.
	/// </summary>
	public class SPV_DiagListItem5Union_1_DiagnosisDep : AttributeDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			foreach (DataObjectBase argument in _arguments)
			{
				// Called once per argument here too. As everywhere in the file, any value
				// CheckArgument returns is discarded.
				calcInfo.CheckArgument(argument);
			}
		}
	}
}
