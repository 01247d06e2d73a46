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
		public BoExpression()
		{
		}
	}
}
