/*
 * Tank trace layer that draws each trace as separate marker symbols, using the shape the view
 * model gives for that trace. Each point goes through the scale manager to world coordinates and
 * then to pixels via the echo and level mappers, with y flipped from the bottom. The symbol size
 * comes from a millimetre value and the device resolution. Any SymbolsChanged notification redraws
 * the whole layer.
 */
using System.Drawing;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Common;
using PrireLin.BaseLib.CALTEZO.DiagramBase.View;
using PrireLin.BaseLib.CALTEZO.Diagram.ViewModel;

namespace PrireLin.BaseLib.CALTEZO.Diagram.View.TankTrace
{
	public class TtTankTracePointLayerView : TtTankTraceLayerView
	{
		public TtTankTracePointLayerView(ViewBase parent, TtTankTracePointLayerViewModel viewModel)
			:
			base (parent, viewModel)
		{
			ViewModel.SymbolsChanged += new TtTankTracePointLayerViewModelSymbolsChangedHandler(HandleSymbolsChanged);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && ViewModel != null) {
				ViewModel.SymbolsChanged -= new TtTankTracePointLayerViewModelSymbolsChangedHandler(HandleSymbolsChanged);
			}
			base.Dispose(disposing);
		}

		public TtTankTracePointLayerViewModel ViewModel
		{
			get
			{
				return (TtTankTracePointLayerViewModel)base.ViewModel;
			}
		}

		protected override void DrawTankTrace(Graphics pad, Point topLeft, int indexTankTrace)
		{
			CoordinateMapper mapperX = MapperProvider.GetXMapper(ViewModel.ScaleManager.EchoScale);
			CoordinateMapper mapperY = MapperProvider.GetYMapper(ViewModel.ScaleManager.LevelScale);
			// The symbol size is computed once for each trace and used for all of its points.
			int symbolExtent = CalculateSymbolExtent();
			Point point;
			Color color = ViewModel.GetColor (indexTankTrace);
			PointF[] pointArr;
			SymbolShape symbolShape;

			// A null pointArr draws nothing; an empty array just skips the loop.
			ViewModel.GetPointData(indexTankTrace, out pointArr, out symbolShape);
			if (pointArr != null) {
				using (Pen pen = new Pen (color)) {
					foreach (PointF curvePoint in pointArr) {
						PointF worldPoint = ViewModel.ScaleManager.TtPosCurveToWorld(curvePoint);
						point = new Point (mapperX.PosWorldToPixel(worldPoint.X) + topLeft.X,
							(_Size.Height - mapperY.PosWorldToPixel(worldPoint.Y)) + topLeft.Y);
						// Points with a negative pixel x or y are skipped. Points beyond the right
						// or bottom edge are still passed on, together with the layer rectangle.
						if (point.X >= 0 && point.Y >= 0) {
							Util.DrawMarkerShape (pad, new Rectangle(topLeft, _Size),
								pen, point, symbolExtent, symbolShape, MarkerType.Symbol, false);
						}
					}
				}
			}
		}

		/// <summary>
		/// The symbol extent in pixels: the layer's SymbolExtent is given in millimetres and
		/// converted with the resolution of the measuring device, at least 1.
		/// </summary>
		protected virtual int CalculateSymbolExtent()
		{
			// For example, 2 mm at 96 dpi gives 2 × 96 / 25.4 ≈ 7.56, which Convert.ToInt32 rounds
			// to 8; an exact .5 rounds to the even neighbour.
			int extent = System.Convert.ToInt32(ViewModel.SymbolExtent * MeasureGfx.DpiY / 25.4f);
			// Zero, negative or very small extents are raised to 1 pixel, so the symbol never
			// disappears.
			return System.Math.Max(extent, 1);
		}

		protected virtual void HandleSymbolsChanged (TtTankTracePointLayerViewModel sender, string property)
		{
			// The property name is ignored; any symbol change redraws the whole layer.
			Redraw();
		}
	}
}
