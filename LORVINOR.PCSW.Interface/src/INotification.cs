/*
 * SendNotification and the PCSWNotify event share one shape, a sender plus IPCSWEventArgs, through
 * the PCSWEventHandler delegate.
 */
using LORVINOR.PCSW.Interface.Data.Arguments;

namespace LORVINOR.PCSW.Interface
{
	public delegate void PCSWEventHandler(object sender, IPCSWEventArgs args);

	public interface INotification
	{
		void SendNotification(object sender, IPCSWEventArgs args);
		event PCSWEventHandler PCSWNotify;
	}
}
