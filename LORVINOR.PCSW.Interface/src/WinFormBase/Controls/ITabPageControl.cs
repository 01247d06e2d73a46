namespace LORVINOR.PCSW.Interface.WinFormBase.Controls
{
	/// <summary>
	/// One page of a tab control.
	/// </summary>
	public interface ITabPageControl : ITestAutomation
	{
	}
}
