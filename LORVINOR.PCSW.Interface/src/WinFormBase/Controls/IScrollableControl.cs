namespace LORVINOR.PCSW.Interface.WinFormBase.Controls
{
	/// <summary>
	/// A scrollable area of a page.
	/// </summary>
	public interface IScrollableControl : ITestAutomation
	{
	}
}
