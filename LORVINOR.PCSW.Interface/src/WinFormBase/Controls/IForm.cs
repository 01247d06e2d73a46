/*
 * Form that exposes its root view and attaches the root model to a UI proxy.
 */
using LORVINOR.PCSW.Interface.WinFormBase.View;

namespace LORVINOR.PCSW.Interface.WinFormBase.Controls {
  public interface IForm {
    IRootView RootView { get; }
    void AttachRootModelToProxy(IGUIProxy uiProxy);
  }
}
