using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace PrireLin.BaseLib.CALTEZO.Prinitng
{
	/// <summary>
	/// Conversion part of the print context.
	/// </summary>
	public partial class PrintContextBase
	{
		/// <summary>
		/// Millimetres per inch.
		/// </summary>
		private const float MmPerInch = 25.4f;

		/// <summary>
		/// Sets the factors from millimetres to the logical units of the pad: one millimetre in
		/// device pixels (resolution / 25.4) is transformed into the page space of the pad, so its
		/// page unit and page scale are taken into account.
		/// </summary>
		protected void CalculatePixelsPerMm()
		{
			if (_Pad == null)
			{
				// no pad: assume a screen resolution of 96 dpi
				_XPixelsPerMm = 96f / MmPerInch;
				_YPixelsPerMm = 96f / MmPerInch;
				return;
			}

			PointF[] points = new PointF[]
			{
				new PointF(0f, 0f),
				new PointF(_Pad.DpiX / MmPerInch, _Pad.DpiY / MmPerInch)
			};
			_Pad.TransformPoints(CoordinateSpace.Page, CoordinateSpace.Device, points);

			_XPixelsPerMm = Math.Abs(points[1].X - points[0].X);
			_YPixelsPerMm = Math.Abs(points[1].Y - points[0].Y);
		}
	}
}
