namespace LORVINOR.PCSW.Interface.WinFormBase.Controls
{
	/// <summary>
	/// A radio group of a page.
	/// </summary>
	public interface IRadioGroupControl : ITestAutomation
	{
	}
}
