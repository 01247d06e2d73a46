/*
 * Draws each curve of a curve layer as a one-pixel line through its Points1, which the base class
 * turns into pixels; the base class calls DrawCurve once for each shown curve and again for a
 * newly added curve.
 */
using System.Drawing;
using PrireLin.BaseLib.CALTEZO.DiagramBase.View;
using PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Content;
using PrireLin.BaseLib.CALTEZO.Diagram.ViewModel;
using PrireLin.BaseLib.CALTEZO.Diagram.View.EnvCurve;

namespace PrireLin.BaseLib.CALTEZO.Diagram.View
{
	/// <summary>
	/// Draws simple curves: a line through the curve points (Points1) in the line colour.
	/// </summary>
	public class EcSimpleCurveLayerView : EcCurveLayerView
	{
		public EcSimpleCurveLayerView(ViewBase parent, EcCurveLayerViewModel viewModel)
			: base(parent, viewModel)
		{
		}

		protected override void DrawCurve(Graphics pad, Point topLeft, CurveModel curve)
		{
			PointF[] points = curve.Points1;
			// A missing or empty point array draws nothing.
			if (points == null || points.Length == 0)
				return;

			Point[] pixels = CurveToPixels(points, topLeft);
			using (Pen pen = new Pen(ViewModel.LineColor, 1.0f))
			{
				// DrawLines takes two or more points, so a single point is drawn as a 1x1
				// rectangle.
				if (pixels.Length == 1)
					pad.DrawRectangle(pen, pixels[0].X, pixels[0].Y, 1, 1);
				else
					pad.DrawLines(pen, pixels);
			}
		}
	}
}
