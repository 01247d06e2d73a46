using PrireLin.BaseLib.CALTEZO.DiagramBase.View;

using PrireLin.BaseLib.CALTEZO.Diagram.ViewModel;

namespace PrireLin.BaseLib.CALTEZO.Diagram.View
{
	/// <summary>
	/// Base of the section views of the envelope curve diagram (envelope curve and tank trace). The
	/// layout, scale groups, content and coordinate mapping come from the base class; the derived
	/// views add the mapping by the section's own scales.
	/// </summary>
	public abstract class SectionView : BaseSectionView
	{
		public SectionView(ViewBase parent, SectionViewModel viewModel)
			: base(parent, viewModel)
		{
		}

		/// <summary>
		/// Hides the base property with the typed model.
		/// </summary>
		public new SectionViewModel ViewModel
		{
			get { return (SectionViewModel)base.ViewModel; }
		}
	}
}
