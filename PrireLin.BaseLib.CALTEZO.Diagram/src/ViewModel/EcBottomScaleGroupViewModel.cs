using PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel;

using PrireLin.BaseLib.CALTEZO.Diagram.Scales;

namespace PrireLin.BaseLib.CALTEZO.Diagram.ViewModel
{
	/// <summary>
	/// The envelope curve section's bottom (horizontal) scale group: the echo axis, the X axis of the envelope curve content. It holds one stripe.
	/// </summary>
	public class EcBottomScaleGroupViewModel : BaseScaleGroupViewModel
	{
		public EcBottomScaleGroupViewModel(EcSectionViewModel parent)
			: base(parent)
		{
			ScaleManager scaleManager = (ScaleManager)base.ScaleManager;
			AddStripe(0, new ScaleStripeViewModel(scaleManager.EchoScale.UniqueId, scaleManager.EchoScale, this));
		}

		/// <summary>
		/// The base class clones the stripe.
		/// </summary>
		public EcBottomScaleGroupViewModel(EcSectionViewModel parent, EcBottomScaleGroupViewModel source)
			: base(parent, source)
		{
		}

		public override ViewModelBase Clone(ViewModelBase parent)
		{
			return new EcBottomScaleGroupViewModel((EcSectionViewModel)parent, this);
		}

		/// <summary>
		/// The group's only stripe.
		/// </summary>
		public BaseScaleStripeViewModel Stripe
		{
			get { return Stripes[0]; }
		}
	}
}
