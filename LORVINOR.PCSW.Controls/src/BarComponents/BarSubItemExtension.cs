namespace LORVINOR.PCSW.Controls.BarComponents
{
	using DevExpress.XtraBars;

	/// <summary>
	/// Submenu created by name from a bar description; its second attribute names the content tree, an optional third tells whether entries may be added at run time.
	/// </summary>
	public class BarSubItemExtension : BarSubItem
	{
		public BarSubItemExtension()
		{
		}
	}
}
