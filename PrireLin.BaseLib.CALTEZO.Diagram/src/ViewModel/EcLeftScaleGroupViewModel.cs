using PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel;

using PrireLin.BaseLib.CALTEZO.Diagram.Scales;

namespace PrireLin.BaseLib.CALTEZO.Diagram.ViewModel
{
	/// <summary>
	/// The envelope curve section's left (vertical) scale group: the amplitude axis, the Y axis of the envelope curve content. It holds one stripe.
	/// </summary>
	public class EcLeftScaleGroupViewModel : BaseScaleGroupViewModel
	{
		public EcLeftScaleGroupViewModel(EcSectionViewModel parent)
			: base(parent)
		{
			ScaleManager scaleManager = (ScaleManager)base.ScaleManager;
			AddStripe(0, new ScaleStripeViewModel(scaleManager.AmplitudeScale.UniqueId, scaleManager.AmplitudeScale, this));
		}

		/// <summary>
		/// The base class clones the stripe.
		/// </summary>
		public EcLeftScaleGroupViewModel(EcSectionViewModel parent, EcLeftScaleGroupViewModel source)
			: base(parent, source)
		{
		}

		public override ViewModelBase Clone(ViewModelBase parent)
		{
			return new EcLeftScaleGroupViewModel((EcSectionViewModel)parent, this);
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
