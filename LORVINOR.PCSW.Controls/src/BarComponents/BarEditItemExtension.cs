namespace LORVINOR.PCSW.Controls.BarComponents
{
	using DevExpress.XtraBars;

	/// <summary>
	/// Bar editor created by name from a bar description. Its Edit property is given there as a
	/// reference "[Name]" to a repository item declared before it.
	/// </summary>
	public class BarEditItemExtension : BarEditItem
	{
		public BarEditItemExtension()
		{
		}
	}
}
