using System;

using CoDIA.BasicDataTypes;

namespace PrireLin.DataTypes.EC.Implementations
{
	/// <summary>
	/// Operand of a record condition: a constant value.
	/// </summary>
	[Serializable]
	public class BoExpressionVariable : BoExpressionNode
	{
		private readonly CoDIAValue _Value;

		public BoExpressionVariable(CoDIAValue value)
		{
			_Value = value;
		}

		/// <summary>
		/// The constant value.
		/// </summary>
		public CoDIAValue Value
		{
			get { return _Value; }
		}
	}
}
