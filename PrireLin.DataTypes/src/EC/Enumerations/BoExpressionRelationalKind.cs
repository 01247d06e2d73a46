namespace PrireLin.DataTypes.EC.Enumerations
{
	/// <summary>
	/// Comparison of a relational record condition (operand 1 compared with operand 2). The
	/// callers name the same six comparisons in several spellings; each spelling is kept.
	/// </summary>
	public enum BoExpressionRelationalKind
	{
		boExpressionRelationalKindEQ,
		boExpressionRelationalKindNE,
		boExpressionRelationalKindLT,
		boExpressionRelationalKindLE,
		boExpressionRelationalKindGT,
		boExpressionRelationalKindGE,

		Equal = boExpressionRelationalKindEQ,
		EqualTo = boExpressionRelationalKindEQ,
		equal = boExpressionRelationalKindEQ,
		NotEqual = boExpressionRelationalKindNE,
		NotEqualTo = boExpressionRelationalKindNE,
		LessThan = boExpressionRelationalKindLT,
		SmallerThan = boExpressionRelationalKindLT,
		LessThanOrEqual = boExpressionRelationalKindLE,
		LessOrEqual = boExpressionRelationalKindLE,
		SmallerOrEqualTo = boExpressionRelationalKindLE,
		less_or_equal = boExpressionRelationalKindLE,
		GreaterThan = boExpressionRelationalKindGT,
		GreaterThanOrEqual = boExpressionRelationalKindGE,
		GreaterOrEqual = boExpressionRelationalKindGE,
		GreaterOrEqualTo = boExpressionRelationalKindGE,
		greater_or_equal = boExpressionRelationalKindGE
	}
}
