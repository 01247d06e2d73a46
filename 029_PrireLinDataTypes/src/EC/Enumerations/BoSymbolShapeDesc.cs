namespace PrireLin.DataTypes.EC.Enumerations
{
	/// <summary>
	/// Symbol drawn for a target or a marker.
	/// </summary>
	public enum BoSymbolShapeDesc
	{
		None,
		SolidCircle,
		HollowCircle,
		SolidSquare,
		SolidTriangleUp,
		SolidTriangleDown
	}
}
