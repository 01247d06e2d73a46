namespace LORVINOR.PCSW.Interface.WinFormBase.ViewModel
{
	/// <summary>
	/// View model of one tab page.
	/// </summary>
	public interface ITabPageViewModel : IViewModel
	{
		bool AccessPageEnabled { get; set; }
		bool AccessPageVisible { get; set; }
	}
}
