using System.Drawing;
using PrireLin.BaseLib.CALTEZO.DiagramBase.View;
using PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Content;
using PrireLin.BaseLib.CALTEZO.Diagram.ViewModel;

namespace PrireLin.BaseLib.CALTEZO.Diagram.View.EnvCurve
{
	/// <summary>
	/// Draws band curves: the area between the lower line (Points1) and the upper line (Points2)
	/// is filled in the line colour.
	/// </summary>
	public class EcBandCurveLayerView : EcCurveLayerView
	{
		public EcBandCurveLayerView(ViewBase parent, EcCurveLayerViewModel viewModel)
			: base(parent, viewModel)
		{
		}

		protected override void DrawCurve(Graphics pad, Point topLeft, CurveModel curve)
		{
			PointF[] lower = curve.Points1;
			PointF[] upper = curve.Points2;
			if (lower == null || lower.Length == 0)
				return;

			Point[] lowerPixels = CurveToPixels(lower, topLeft);
			// Without a second line the band degenerates to a line.
			if (upper == null || upper.Length == 0)
			{
				if (lowerPixels.Length > 1)
				{
					using (Pen pen = new Pen(ViewModel.LineColor, 1.0f))
						pad.DrawLines(pen, lowerPixels);
				}
				return;
			}

			// The outline runs along the lower line and back along the upper line.
			Point[] upperPixels = CurveToPixels(upper, topLeft);
			Point[] outline = new Point[lowerPixels.Length + upperPixels.Length];
			lowerPixels.CopyTo(outline, 0);
			for (int i = 0; i < upperPixels.Length; ++i)
				outline[lowerPixels.Length + i] = upperPixels[upperPixels.Length - 1 - i];

			if (outline.Length > 2)
			{
				using (Brush brush = new SolidBrush(ViewModel.LineColor))
					pad.FillPolygon(brush, outline);
			}
			using (Pen pen = new Pen(ViewModel.LineColor, 1.0f))
				pad.DrawPolygon(pen, outline);
		}
	}
}
