using System;
using System.ComponentModel;

using LORVINOR.PCSW.Interface.WinFormBase.ViewModel;
using LORVINOR.PCSW.PresentationLayer.WinFormBase.Controls.Dtm;
using LORVINOR.PCSW.PresentationLayer.WinFormBase.ViewModel.Dtm;

namespace LORVINOR.PCSW.PresentationLayer.WinFormBase.View
{
    /// <summary>
    /// Root view of a DTM form (DtmFormControl and derived forms); its model is a
    /// DtmRootViewModel unless a derived view makes another one.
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

        protected override IViewModel OnCreateRootViewModel()
        {
            return new DtmRootViewModel();
        }
    }
}
