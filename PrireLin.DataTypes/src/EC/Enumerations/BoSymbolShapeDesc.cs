namespace PrireLin.DataTypes.EC.Enumerations
{
	/// <summary>
	/// Symbol drawn for a target or a marker.
	/// </summary>
	public enum BoSymbolShapeDesc
	{
		// The values are those of the diagram's SymbolShape of the same name, so a cast converts.
		None = 0,
		SolidCircle = 16,
		HollowCircle = 17,
		SolidSquare = 18,
		SolidTriangleUp = 19,
		SolidTriangleDown = 20
	}
}
