namespace LORVINOR.PCSW.Interface.WinFormBase.Controls
{
	/// <summary>
	/// A label of a page.
	/// </summary>
	public interface ILabelControl : ITestAutomation
	{
	}
}
