using PrireLin.BaseLib.CALTEZO.DiagramBase.View;
using PrireLin.BaseLib.CALTEZO.Diagram.ViewModel;

namespace PrireLin.BaseLib.CALTEZO.Diagram.View.EnvCurve
{
	/// <summary>
	/// Content area of the envelope curve section: background, grid, curve, marker and cursor
	/// layers, as the content view model stacks them.
	/// </summary>
	public class EcContentView : ContentView
	{
		public EcContentView(ViewBase parent, EcContentViewModel viewModel)
			: base(parent, viewModel)
		{
		}

		protected new EcContentViewModel ViewModel
		{
			get { return (EcContentViewModel)base.ViewModel; }
		}
	}
}
