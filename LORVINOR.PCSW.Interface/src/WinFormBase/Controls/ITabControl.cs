/*
 * Tab control whose selected page can be read and set.
 */
namespace LORVINOR.PCSW.Interface.WinFormBase.Controls
{
	public interface ITabControl : ITestAutomation
	{
		ITabPageControl SelectedTab { get; set; }
	}
}
