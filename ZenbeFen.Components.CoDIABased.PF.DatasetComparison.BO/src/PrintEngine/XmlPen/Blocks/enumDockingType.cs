namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.PrintEngine.XmlPen.Blocks
{
	/// <summary>
	/// Plugin docking type for types like vica versa docking text and plugin picture object.
	/// </summary>
	internal enum enumDockingType
	{
		/// <summary>
		/// Where a plugin picture sits relative to its text: on the left, on the right, or filling
		/// the area.
		/// </summary>
		Left,
		Right,
		Fill
	}

	/// <summary>
	/// Horizontal plugin types docking text obj. and plugin picture object vica versa.
	/// </summary>
	internal enum enumVerticalDockingType
	{
		/// <summary>
		/// Normal keeps the default vertical position, and Bottom docks to the bottom.
		/// </summary>
		Normal,
		Bottom
	}
}
