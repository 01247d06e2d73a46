/*
 * Kinds of bar; None is an alias of Unknown, both are 0, which is the enum's default, and MenuBar,
 * ToolBar and StatusBar follow as 1 to 3.
 */
namespace LORVINOR.PCSW.Interface.WinFormBase.Controls
{
	public enum BarType
	{
		Unknown,
		None = Unknown,
		MenuBar,
		ToolBar,
		StatusBar
	}
}
