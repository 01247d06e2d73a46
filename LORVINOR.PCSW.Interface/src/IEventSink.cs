/*
 * Command channel: SendCommand takes a sender and a command, and PCSWCommand is the matching
 * event.
 */
using LORVINOR.PCSW.Interface.Data;

namespace LORVINOR.PCSW.Interface
{
	public interface IEventSink
	{
		void SendCommand(object sender, ICommand args);
		event PCSWEventHandler PCSWCommand;
	}
}
