/*
 * Three attribute rules with identical DoCalculate bodies: each passes every argument to
 * calcInfo.CheckArgument and sets no attribute itself, so what each does depends only on the
 * arguments it is given.
 */
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	public class CountDownloadParameterRule : AttributeDependency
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
	/// Despite the Refresh name, it reads or writes nothing directly.
	/// </summary>
	public class STD_AccessCode_1_Refresh : AttributeDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			foreach (DataObjectBase argument in _arguments)
			{
				calcInfo.CheckArgument(argument);
			}
		}
	}

	public class UserLevelRule : AttributeDependency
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
