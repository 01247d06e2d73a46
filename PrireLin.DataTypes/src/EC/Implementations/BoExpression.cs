using System;

namespace PrireLin.DataTypes.EC.Implementations
{
	/// <summary>
	/// Condition on records (for example by sequence index or by parameter values) used to filter,
	/// extract, export and print records.
	/// </summary>
	[Serializable]
	public class BoExpression
	{
		private BoExpressionNode _Root;

		public BoExpression()
		{
		}

		public BoExpression(BoExpressionNode root)
		{
			_Root = root;
		}

		/// <summary>
		/// The top node of the condition, null for an empty condition.
		/// </summary>
		public BoExpressionNode Root
		{
			get { return _Root; }
		}
	}
}
