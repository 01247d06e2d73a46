using LORVINOR.PCSW.PresentationLayer.WinFormBase.Controls.Generic.Factory;
using LORVINOR.PCSW.PresentationLayer.WinFormBase.ViewModel.Generic;

namespace LORVINOR.PCSW.PresentationLayer.WinFormBase.Controls.Generic.Controller
{
    /// <summary>
    /// Links a data element's label to an attached LabelControl (the base shows it as the text).
    /// </summary>
    public class LabelController : ControllerViewModelBase
    {
        public LabelController()
        {
            typeName = ControlFactory.LabelDefinition;
        }
    }
}
