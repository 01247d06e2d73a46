using CoDIA.Services.Application.UserInteraction.ProgressInformationService;

namespace PrireLin.BaseLib.CALTEZO.Interfaces
{
	/// <summary>
	/// Passes on a progress notification: the handle it belongs to and the percentage.
	/// </summary>
	public delegate void ProgressEventHandler(ProgressInformationHandle handle, uint percent);

	/// <summary>
	/// Progress information client that also raises every progress notification it receives as
	/// an event, so that servers can chain the progress of parent clients to their own client.
	/// </summary>
	public interface IProgressInformationClientEx : IProgressInformationClient
	{
		event ProgressEventHandler Progressed;

		/// <summary>
		/// Progress of the display the handle names, in percent.
		/// </summary>
		void ProgressNotification(ProgressInformationHandle handle, uint percent);
	}
}
