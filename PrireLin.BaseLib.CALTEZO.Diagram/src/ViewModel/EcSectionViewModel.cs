/*
 * Builds the echogram section of the diagram: during construction the section base calls
 * BuildScaleGroups and then BuildContent, and this class supplies an echo scale group on the left,
 * an amplitude scale group at the bottom and echogram content. The properties redeclared with new
 * cast the base members back to these concrete types. The X and Y stripe overrides expose the
 * stripes of those two groups.
 */
using System.Windows.Forms;



using PrireLin.BaseLib.CALTEZO.DiagramBase;
using PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel;

using PrireLin.BaseLib.CALTEZO.Diagram.Model;
using PrireLin.BaseLib.CALTEZO.Diagram.Scales;

namespace PrireLin.BaseLib.CALTEZO.Diagram.ViewModel
{
	/// <summary>
	/// Represents the Echogram Section View Model.
	/// </summary>
	public class EcSectionViewModel : SectionViewModel
	{
		public const string SectionId = "EC";

		/// <summary>
		/// Constructor
		/// </summary>
		public EcSectionViewModel(RootViewModel parent)
			: base(SectionId, 0, parent)
		{
		}

		/// <summary>
		/// Copy constructor used by Clone; unlike the other constructor it runs neither build
		/// method.
		/// </summary>
		public EcSectionViewModel(RootViewModel parent, EcSectionViewModel source)
			: base(parent, source)
		{
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		override public ViewModelBase Clone(ViewModelBase parent)
		{
			// The parent passed in must be a RootViewModel, or the cast throws
			// InvalidCastException.
			return new EcSectionViewModel((RootViewModel)parent, this);
		}

		new public EcLeftScaleGroupViewModel LeftScaleGroup
		{
			// The getter casts whatever the base holds, so a group of another type set through the
			// base makes it throw InvalidCastException.
			get { return (EcLeftScaleGroupViewModel)base.LeftScaleGroup; }
			set { base.LeftScaleGroup = value; }
		}

		new public EcBottomScaleGroupViewModel BottomScaleGroup
		{
			get { return (EcBottomScaleGroupViewModel)base.BottomScaleGroup; }
			set { base.BottomScaleGroup = value; }
		}

		public BaseScaleStripeViewModel EchoScaleStripe { get { return this.LeftScaleGroup.Stripe; } }
		public BaseScaleStripeViewModel AmplitudeScaleStripe { get { return this.BottomScaleGroup.Stripe; } }

		/// <summary>
		/// X reads the left group's stripe and Y reads the bottom group's stripe.
		/// </summary>
		public override BaseScaleStripeViewModel XScaleStripe { get { return this.EchoScaleStripe; } }
		public override BaseScaleStripeViewModel YScaleStripe { get { return this.AmplitudeScaleStripe; } }

		/// <summary>
		/// Runs from the base constructor, before this class's constructor body.
		/// </summary>
		protected override void BuildScaleGroups()
		{
			this.LeftScaleGroup = new EcLeftScaleGroupViewModel(this);
			this.BottomScaleGroup = new EcBottomScaleGroupViewModel(this);
		}

		new public EcContentViewModel Content
		{
			get { return (EcContentViewModel)base.Content; }
			set { base.Content = value; }
		}

		protected override void BuildContent()
		{
			this.Content = new EcContentViewModel(this);
		}
	}
}
