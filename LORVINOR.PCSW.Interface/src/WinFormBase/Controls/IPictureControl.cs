namespace LORVINOR.PCSW.Interface.WinFormBase.Controls
{
	/// <summary>
	/// A picture of a page.
	/// </summary>
	public interface IPictureControl : ITestAutomation
	{
	}
}
