/*
 * Tank trace layer that draws each trace as one connected polyline through two interleaved point
 * arrays. Each curve point is converted to world coordinates by the scale manager, then to pixels
 * by the echo (x) and level (y) mappers. Any LinesChanged notification, whatever the property,
 * triggers a full redraw.
 */
using System.Drawing;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Common;
using PrireLin.BaseLib.CALTEZO.DiagramBase.View;
using PrireLin.BaseLib.CALTEZO.Diagram.ViewModel;

namespace PrireLin.BaseLib.CALTEZO.Diagram.View.TankTrace
{
	public class TtTankTraceLineLayerView : TtTankTraceLayerView
	{
		//-----------------------------------------------------------------------

		public TtTankTraceLineLayerView(
			ViewBase parent, TtTankTraceLineLayerViewModel viewModel)
			:
			base (parent, viewModel)
		{
			ViewModel.LinesChanged += new TtTankTraceLineLayerViewModelLinesChangedHandler(HandleLinesChanged);
		}

		//-----------------------------------------------------------------------

		protected override void Dispose(bool disposing)
		{
			if (disposing && ViewModel != null) {
				ViewModel.LinesChanged -= new TtTankTraceLineLayerViewModelLinesChangedHandler(HandleLinesChanged);
			}
			base.Dispose(disposing);
		}

		//-----------------------------------------------------------------------

		public TtTankTraceLineLayerViewModel ViewModel
		{
			get
			{
				return (TtTankTraceLineLayerViewModel)base.ViewModel;
			}
		}

		//-----------------------------------------------------------------------

		protected override void DrawTankTrace(Graphics pad, Point topLeft, int indexTankTrace)
		{
			// Pixel mappers are taken from the echo scale for x and the level scale for y,
			// matching the scales the base layer reports as mapping scales.
			CoordinateMapper mapperX = MapperProvider.GetXMapper(ViewModel.ScaleManager.EchoScale);
			CoordinateMapper mapperY = MapperProvider.GetYMapper(ViewModel.ScaleManager.LevelScale);
			Point point;
			Color color = ViewModel.GetColor (indexTankTrace);
			PointF[] pointArr1;
			PointF[] pointArr2;
			int pointCount;

			// pointArr2 must be non-null and at least as long as pointArr1, because it is indexed
			// in the same loop; drawPoints is sized by both lengths. A null or empty pointArr1
			// draws nothing.
			ViewModel.GetLinePoints (indexTankTrace, out pointArr1, out pointArr2);
			if (pointArr1 != null && pointArr1.Length > 0) {
				// Points are interleaved as A0, B0, A1, B1 and so on; for example, two points in
				// each array give one polyline A0-B0-A1-B1.
				Point[] drawPoints = new Point [pointArr1.Length + pointArr2.Length];
				pointCount = 0;
				for (int index = 0; index < pointArr1.Length; ++index) {
					// The converted world point is written back into pointArr1[index] before it is
					// mapped to pixels.
					pointArr1[index] = ViewModel.ScaleManager.TtPosCurveToWorld(pointArr1[index]);
					// Pixel y counts upward from the bottom, so it is subtracted from the height.
					// With a height of 200 and a mapped value of 50, the point lands at 150 plus
					// topLeft.Y.
					point = new Point(mapperX.PosWorldToPixel(pointArr1[index].X)
						+ topLeft.X,
						(_Size.Height - mapperY.PosWorldToPixel(pointArr1[index].Y))
						+ topLeft.Y);
					drawPoints[pointCount] = point;
					++pointCount;
					// The second array is converted and written back the same way, and supplies
					// the point that follows the first array's point at the same index.
					pointArr2[index] = ViewModel.ScaleManager.TtPosCurveToWorld(pointArr2[index]);
					point = new Point(mapperX.PosWorldToPixel(pointArr2[index].X)
						+ topLeft.X,
						(_Size.Height - mapperY.PosWorldToPixel(pointArr2[index].Y))
						+ topLeft.Y);
					drawPoints[pointCount] = point;
					++pointCount;
				}
				using (Pen linePen = new Pen(color, 1.0f)) {
					pad.DrawLines (linePen, drawPoints);
				}
			}
		}

		protected virtual void HandleLinesChanged (TtTankTraceLineLayerViewModel sender, string property)
		{
			// The property name is ignored; every notification redraws the whole layer.
			Redraw();
		}
	}
}
