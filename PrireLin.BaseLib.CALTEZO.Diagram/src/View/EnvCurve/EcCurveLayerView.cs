using System;
using System.Drawing;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Scales;
using PrireLin.BaseLib.CALTEZO.DiagramBase.View;
using PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Content;
using PrireLin.BaseLib.CALTEZO.Diagram.ViewModel;

namespace PrireLin.BaseLib.CALTEZO.Diagram.View.EnvCurve
{
	/// <summary>
	/// Base of the layers that draw the curves of one curve description (see
	/// EcCurveLayerViewModel.Curves) in the envelope curve section. Points come in curve
	/// coordinates and are converted to world coordinates by the scale manager; bitmap buffering is
	/// used only when rendering to the screen.
	/// </summary>
	public abstract class EcCurveLayerView : BaseLayerView
	{
		/// <summary>
		/// Draws one curve of the layer.
		/// </summary>
		protected abstract void DrawCurve(Graphics pad, Point topLeft, CurveModel curve);

		public EcCurveLayerView(ViewBase parent, EcCurveLayerViewModel viewModel)
			: base(parent, viewModel, parent.Env.RenderDevice == RenderDeviceKind.Display)
		{
			ViewModel.CurveSetChanged += new EcCurveLayerViewModelCurveSetChangedHandler(HandleCurveSetChanged);
			ViewModel.CurveDataChanged += new EcCurveLayerViewModelCurveDataChangedHandler(HandleCurveDataChanged);
			ViewModel.CurveLinesChanged += new EcCurveLayerViewModelCurveLinesChangedHandler(HandleCurveLinesChanged);
			ViewModel.SymbolCurveChanged += new EcCurveLayerViewModelSymbolCurveChangedHandler(HandleSymbolCurveChanged);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && ViewModel != null)
			{
				ViewModel.CurveSetChanged -= new EcCurveLayerViewModelCurveSetChangedHandler(HandleCurveSetChanged);
				ViewModel.CurveDataChanged -= new EcCurveLayerViewModelCurveDataChangedHandler(HandleCurveDataChanged);
				ViewModel.CurveLinesChanged -= new EcCurveLayerViewModelCurveLinesChangedHandler(HandleCurveLinesChanged);
				ViewModel.SymbolCurveChanged -= new EcCurveLayerViewModelSymbolCurveChangedHandler(HandleSymbolCurveChanged);
			}
			base.Dispose(disposing);
		}

		public new EcCurveLayerViewModel ViewModel
		{
			get { return (EcCurveLayerViewModel)base.ViewModel; }
		}

		protected CoordinateMapper EchoMapper
		{
			get { return MapperProvider.GetXMapper(ViewModel.ScaleManager.EchoScale); }
		}

		protected CoordinateMapper AmplitudeMapper
		{
			get { return MapperProvider.GetYMapper(ViewModel.ScaleManager.AmplitudeScale); }
		}

		/// <summary>
		/// Converts curve points into pixel positions of the drawing pad.
		/// </summary>
		protected Point[] CurveToPixels(PointF[] points, Point topLeft)
		{
			CoordinateMapper xMapper = EchoMapper;
			CoordinateMapper yMapper = AmplitudeMapper;
			Point[] pixels = new Point[points.Length];
			for (int i = 0; i < points.Length; ++i)
			{
				PointF world = ViewModel.ScaleManager.EcPosCurveToWorld(points[i]);
				pixels[i] = new Point(xMapper.PosWorldToPixel(world.X) + topLeft.X,
					yMapper.PosWorldToPixel(world.Y) + topLeft.Y);
			}
			return pixels;
		}

		protected override bool IsMappingScale(BaseScale scale)
		{
			if (scale == ViewModel.ScaleManager.EchoScale)
				return true;
			if (scale == ViewModel.ScaleManager.AmplitudeScale)
				return true;
			return base.IsMappingScale(scale);
		}

		protected override void DoDraw(Graphics pad, Point topLeft)
		{
			foreach (CurveModel curve in ViewModel.Curves)
				DrawCurve(pad, topLeft, curve);
			DrawSymbols(pad, topLeft);
		}

		/// <summary>
		/// Marks every point of the symbol curve (the current record's curve while WithSymbols is
		/// on) with a small square in the line colour.
		/// </summary>
		protected virtual void DrawSymbols(Graphics pad, Point topLeft)
		{
			CurveModel symbolCurve = ViewModel.SymbolCurve;
			if (symbolCurve == null || symbolCurve.Points1 == null)
				return;
			using (Pen pen = new Pen(ViewModel.LineColor, 1.0f))
			{
				foreach (Point p in CurveToPixels(symbolCurve.Points1, topLeft))
					pad.DrawRectangle(pen, p.X - 2, p.Y - 2, 4, 4);
			}
		}

		protected virtual void HandleCurveSetChanged(EcCurveLayerViewModel sender, CurveModel addedCurve)
		{
			try
			{
				// An added curve is drawn straight into the buffer; any other change redraws all.
				if (addedCurve != null && _BitmapBuffering && _Bitmap != null && _BitmapValid && _Adornments.Count == 0)
				{
					using (Graphics bufGfx = Graphics.FromImage(_Bitmap))
					{
						DrawCurve(bufGfx, new Point(0, 0), addedCurve);
					}
					Redraw(false);
				}
				else
				{
					Redraw();
				}
			}
			catch (Exception) { }
		}

		protected virtual void HandleCurveDataChanged(EcCurveLayerViewModel sender, CurveModel curve)
		{
			try
			{
				Redraw();
			}
			catch (Exception) { }
		}

		protected virtual void HandleCurveLinesChanged(EcCurveLayerViewModel sender, string property)
		{
			try
			{
				Redraw();
			}
			catch (Exception) { }
		}

		protected virtual void HandleSymbolCurveChanged(EcCurveLayerViewModel sender)
		{
			try
			{
				Redraw();
			}
			catch (Exception) { }
		}
	}
}
