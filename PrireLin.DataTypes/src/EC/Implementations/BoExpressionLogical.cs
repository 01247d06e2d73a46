using System;

using PrireLin.DataTypes.EC.Enumerations;

namespace PrireLin.DataTypes.EC.Implementations
{
	/// <summary>
	/// Logical combination (and / or) of the operands of a record condition.
	/// </summary>
	[Serializable]
	public class BoExpressionLogical : BoExpressionNode
	{
		private readonly BoExpressionLogicalKind _Kind;
		private readonly BoExpressionNode[] _Operands;

		public BoExpressionLogical(BoExpressionLogicalKind kind, BoExpressionNode[] operands)
		{
			_Kind = kind;
			_Operands = operands ?? new BoExpressionNode[0];
		}

		/// <summary>
		/// The combination made.
		/// </summary>
		public BoExpressionLogicalKind Kind
		{
			get { return _Kind; }
		}

		/// <summary>
		/// The combined operands (the array itself, not a copy).
		/// </summary>
		public BoExpressionNode[] Operands
		{
			get { return _Operands; }
		}
	}
}
