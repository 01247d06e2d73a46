/*
 * Abstract layer that draws a set of tank traces. DoDraw calls the subclass's DrawTankTrace once
 * for each index from zero up to NumberTankTraceLineJobs. When the view model reports a changed
 * tank trace set, the layer either paints onto its existing bitmap buffer or requests a full
 * redraw. Only the echo and level scales are added to the scales the base already treats as
 * mapping scales.
 */
using System;
using System.Drawing;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Common;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Scales;
using PrireLin.BaseLib.CALTEZO.DiagramBase.View;
using PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel;
using PrireLin.BaseLib.CALTEZO.Diagram.ViewModel;

namespace PrireLin.BaseLib.CALTEZO.Diagram.View.TankTrace
{
	public abstract class TtTankTraceLayerView : BaseLayerView
	{
		protected abstract void DrawTankTrace (Graphics pad, Point topLeft, int indexTankTrace);

		//-----------------------------------------------------------------------

		public TtTankTraceLayerView (ViewBase parent, BaseLayerViewModel viewModel)
			:
			base (parent, viewModel, parent.Env.RenderDevice == RenderDeviceKind.Screen)
		{
			// The matching removal happens in Dispose, and only on explicit disposal while a view
			// model is attached.
			ViewModel.TankTraceSetChanged += new TtTankTraceLayerViewModelTankTraceSetChanged(HandleTankTraceSetChanged);
		}

		//-----------------------------------------------------------------------

		protected override void Dispose(bool disposing)
		{
			if (disposing && ViewModel != null) {
				ViewModel.TankTraceSetChanged -= new TtTankTraceLayerViewModelTankTraceSetChanged(HandleTankTraceSetChanged);
			}
			base.Dispose(disposing);
		}

		//-----------------------------------------------------------------------

		public TtTankTraceLayerViewModel ViewModel
		{
			get
			{
				return (TtTankTraceLayerViewModel)base.ViewModel;
			}
		}

		//-----------------------------------------------------------------------

		protected override bool IsMappingScale(BaseScale scale)
		{
			// Changes to the echo scale (x) or the level scale (y) affect this layer's pixel
			// mapping. Any other scale is decided by the base.
			if (scale == ViewModel.ScaleManager.EchoScale) {
				return true;
			}
			if (scale == ViewModel.ScaleManager.LevelScale) {
				return true;
			}
			return base.IsMappingScale (scale);
		}

		protected virtual bool CanDrawIncrementallyOnRecordAdded ()
		{
			// Incremental drawing needs bitmap buffering, an existing bitmap and no adornments; if
			// any of these is missing, the caller falls back to a full Redraw.
			if (!_BitmapBuffering || _Bitmap == null) {
				return false;
			}
			if (_Adornments.Count != 0) {
				return false;
			}
			return true;
		}

		protected override void DoDraw (Graphics pad, Point topLeft)
		{
			int tankTraceCount = ViewModel.NumberTankTraceLineJobs;
			if (tankTraceCount > 0) {
				for (int tankTraceIndex = 0; tankTraceIndex < tankTraceCount; ++tankTraceIndex) {
					DrawTankTrace (pad, topLeft, tankTraceIndex);
				}
			}
			else {
				Redraw();
			}
		}

		protected virtual void HandleTankTraceSetChanged (TtTankTraceLayerViewModel sender)
		{
			try {
				if (CanDrawIncrementallyOnRecordAdded()) {
					// Implementierung im Puffer vornehmen
					using (Graphics bufGfx = Graphics.FromImage(_Bitmap)) {
						// All traces are drawn again onto the existing bitmap at origin (0,0)
						// without clearing it first. The buffer is then shown with Redraw(false)
						// instead of the full Redraw used in the other branch.
						DoDraw (bufGfx, new Point (0, 0));
					}
					// und anzeigen
					Redraw (false);
				}
				else {
					Redraw();
				}
			}
			catch (Exception) { }
		}
	}
}
