namespace PrireLin.DataTypes.EC.Enumerations
{
	/// <summary>
	/// Kind of a curve of the envelope curve description (its "kind" attribute): the envelope (sm) curve,
	/// the map vector, the diagnostic curve and the reference curve. The map vector is named in two
	/// spellings; the reference curve, kept in the data set as a special record, is also called the
	/// special record based curve.
	/// </summary>
	public enum BoCurveKind
	{
		SmCurve,
		MapCurve,
		DiagCurve,
		RefCurve,

		MapVector = MapCurve,
		SpecialRecordBased = RefCurve
	}
}
