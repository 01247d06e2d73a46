/*
 * Runs only the inherited argument check with a debug log for the bound parameter, changing
 * neither its value nor its write protection.
 */
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Infrastructure.Logging;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	public class MORE_LinearisationTable_Variables_R_1_GlobalDep : ParameterGlobalDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: HO_TvAssign_1 start Dependency");
			CheckArguments(calcInfo);
		}
	}
}
