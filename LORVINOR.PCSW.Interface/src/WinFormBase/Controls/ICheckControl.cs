namespace LORVINOR.PCSW.Interface.WinFormBase.Controls
{
	/// <summary>
	/// A check box of a page.
	/// </summary>
	public interface ICheckControl : ITestAutomation
	{
	}
}
