using System;
using System.ComponentModel;

using LORVINOR.PCSW.PresentationLayer.WinFormBase.Controls.Dtm;

namespace LORVINOR.PCSW.PresentationLayer.WinFormBase.View
{
    /// <summary>
    /// Root view of a DTM form (DtmFormControl and derived forms).
    /// </summary>
    public class DtmRootView : RootView
    {
        public DtmRootView(IComponent component)
            : this(typeof(DtmFormControl), component)
        {
        }

        public DtmRootView(Type formType, IComponent component)
            : base(formType, component)
        {
        }
    }
}
