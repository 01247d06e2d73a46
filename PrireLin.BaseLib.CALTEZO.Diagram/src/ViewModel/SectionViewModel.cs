/*
 * Shared base for the echogram diagram's sections. The constructor fixes the order of
 * construction: scale groups are built first, then content. Both are owned by the section, so each
 * is disposed when it is cleared or when the section is disposed.
 */
using System.Windows.Forms;



using PrireLin.BaseLib.CALTEZO.DiagramBase;
using PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel;

using PrireLin.BaseLib.CALTEZO.Diagram.Model;
using PrireLin.BaseLib.CALTEZO.Diagram.Scales;

namespace PrireLin.BaseLib.CALTEZO.Diagram.ViewModel
{
	/// <summary>
	/// Base of all Echogram Section View Model types.
	/// </summary>
	public abstract class SectionViewModel : BaseSectionViewModel
	{
		public abstract BaseScaleStripeViewModel XScaleStripe { get; }
		public abstract BaseScaleStripeViewModel YScaleStripe { get; }

		protected abstract void BuildScaleGroups();
		protected abstract void BuildContent();

		/// <summary>
		/// The build methods are virtual calls made from this constructor, so overrides run before
		/// any derived constructor body. They must not rely on derived fields set there.
		/// </summary>
		public SectionViewModel(string uniqueId, uint row, RootViewModel parent)
			: base(uniqueId, row, 0, 1, 1, parent)
		{
			BuildScaleGroups();
			BuildContent();
		}

		/// <summary>
		/// The copy constructor does not call the build methods.
		/// </summary>
		public SectionViewModel(RootViewModel parent, SectionViewModel source)
			: base(parent, source)
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// The content is disposed only on the explicit disposing path, and before the base
				// releases its own resources.
				if (_Content != null) _Content.Dispose();
			}

			base.Dispose(disposing);
		}

		new public ModelRoot Model { get { return (ModelRoot)base.Model; } }
		new public ScaleManager ScaleManager { get { return (ScaleManager)base.ScaleManager; } }

		protected override void OnScaleGroupCleared(BaseScaleGroupViewModel scaleGroup)
		{
			base.OnScaleGroupCleared(scaleGroup);

			// The base is notified first and the group is disposed afterwards, so a cleared group
			// must not be used again.
			scaleGroup.Dispose();
		}

		protected override void OnContentCleared(BaseContentViewModel content)
		{
			base.OnContentCleared(content);

			// As with scale groups, cleared content is disposed after the base is notified.
			content.Dispose();
		}

		new public ContentViewModel Content
		{
			get { return (ContentViewModel)base.Content; }
			set { base.Content = value; }
		}

	}
}
