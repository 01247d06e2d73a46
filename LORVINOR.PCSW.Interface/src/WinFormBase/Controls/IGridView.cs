namespace LORVINOR.PCSW.Interface.WinFormBase.Controls
{
	/// <summary>
	/// The view of a grid control.
	/// </summary>
	public interface IGridView : ITestAutomation
	{
	}
}
