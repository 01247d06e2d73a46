/*
 * Draws one curve layer. It listens to its CurveLayerViewModel's DataChanged event and redraws
 * when the event fires. DoDraw looks up the layer's horizontal and vertical scales by the ids
 * stored in the view model. It maps every world point to pixels through those scales and shifts
 * the points by the layer's top-left offset. Two or more points become a polyline. A single point
 * is drawn as a small filled square in the curve's line color.
 */
using System;
using System.Drawing;
using LORVINOR.CoDIA.HistoROM.Common.PresentationLayer.Diagram.Scales;
using LORVINOR.CoDIA.HistoROM.Common.PresentationLayer.Diagram.ViewModel;
using PrireLin.BaseLib.CALTEZO.DiagramBase.View;
using PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Scales;

namespace LORVINOR.CoDIA.HistoROM.Common.PresentationLayer.Diagram.View
{
  /// <summary>
  /// Darstellung der Kurvendaten
  /// </summary>
  public class CurveLayerView : BaseLayerView
  {
    /// <summary>
    /// The font is used only to measure a glyph, which sizes the single-point marker.
    /// </summary>
    private Font helperFont;
    private Pen pen;
    private Pen penBlack;
    SolidBrush eventBrush;
    SolidBrush eventBrushBlack;

    /// <summary>
    /// Bitmap buffering is turned on only when the parent environment's render device is Buffered.
    /// </summary>
    public CurveLayerView(BaseContentView parent, CurveLayerViewModel model)
      : base(parent, model, parent.Env.RenderDevice == RenderDeviceKind.Buffered)
    {
      // The subscription is removed in Dispose. Without that, the view model would keep this view
      // alive and keep redrawing it.
      model.DataChanged += new CurveLayerDataChangedHandler(this.OnDataChanged);
      this.helperFont = new Font("Arial", 10f);
      this.pen = new Pen(((CurveLayerViewModel)ViewModel).LineColor, 1.0f);
      this.penBlack = new Pen(Color.Black, 1.0f);
      this.eventBrush = new SolidBrush(((CurveLayerViewModel)ViewModel).LineColor);
      this.eventBrushBlack = new SolidBrush(Color.Black);
    }

    /// <summary>
    /// A new delegate for the same method and target is equal to the one added, so the -= removes
    /// the subscription.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        ((CurveLayerViewModel)ViewModel).DataChanged -= new CurveLayerDataChangedHandler(this.
                                                                                            OnDataChanged);
      }

      base.Dispose(disposing);
    }


    /// <summary>
    /// The property name is ignored, and every notification triggers a full redraw.
    /// </summary>
    protected void OnDataChanged(string property)
    {
      base.Redraw();
    }

    /// <summary>
    /// Reports every scale as a mapping scale for this layer.
    /// </summary>
    protected override bool IsMappingScale(BaseScale scale)
    {
      return true;
    }

    /// <summary>
    /// Rohdaten zeichnen
    /// </summary>
    /// <param name="pad">Graphics</param>
    /// <param name="topLeft">X,Y-Punkt oben-links</param>
    protected override void DoDraw(Graphics pad, Point topLeft)
    {
      CurveLayerViewModel dataModel = (CurveLayerViewModel)ViewModel;

      PointF[] data = dataModel.Curve;
      // A null or empty curve draws nothing.
      if (data == null || data.Length <= 0)
      {
        return;
      }

      ScaleManager scaleManager = (ScaleManager)dataModel.ScaleManager;

      BaseScale hScale = scaleManager.LookupScale(((CurveLayerViewModel)ViewModel).ScaleH);

      // An exception is thrown if ScaleH names an id that the scale manager does not know.
      if (hScale == null)
      {
        throw new System.Exception("H scale problem.");
      }

      CoordinateMapper xMap = this.MapperProvider.GetXMapper(hScale);

      BaseScale vScale = scaleManager.LookupScale(((CurveLayerViewModel)ViewModel).ScaleV);

      if (vScale == null)
      {
        throw new System.Exception("V scale problem.");
      }

      CoordinateMapper yMap = this.MapperProvider.GetYMapper(vScale);

      // lokale Konstanten
      int n = data.Length;

      Point[] points = new Point[n]; // Memory vorsehen

      for (int i = 0; i < n; i++)
      {  // rechnen alle Punkte um
        // PosWorldToPixel converts world positions to pixels. Offset then moves each point into
        // the layer's position on the drawing surface.
        points[i].X = xMap.PosWorldToPixel(data[i].X);
        points[i].Y = yMap.PosWorldToPixel(data[i].Y);
        points[i].Offset(topLeft.X, topLeft.Y);
      }

      int height = 0;
      int width = 0;
      Rectangle eventRect = new Rectangle();

      // A single point gets a square whose side is half the measured height of "X" in 10 pt Arial.
      // For a height of 15.6, the cast gives 15 and the integer halving gives 7. The square is
      // centered horizontally on the point, and its top edge is on the point.
      if (points.Length == 1)
      {
        SizeF helper = pad.MeasureString("X", helperFont, 10000, StringFormat.GenericTypographic);
        height = (int)helper.Height / 2;
        width = (int)helper.Height / 2;

        eventRect = new Rectangle(points[0].X - height / 2, points[0].Y, height, width);
      }

      if (ViewModel is CurveLayerViewModel)
      {
        CurveLayerViewModel curveLayer = (CurveLayerViewModel)ViewModel;

        // The pen and brush colors are refreshed on every draw, so changes to LineColor and Style
        // show up on the next redraw.
        this.pen.Color = curveLayer.LineColor;
        this.pen.DashStyle = curveLayer.Style;

        if (points.Length == 1)
        {
          eventBrush.Color = curveLayer.LineColor;
          pad.FillRectangle(eventBrush, eventRect);
        }
        else
        {
          // DrawLines is only reached with at least two points, because the one-point case is
          // drawn as a rectangle.
          pad.DrawLines(this.pen, points);
        }
      }
      else
      {
        if (points.Length == 1)
        {
          pad.FillRectangle(this.eventBrushBlack, eventRect);
        }
        else
        {
          pad.DrawLines(this.penBlack, points);
        }
      }
    } // DoDraw
  } // CurveLayerView
}
