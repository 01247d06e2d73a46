/*
 * Two byte constants: a sequence maximum of 2 and 50 items per sequence.
 */
namespace PrireLin.CommAdapter.Base.Enumerations
{
	public class CaInternalTanktraceConstants
	{
		#region Constants

		public const byte SmSequenceMax = 2;
		public const byte SmMaxItemPerSequence = 50;

		#endregion Constants
	}
}
