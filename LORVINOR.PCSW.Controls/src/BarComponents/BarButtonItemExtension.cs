namespace LORVINOR.PCSW.Controls.BarComponents
{
	using DevExpress.XtraBars;

	/// <summary>
	/// Push button (menu command) created by name from a bar description.
	/// </summary>
	public class BarButtonItemExtension : BarButtonItem
	{
		public BarButtonItemExtension()
		{
		}
	}
}
