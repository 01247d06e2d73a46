using System;

using LORVINOR.PCSW.Interface.WinFormBase.Controls;
using LORVINOR.PCSW.PresentationLayer.WinFormBase.View;
using LORVINOR.PCSW.PresentationLayer.WinFormBase.ViewModel;

namespace LORVINOR.PCSW.PresentationLayer.WinFormBase.Controls
{
    /// <summary>
    /// Tool bar of a form, built from the ToolBar section of a bar description; its view model is
    /// a ToolBarViewModel.
    /// </summary>
    public class ToolBarControl : MenuBarControl
    {
        public ToolBarControl()
            : base(BarType.ToolBar)
        {
        }

        protected override BarView OnCreateView(string viewModelRef, string areaId, bool supportTooltip)
        {
            return new BarView(GetType(), new ToolBarViewModel(viewModelRef, areaId), supportTooltip);
        }
    }
}
