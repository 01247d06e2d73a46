namespace PrireLin.DataTypes.EC.Enumerations
{
	/// <summary>
	/// Combination of the operands of a logical record condition. The callers name the two
	/// combinations in several spellings; each spelling is kept.
	/// </summary>
	public enum BoExpressionLogicalKind
	{
		boExpressionLogicalKindAnd,
		boExpressionLogicalKindOr,

		And = boExpressionLogicalKindAnd,
		and = boExpressionLogicalKindAnd,
		Or = boExpressionLogicalKindOr,
		or = boExpressionLogicalKindOr
	}
}
