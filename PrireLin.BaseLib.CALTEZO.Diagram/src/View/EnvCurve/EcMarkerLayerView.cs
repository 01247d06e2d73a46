using System.Drawing;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Common;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Scales;
using PrireLin.BaseLib.CALTEZO.DiagramBase.View;
using PrireLin.BaseLib.CALTEZO.Diagram.ViewModel;

namespace PrireLin.BaseLib.CALTEZO.Diagram.View.EnvCurve
{
	/// <summary>
	/// Marker layer of the envelope curve section. Besides symbol and label of each marker (base
	/// class) it draws the gate of a point marker: a rectangle of gate width by gate height (world
	/// units) centred on the marker position, in the symbol colour.
	/// </summary>
	public class EcMarkerLayerView : BaseMarkerLayerView
	{
		public EcMarkerLayerView(ViewBase parent, EcMarkerLayerViewModel viewModel)
			: base(parent, viewModel, parent.Env.RenderDevice == RenderDeviceKind.Display)
		{
		}

		public new EcMarkerLayerViewModel ViewModel
		{
			get { return (EcMarkerLayerViewModel)base.ViewModel; }
		}

		protected override bool IsMappingScale(BaseScale scale)
		{
			if (scale == ViewModel.ScaleManager.EchoScale)
				return true;
			if (scale == ViewModel.ScaleManager.AmplitudeScale)
				return true;
			return base.IsMappingScale(scale);
		}

		protected override void DrawMarker(Graphics pad, Point topLeft, BaseMarkerDisplayInfo displayInfo)
		{
			DrawGate(pad, topLeft, displayInfo);
			base.DrawMarker(pad, topLeft, displayInfo);
		}

		protected virtual void DrawGate(Graphics pad, Point topLeft, BaseMarkerDisplayInfo displayInfo)
		{
			EcMarkerViewModelItem item = displayInfo.Item as EcMarkerViewModelItem;
			if (item == null || !item.HasGate || item.Type != MarkerType.EcPoint)
				return;

			CoordinateMapper xMapper = MapperProvider.GetXMapper(item.XScale);
			CoordinateMapper yMapper = MapperProvider.GetYMapper(item.YScale);
			int width = xMapper.ExtentWorldToPixel(item.GateWidth);
			int height = yMapper.ExtentWorldToPixel(item.GateHeight);
			Point center = displayInfo.SymbolPosition;
			Rectangle gate = new Rectangle(topLeft.X + center.X - width / 2, topLeft.Y + center.Y - height / 2,
				width, height);
			using (Pen pen = new Pen(item.SymbolColor, 1.0f))
				pad.DrawRectangle(pen, gate);
		}
	}
}
