using System.Collections;

namespace PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel
{
    /// <summary>
    /// List of the scale stripes of a scale group (see BaseScaleGroupViewModel.Stripes). It is an
    /// ArrayList whose indexer is typed, so an entry's members can be reached without a cast.
    /// </summary>
    public class ScaleStripeViewModelList : ArrayList
    {
        public ScaleStripeViewModelList(ICollection stripes)
            : base(stripes)
        {
        }

        public new BaseScaleStripeViewModel this[int index]
        {
            get { return (BaseScaleStripeViewModel)base[index]; }
            set { base[index] = value; }
        }
    }
}
