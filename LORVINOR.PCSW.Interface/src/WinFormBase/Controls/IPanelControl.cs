namespace LORVINOR.PCSW.Interface.WinFormBase.Controls
{
	/// <summary>
	/// A panel of a page.
	/// </summary>
	public interface IPanelControl : ITestAutomation
	{
	}
}
