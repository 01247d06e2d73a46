using System;

using PrireLin.DataTypes.EC.Enumerations;

namespace PrireLin.DataTypes.EC.Implementations
{
	/// <summary>
	/// Comparison of two operands of a record condition, for example a parameter against a value.
	/// </summary>
	[Serializable]
	public class BoExpressionRelational : BoExpressionNode
	{
		private readonly BoExpressionRelationalKind _Kind;
		private readonly BoExpressionNode _Operand1;
		private readonly BoExpressionNode _Operand2;

		public BoExpressionRelational(BoExpressionRelationalKind kind, BoExpressionNode operand1, BoExpressionNode operand2)
		{
			_Kind = kind;
			_Operand1 = operand1;
			_Operand2 = operand2;
		}

		/// <summary>
		/// The comparison made.
		/// </summary>
		public BoExpressionRelationalKind Kind
		{
			get { return _Kind; }
		}

		/// <summary>
		/// The left operand.
		/// </summary>
		public BoExpressionNode Operand1
		{
			get { return _Operand1; }
		}

		/// <summary>
		/// The right operand.
		/// </summary>
		public BoExpressionNode Operand2
		{
			get { return _Operand2; }
		}
	}
}
