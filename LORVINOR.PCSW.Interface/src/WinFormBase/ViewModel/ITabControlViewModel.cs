namespace LORVINOR.PCSW.Interface.WinFormBase.ViewModel
{
	/// <summary>
	/// View model of a tab control.
	/// </summary>
	public interface ITabControlViewModel : IViewModel
	{
		int AccessSelectedTabPageIndex { get; set; }
	}
}
