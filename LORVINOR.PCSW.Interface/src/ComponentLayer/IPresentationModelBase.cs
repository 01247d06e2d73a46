/*
 * Presentation model that is itself a notification source and can attach or detach another
 * notifier.
 */
namespace LORVINOR.PCSW.Interface.ComponentLayer {
  public interface IPresentationModelBase : INotification {
    void AttachNotifier(INotification notifier);
    void DetachNotifier();
  }
}
