namespace LORVINOR.PCSW.PresentationLayer.WinFormBase.Controls.Dtm
{
	using System.Windows.Forms;

	/// <summary>
	/// Makes the standard parts of a DTM form: status bar, menu bar, tool bar and tool tip.
	/// </summary>
	public sealed class GuiControlFactory
	{
		private GuiControlFactory()
		{
		}

		/// <summary>
		/// A new status bar.
		/// </summary>
		public static StatusBarControl CreateStatusBar()
		{
			return new StatusBarControl();
		}

		/// <summary>
		/// A new menu bar.
		/// </summary>
		public static MenuBarControl CreateMenuBar()
		{
			return new MenuBarControl();
		}

		/// <summary>
		/// A new tool bar.
		/// </summary>
		public static ToolBarControl CreateToolBar()
		{
			return new ToolBarControl();
		}

		/// <summary>
		/// A new tool tip that is shown also while the form is not active.
		/// </summary>
		public static ToolTip CreateToolTip()
		{
			ToolTip toolTip = new ToolTip();
			toolTip.ShowAlways = true;
			return toolTip;
		}
	}
}
