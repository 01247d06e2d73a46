namespace PrireLin.BaseLib.CALTEZO.Prinitng
{
	/// <summary>
	/// Type ot the TableItem
	/// </summary>
	public enum TableItemType
	{
		String,
		Shape,
		Color,
		Image
	}
}
