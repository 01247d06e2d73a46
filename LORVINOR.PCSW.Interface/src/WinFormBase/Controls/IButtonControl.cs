namespace LORVINOR.PCSW.Interface.WinFormBase.Controls
{
	/// <summary>
	/// A push button of a page.
	/// </summary>
	public interface IButtonControl : ITestAutomation
	{
	}
}
