using System.Drawing;

using PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel;

using PrireLin.BaseLib.CALTEZO.Diagram.Model;
using PrireLin.BaseLib.CALTEZO.Diagram.Scales;

namespace PrireLin.BaseLib.CALTEZO.Diagram.ViewModel
{
	/// <summary>
	/// Base of the content view models of the envelope curve diagram sections. A new content gets
	/// the default background colour and builds its layers (BuildInitialLayers); a copy clones the
	/// layers of its source instead.
	/// </summary>
	public abstract class ContentViewModel : BaseContentViewModel
	{
		/// <summary>
		/// Default background colour of the diagram contents: a light grey, lighter than the grid
		/// lines (LightGray) so they stay visible, and as light as the editing background
		/// (CurveEditor.ActiveBackgroundColor).
		/// </summary>
		public static readonly Color DefaultBackgroundColor = Color.FromArgb(0xF0, 0xF0, 0xF0);

		protected abstract void BuildInitialLayers();

		/// <summary>
		/// Runs BuildInitialLayers from this constructor, so the override runs before the derived
		/// constructor body.
		/// </summary>
		public ContentViewModel(SectionViewModel parent)
			: base(parent)
		{
			ColoredBackgroundColor = DefaultBackgroundColor;
			BuildInitialLayers();
		}

		/// <summary>
		/// The base class clones the layers of the source; BuildInitialLayers is not called.
		/// </summary>
		public ContentViewModel(SectionViewModel parent, ContentViewModel source)
			: base(parent, source)
		{
		}

		new public SectionViewModel Parent { get { return (SectionViewModel)base.Parent; } }
		new public ModelRoot Model { get { return (ModelRoot)base.Model; } }
		new public ScaleManager ScaleManager { get { return (ScaleManager)base.ScaleManager; } }
	}
}
