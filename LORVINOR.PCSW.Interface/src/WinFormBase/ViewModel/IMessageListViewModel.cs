using LORVINOR.PCSW.Interface.Data.Presentation;

namespace LORVINOR.PCSW.Interface.WinFormBase.ViewModel
{
	/// <summary>
	/// View model of a message list.
	/// </summary>
	public interface IMessageListViewModel : IViewModel
	{
		bool AccessClearAllNodes { get; set; }
		IMessageRepository AccessUpdateMessageData { get; set; }
	}
}
