/*
 * Notification source that can attach and detach a trigger and a notifier.
 */
namespace LORVINOR.PCSW.Interface
{
	public interface IBuffer : INotification
	{
		void AttachTrigger(ITrigger trigger);
		void DetachTrigger();

		void AttachNotifier(INotification notifier);
		void DetachNotifier();
	}
}
