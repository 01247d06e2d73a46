using System;
using System.Collections;
using System.Drawing;

using PrireLin.BaseLib.CALTEZO.DiagramBase.Common;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Scales;
using PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel;

namespace PrireLin.BaseLib.CALTEZO.DiagramBase.View
{
	public partial class BaseScaleStripeView
	{
		/// <summary>
		/// Builds what a horizontal (top or bottom) stripe draws: the axis text at the right end and
		/// one label per tick, placed at the tick's pixel position along the stripe as
		/// TickTextAlignment says (Near: left of the tick, Far: right of it, Centered: on it). Ticks
		/// whose label leaves the stripe or meets the axis text are invisible; a label that would
		/// overlap the previous shown one is omitted. All positions are relative to the stripe.
		/// </summary>
		/// <param name="textTopLeft">Top left corner of the axis text.</param>
		/// <param name="tickInfo">List of <see cref="ScaleTickInfo"/>, in tick order.</param>
		/// <returns>False when nothing can be drawn (no area or no fonts).</returns>
		protected virtual bool BuildHorizontalDrawInfo(out Point textTopLeft, out ArrayList tickInfo)
		{
			textTopLeft = Point.Empty;
			tickInfo = new ArrayList();

			if (_Size.Width <= 0 || _Size.Height <= 0 || MeasureGfx == null ||
				ViewModel.AxisTextFont == null || ViewModel.TickTextFont == null)
				return (false);

			// Axis text at the right end, centred across the stripe.
			string axisText = (ViewModel.AxisText == null) ? "" : ViewModel.AxisText;
			SizeF glyphSize = MeasureGfx.MeasureString("X", ViewModel.AxisTextFont, 10000, StringFormat.GenericTypographic);
			int axisPad = Math.Max((int) (glyphSize.Width / 4.0F), 2);
			SizeF axisSize = MeasureGfx.MeasureString(axisText, ViewModel.AxisTextFont, 10000, StringFormat.GenericTypographic);
			int axisWidth = Convert.ToInt32(axisSize.Width);
			int axisHeight = Convert.ToInt32(axisSize.Height);
			textTopLeft = new Point(_Size.Width - axisWidth - axisPad, (_Size.Height - axisHeight) / 2);
			Rectangle axisArea = (axisText.Length == 0) ? Rectangle.Empty :
				new Rectangle(textTopLeft.X - axisPad, 0, axisWidth + 2 * axisPad, _Size.Height);

			if (ViewModel.TickCount == 0)
				return (true);

			CoordinateMapper mapper = new CoordinateMapper(ViewModel.Scale, _Size.Width, false);
			Rectangle last = Rectangle.Empty;
			for (int n = 0; n < ViewModel.TickCount; n++)
			{
				string text = ViewModel.GetTickText(n);
				SizeF size = MeasureGfx.MeasureString(text, ViewModel.TickTextFont, 10000, StringFormat.GenericTypographic);
				int width = Convert.ToInt32(size.Width);
				int height = Convert.ToInt32(size.Height);
				int pos = mapper.PosWorldToPixel(ViewModel.GetTickPosition(n));

				int x;
				switch (ViewModel.TickTextAlignment)
				{
					case TickTextAlignment.Near:
						x = pos - width - 1;
						break;
					case TickTextAlignment.Far:
						x = pos + 2;
						break;
					default:
						x = pos - width / 2;
						break;
				}
				Rectangle area = new Rectangle(x, (_Size.Height - height) / 2, width, height);

				bool visible = area.Left >= 0 && area.Right <= _Size.Width && !area.IntersectsWith(axisArea);
				ScaleTickInfo info = new ScaleTickInfo(text, area, visible);
				if (visible)
				{
					if (!last.IsEmpty && area.Left < last.Right + axisPad)
						info.Omitted = true;
					else
						last = area;
				}
				tickInfo.Add(info);
			}

			return (true);
		}

		/// <summary>
		/// Builds what a vertical (left or right) stripe draws: the axis text at the top, centred
		/// across the stripe, and one label per tick, placed at the tick's pixel height as
		/// TickTextAlignment says (Near: above the tick, Far: below it, Centered: on it) and aligned
		/// to the side facing the content (right in a left stripe, left in a right stripe). Ticks
		/// whose label leaves the stripe or meets the axis text are invisible; a label that would
		/// overlap the previous shown one is omitted. All positions are relative to the stripe.
		/// </summary>
		/// <param name="textTopLeft">Top left corner of the axis text.</param>
		/// <param name="tickInfo">List of <see cref="ScaleTickInfo"/>, in tick order.</param>
		/// <returns>False when nothing can be drawn (no area or no fonts).</returns>
		protected virtual bool BuildVerticalDrawInfo(out Point textTopLeft, out ArrayList tickInfo)
		{
			textTopLeft = Point.Empty;
			tickInfo = new ArrayList();

			if (_Size.Width <= 0 || _Size.Height <= 0 || MeasureGfx == null ||
				ViewModel.AxisTextFont == null || ViewModel.TickTextFont == null)
				return (false);

			// Axis text at the top, centred across the stripe.
			string axisText = (ViewModel.AxisText == null) ? "" : ViewModel.AxisText;
			SizeF glyphSize = MeasureGfx.MeasureString("X", ViewModel.AxisTextFont, 10000, StringFormat.GenericTypographic);
			int axisPad = Math.Max((int) (glyphSize.Height / 5.0F), 2);
			SizeF axisSize = MeasureGfx.MeasureString(axisText, ViewModel.AxisTextFont, 10000, StringFormat.GenericTypographic);
			int axisWidth = Convert.ToInt32(axisSize.Width);
			int axisHeight = Convert.ToInt32(axisSize.Height);
			textTopLeft = new Point((_Size.Width - axisWidth) / 2, axisPad);
			Rectangle axisArea = (axisText.Length == 0) ? Rectangle.Empty :
				new Rectangle(0, 0, _Size.Width, axisHeight + 2 * axisPad);

			if (ViewModel.TickCount == 0)
				return (true);

			SizeF tickGlyph = MeasureGfx.MeasureString("X", ViewModel.TickTextFont, 10000, StringFormat.GenericTypographic);
			int tickPad = Math.Max((int) (tickGlyph.Width / 4.0F), 2);
			bool leftStripe = (ViewModel.Location == ScaleLocation.Left);

			CoordinateMapper mapper = new CoordinateMapper(ViewModel.Scale, _Size.Height, true);
			Rectangle last = Rectangle.Empty;
			for (int n = 0; n < ViewModel.TickCount; n++)
			{
				string text = ViewModel.GetTickText(n);
				SizeF size = MeasureGfx.MeasureString(text, ViewModel.TickTextFont, 10000, StringFormat.GenericTypographic);
				int width = Convert.ToInt32(size.Width);
				int height = Convert.ToInt32(size.Height);
				int pos = mapper.PosWorldToPixel(ViewModel.GetTickPosition(n));

				int y;
				switch (ViewModel.TickTextAlignment)
				{
					case TickTextAlignment.Near:
						y = pos - height;
						break;
					case TickTextAlignment.Far:
						y = pos + 1;
						break;
					default:
						y = pos - height / 2;
						break;
				}
				int x = leftStripe ? (_Size.Width - width - tickPad) : tickPad;
				Rectangle area = new Rectangle(x, y, width, height);

				bool visible = area.Top >= 0 && area.Bottom <= _Size.Height && !area.IntersectsWith(axisArea);
				ScaleTickInfo info = new ScaleTickInfo(text, area, visible);
				if (visible)
				{
					// Ticks run upwards (rising values), so a label overlaps the previous shown one
					// when its bottom reaches below that one's top.
					if (!last.IsEmpty && area.Bottom > last.Top)
						info.Omitted = true;
					else
						last = area;
				}
				tickInfo.Add(info);
			}

			return (true);
		}
	}
}
