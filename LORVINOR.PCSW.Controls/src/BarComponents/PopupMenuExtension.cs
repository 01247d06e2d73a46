namespace LORVINOR.PCSW.Controls.BarComponents
{
	using DevExpress.XtraBars;

	/// <summary>
	/// Context menu created by name from a bar description; its Name is the id of the popup.
	/// </summary>
	public class PopupMenuExtension : PopupMenu
	{
		public PopupMenuExtension()
		{
		}
	}
}
