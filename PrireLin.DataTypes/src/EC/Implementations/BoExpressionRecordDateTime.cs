using System;

namespace PrireLin.DataTypes.EC.Implementations
{
	/// <summary>
	/// Operand of a record condition: the date and time of the record the condition is applied to.
	/// </summary>
	[Serializable]
	public class BoExpressionRecordDateTime : BoExpressionNode
	{
		public BoExpressionRecordDateTime()
		{
		}
	}
}
