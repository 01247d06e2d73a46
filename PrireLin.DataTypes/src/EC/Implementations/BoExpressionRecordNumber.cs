using System;

namespace PrireLin.DataTypes.EC.Implementations
{
	/// <summary>
	/// Operand of a record condition: the sequence number of the record the condition is applied to.
	/// </summary>
	[Serializable]
	public class BoExpressionRecordNumber : BoExpressionNode
	{
		public BoExpressionRecordNumber()
		{
		}
	}
}
