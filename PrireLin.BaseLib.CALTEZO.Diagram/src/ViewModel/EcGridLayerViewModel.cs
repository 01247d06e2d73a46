using PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel;

using PrireLin.BaseLib.CALTEZO.Diagram.Scales;

namespace PrireLin.BaseLib.CALTEZO.Diagram.ViewModel
{
	/// <summary>
	/// Grid layer of the envelope curve content: vertical lines at the echo scale's grid, horizontal lines at the amplitude scale's grid.
	/// </summary>
	public class EcGridLayerViewModel : BaseGridLayerViewModel
	{
		public const string LayerId = ".Grid";

		public EcGridLayerViewModel(EcContentViewModel parent)
			: base(LayerId, ((ScaleManager)parent.ScaleManager).EchoScale, ((ScaleManager)parent.ScaleManager).AmplitudeScale, parent)
		{
		}

		public EcGridLayerViewModel(EcContentViewModel parent, EcGridLayerViewModel source)
			: base(parent, source)
		{
		}

		public override ViewModelBase Clone(ViewModelBase parent)
		{
			return new EcGridLayerViewModel((EcContentViewModel)parent, this);
		}
	}
}
