using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace LORVINOR.CoDIA.OCPBase.Printing
{
  /// <summary>
  /// Unit conversion part of the print context.
  /// </summary>
  public partial class PrintContextBase
  {
    /// <summary>
    /// Millimetres per inch
    /// </summary>
    private const float MillimetresPerInch = 25.4f;

    /// <summary>
    /// Sets the pixels per mm of the pad: one millimetre in device units (resolution / 25.4) is
    /// transformed into the pad's page space, so page unit and page scale are taken into account.
    /// Example: a 600 dpi printer pad in pixel units gives 23.6 px/mm.
    /// </summary>
    protected void CalculatePixelsPerMm()
    {
      if (_Pad == null)
      {
        // Without a pad a screen resolution of 96 dpi is assumed.
        _XPixelsPerMm = 96f / MillimetresPerInch;
        _YPixelsPerMm = 96f / MillimetresPerInch;
        return;
      }

      if (_Pad.PageUnit == GraphicsUnit.Pixel && _Pad.PageScale == 1f)
      {
        // Page space is device space: the resolution gives the factors directly.
        _XPixelsPerMm = _Pad.DpiX / MillimetresPerInch;
        _YPixelsPerMm = _Pad.DpiY / MillimetresPerInch;
        return;
      }

      PointF[] points = new PointF[]
      {
        new PointF(0f, 0f),
        new PointF(_Pad.DpiX / MillimetresPerInch, _Pad.DpiY / MillimetresPerInch)
      };
      _Pad.TransformPoints(CoordinateSpace.Page, CoordinateSpace.Device, points);

      _XPixelsPerMm = Math.Abs(points[1].X - points[0].X);
      _YPixelsPerMm = Math.Abs(points[1].Y - points[0].Y);
    }
  }
}
