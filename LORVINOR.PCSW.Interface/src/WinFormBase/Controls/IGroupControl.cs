namespace LORVINOR.PCSW.Interface.WinFormBase.Controls
{
	/// <summary>
	/// A group frame of a page.
	/// </summary>
	public interface IGroupControl : ITestAutomation
	{
	}
}
