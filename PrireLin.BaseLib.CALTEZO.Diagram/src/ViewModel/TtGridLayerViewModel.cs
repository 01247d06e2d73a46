using PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel;

using PrireLin.BaseLib.CALTEZO.Diagram.Scales;

namespace PrireLin.BaseLib.CALTEZO.Diagram.ViewModel
{
	/// <summary>
	/// Grid layer of the tank trace content: vertical lines at the echo scale's grid, horizontal lines at the level scale's grid.
	/// </summary>
	public class TtGridLayerViewModel : BaseGridLayerViewModel
	{
		public const string LayerId = ".Grid";

		public TtGridLayerViewModel(PrireLin.BaseLib.CALTEZO.Diagram.ViewModel.EnvCurve.TtContentViewModel parent)
			: base(LayerId, ((ScaleManager)parent.ScaleManager).EchoScale, ((ScaleManager)parent.ScaleManager).LevelScale, parent)
		{
		}

		public TtGridLayerViewModel(PrireLin.BaseLib.CALTEZO.Diagram.ViewModel.EnvCurve.TtContentViewModel parent, TtGridLayerViewModel source)
			: base(parent, source)
		{
		}

		public override ViewModelBase Clone(ViewModelBase parent)
		{
			return new TtGridLayerViewModel((PrireLin.BaseLib.CALTEZO.Diagram.ViewModel.EnvCurve.TtContentViewModel)parent, this);
		}
	}
}
