/*
 * Control contract: handle access, a layout manager given four uint adjustment percentages per
 * child, and attaching to a root view by model reference and area id.
 */
using System;

using LORVINOR.PCSW.Interface.WinFormBase.View;

namespace LORVINOR.PCSW.Interface.WinFormBase.Controls {
  public interface IControl {
    bool GetIsHandleCreated();
    IntPtr GetHandle();
    void AddToLayoutMgr(IControl ctrl, uint leftAdjustPct, uint topAdjustPct, uint rightAdjustPct, uint bottomAdjustPct);

    void AttachView(IRootView rootView, string viewModelRef, string areaId, bool supportTooltip);
    void DetachView(IRootView rootView);
  }
}
