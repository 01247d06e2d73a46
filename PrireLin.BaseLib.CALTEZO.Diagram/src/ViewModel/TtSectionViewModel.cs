using PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel;

using PrireLin.BaseLib.CALTEZO.Diagram.Model;
using PrireLin.BaseLib.CALTEZO.Diagram.Scales;
using PrireLin.BaseLib.CALTEZO.Diagram.ViewModel.EnvCurve;

namespace PrireLin.BaseLib.CALTEZO.Diagram.ViewModel
{
	/// <summary>
	/// Represents the Tank Trace Section View Model: echo scale at the bottom (X), level scale on
	/// the left (Y), tank trace content.
	/// </summary>
	public class TtSectionViewModel : SectionViewModel
	{
		/// <summary>
		/// Unique id passed to the base. This section sits in row 1, below the envelope curve.
		/// </summary>
		public const string SectionId = "TT";

		public TtSectionViewModel(RootViewModel parent)
			: base(SectionId, 1, parent)
		{
		}

		public TtSectionViewModel(RootViewModel parent, TtSectionViewModel source)
			: base(parent, source)
		{
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		/// <summary>
		/// The parent must be a RootViewModel, otherwise the cast throws InvalidCastException.
		/// </summary>
		override public ViewModelBase Clone(ViewModelBase parent)
		{
			return new TtSectionViewModel((RootViewModel)parent, this);
		}

		public BaseScaleStripeViewModel EchoScaleStripe { get { return this.BottomScaleGroup.Stripes[0]; } }
		public BaseScaleStripeViewModel LevelScaleStripe { get { return this.LeftScaleGroup.Stripes[0]; } }

		public override BaseScaleStripeViewModel XScaleStripe { get { return this.EchoScaleStripe; } }
		public override BaseScaleStripeViewModel YScaleStripe { get { return this.LevelScaleStripe; } }

		/// <summary>
		/// Called from the base constructor, before this class's constructor body runs.
		/// </summary>
		protected override void BuildScaleGroups()
		{
			BaseScaleGroupViewModel left = new BaseScaleGroupViewModel(this);
			left.AddStripe(0, new ScaleStripeViewModel(ScaleManager.LevelScale.UniqueId, ScaleManager.LevelScale, left));
			this.LeftScaleGroup = left;

			BaseScaleGroupViewModel bottom = new BaseScaleGroupViewModel(this);
			bottom.AddStripe(0, new ScaleStripeViewModel(ScaleManager.EchoScale.UniqueId, ScaleManager.EchoScale, bottom));
			this.BottomScaleGroup = bottom;
		}

		new public TtContentViewModel Content
		{
			get { return (TtContentViewModel)base.Content; }
			set { base.Content = value; }
		}

		/// <summary>
		/// Also called from the base constructor, after BuildScaleGroups.
		/// </summary>
		protected override void BuildContent()
		{
			this.Content = new TtContentViewModel(this);
		}
	}
}
