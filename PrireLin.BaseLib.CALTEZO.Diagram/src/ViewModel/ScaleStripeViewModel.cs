/*
 * Adds tick labels to the generic scale stripe, chosen by which scale of the ScaleManager the
 * stripe draws. Echo and amplitude ticks show their position, level ticks count down from the
 * range's upper bound, and any other scale keeps the base label.
 */
using PrireLin.BaseLib.CALTEZO.Diagram.Scales;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Scales;
using PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel;

namespace PrireLin.BaseLib.CALTEZO.Diagram.ViewModel
{
	/// <summary>
	/// Scale Stripe View Model
	/// </summary>
	public class ScaleStripeViewModel : BaseScaleStripeViewModel
	{
		public ScaleStripeViewModel(string uniqueId, BaseScale scale, BaseScaleGroupViewModel parent)
			: base(uniqueId, scale, parent)
		{
			TickTextExtent = 9.5F;
		}

		public ScaleStripeViewModel(BaseScaleGroupViewModel parent, ScaleStripeViewModel source)
			: base(parent, source)
		{
		}

		protected override void Dispose(bool disposing)
		{
			// Nothing to do.

			base.Dispose(disposing);
		}

		override public ViewModelBase Clone(ViewModelBase parent)
		{
			// The parent passed in must be a BaseScaleGroupViewModel, or the cast throws
			// InvalidCastException.
			return new ScaleStripeViewModel((BaseScaleGroupViewModel)parent, this);
		}

		new public ScaleManager ScaleManager { get { return (ScaleManager)base.ScaleManager; } }

		/// <summary>
		/// All three branches format with two decimals in the current culture. For example, a level
		/// scale with RangeUpper 10 and GridLineDist 2.5 gives "5.00" for n = 2.
		/// </summary>
		public override string GetTickText(System.Int32 n)
		{
			if (this._Scale == this.ScaleManager.EchoScale)
			{
				float val = base.GetTickPosition(n);
				return string.Format("{0:0.00}", val);
			}
			else if (this._Scale == this.ScaleManager.AmplitudeScale)
			{
				float val = base.GetTickPosition(n);
				return string.Format("{0:0.00}", val);
			}
			else if (this._Scale == this.ScaleManager.LevelScale)
			{
				// Ticks are numbered from the top, so each step n goes down one grid distance.
				float val = this._Scale.RangeUpper - n * this._Scale.GridLineDist;
				return string.Format("{0:0.00}", val);
			}
			else
				return base.GetTickText(n);
		}
	}
}
