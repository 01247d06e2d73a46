/*
 * Base for diagram content views: tells the base view whether the parent environment renders to a
 * bitmap object, and exposes the view model as a ContentViewModel.
 */
using System.Windows.Forms;

using PrireLin.BaseLib.CALTEZO.Diagram.ViewModel;

using PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel;
using PrireLin.BaseLib.CALTEZO.DiagramBase.View;

namespace PrireLin.BaseLib.CALTEZO.Diagram.View
{
	public abstract class ContentView : BaseContentView
	{
		
		public 
			ContentView(ViewBase parent, ContentViewModel viewModel) : 
				base(parent, viewModel, (parent.Env.RenderDevice == RenderDeviceKind.BitmapObject))
		{
		}
		
		protected ContentViewModel ViewModel
		{
			get
			{
				return ((ContentViewModel) (base.ViewModel));
			}
		}
	}
}
