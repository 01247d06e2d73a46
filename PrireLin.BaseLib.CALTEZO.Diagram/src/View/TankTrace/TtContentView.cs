using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Scales;
using PrireLin.BaseLib.CALTEZO.DiagramBase.View;
using PrireLin.BaseLib.CALTEZO.Diagram.ViewModel.EnvCurve;

namespace PrireLin.BaseLib.CALTEZO.Diagram.View.TankTrace
{
	/// <summary>
	/// Diese Darstellung gibt den Inhaltsbereich der Tankspur wieder.
	/// </summary>
	public class TtContentView : ContentView
	{
		//-----------------------------------------------------------------------

		public TtContentView (
			ViewBase parent, TtContentViewModel viewModel)
			:
			base (parent, viewModel)
			// Erzeugt eine neue Darstellung, bezogen auf das angegebene Diagramm-Bereichs-Modell; das
			// Ergebnis gibt die Tankspur aus.
		{
			// Fill-level changes repaint the content; the handler is removed again in Dispose.
			ViewModel.FillLevelsChanged += new TtContentViewModelFillLevelsChangedHandler(HandleFillLevelsChanged);
		}

		//-----------------------------------------------------------------------

		protected override void Dispose(bool disposing)
		{
			if (disposing && ViewModel != null) {
				ViewModel.FillLevelsChanged -= new TtContentViewModelFillLevelsChangedHandler(HandleFillLevelsChanged);
			}
			base.Dispose(disposing);
		}

		protected TtContentViewModel ViewModel
		{
			get
			{
				return (TtContentViewModel)base.ViewModel;
			}
		}

		//-----------------------------------------------------------------------

		protected void HandleFillLevelsChanged (TtContentViewModel sender)
		{
			// Exceptions from Redraw are swallowed so they do not reach the raiser of the event.
			try {
				Redraw();
			}
			catch (Exception) { }
		}

		#region Die Darstellung

		//-----------------------------------------------------------------------

		/// <summary>
		/// zeichnet Hintergrund, tönt nicht erreichte Füllstände
		/// 
		/// Überschrieben
		/// </summary>
		/// <param name="pad">unterliegende Zeichenfläche</param>
		/// <param name="topLeft">Nullpunkt im Zeichenflächenbild</param>
		protected override void DrawBackground(Graphics pad, Point topLeft)
		{
			// Without fill levels, the whole area is painted flat grey instead of the normal
			// background.
			if (ViewModel.FillLevelsAvailable) {
				base.DrawBackground (pad, topLeft);
				ShadeUnreachedFillLevels(pad, topLeft);
			}
			else {
				using (Brush greyBrush = new SolidBrush (Color.FromArgb(175, 175, 175))) {
					pad.FillRectangle(greyBrush, new Rectangle(topLeft, _Size));
				}
			}
		}

		/// <summary>
		/// Tönt die nicht erreichten Füllstände.
		/// 
		/// Hier wird der Hintergrund um die nicht erreichten Füllstände herum abgedunkelt.
		/// </summary>
		/// <param name="pad">Die zu hinterlegende Zeichenfläche.</param>
		/// <param name="topLeft">Nullpunkt im Zeichenflächenbild.</param>
		protected virtual void ShadeUnreachedFillLevels(Graphics pad, Point topLeft)
		{
			// The pixel y from the mapper counts upwards from the bottom, so the drawing y is
			// _Size.Height minus the pixel value.
			CoordinateMapper mapper = MapperProvider.GetYMapper(ViewModel.FillLevelScale);

			using (Brush greyBrush = new SolidBrush (Color.FromArgb(175, 175, 175))) {
				int pixelBegin, pixelEnd;

				// X holds the minimum fill level and Y the maximum; both go through the same
				// curve-to-world conversion.
				PointF range = new PointF (ViewModel.MinFillLevel, ViewModel.MaxFillLevel);
				range = ViewModel.ScaleManager.TtPosCurveToWorld(range);

				// unteren Bereich schattieren
				pixelBegin = mapper.PosWorldToPixel(range.X);
				// The band below the minimum is shaded only when the minimum lies above the bottom
				// edge; a value above the height is clamped, so at most the full area is filled.
				if (pixelBegin > 0) {
					if (pixelBegin > _Size.Height) {
						pixelBegin = _Size.Height;
					}
					pad.FillRectangle(greyBrush,
						new Rectangle(topLeft.X, topLeft.Y, _Size.Width, _Size.Height - pixelBegin));
				}
				// oberen Bereich schattieren
				pixelEnd = mapper.PosWorldToPixel(range.Y);
				// The band above the maximum is shaded from the top down to the maximum. Example:
				// height 200 and pixelEnd 150 start the band at y 50; a negative value is clamped
				// to 0 first.
				if (pixelEnd < _Size.Height) {
					if (pixelEnd < 0) {
						pixelEnd = 0;
					}
					pad.FillRectangle(greyBrush,
						new Rectangle(topLeft.X, topLeft.Y + _Size.Height - pixelEnd, _Size.Width, _Size.Height));
				}
			}
		}

		protected override void RenderInfoText(Graphics pad, Point topLeft)
		{
			base.RenderInfoText (pad, topLeft);

			// Tankspur-Informationstext zeichnen:
			if (ViewModel.TankTraceInfoText != String.Empty) {
				// With a single text, maxRight is just the measured width, rounded to an int.
				int maxRight = 0;

				// Informationstext zeichnen:
				int ttRight;
				int ttTop;

				SizeF boxSize = MeasureGfx.MeasureString(ViewModel.TankTraceInfoText, ViewModel.InfoTextFont);
				maxRight = Math.Max (maxRight, Convert.ToInt32(boxSize.Width));
				// The text is right-aligned with a 5 px margin; when it is wider than the area it
				// starts at 0 instead.
				ttRight = _Size.Width - 5 - maxRight; // 5 ist der Rand.
				if (ttRight < 0) {
					ttRight = 0;
				}
				// Oberer Rand von 5:
				ttTop = 5;
				using (Brush fontBrush = new SolidBrush (Color.Black)) {
					pad.DrawString(ViewModel.TankTraceInfoText, ViewModel.InfoTextFont, fontBrush,
						topLeft.X + ttRight, topLeft.Y + ttTop);
				}
			}
		}
		#endregion
	}
}
