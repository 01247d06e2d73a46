/*
 * A sequence rule whose calculation passes each of its arguments, in list order, to
 * calcInfo.CheckArgument and sets no values itself.
 */
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	public class Online_SILSequence_1522234352_1645818079_1_SequenceDep : SequenceRule
	{
		public override void DoCalculate(object sender, IPublishingReasons reason, ButtonControl button)
		{
			foreach (DataObjectBase argument in _arguments)
			{
				calcInfo.CheckArgument(argument);
			}
		}
	}
}
