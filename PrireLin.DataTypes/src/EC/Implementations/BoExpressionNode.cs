using System;

namespace PrireLin.DataTypes.EC.Implementations
{
	/// <summary>
	/// A node of a record condition (<see cref="BoExpression"/>): a relation, a logical
	/// combination or an operand.
	/// </summary>
	[Serializable]
	public abstract class BoExpressionNode
	{
	}
}
