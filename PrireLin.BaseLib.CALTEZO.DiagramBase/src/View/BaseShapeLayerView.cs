/*
 * Draws the items of a shape layer view model as small yellow boxes along the bottom of the layer,
 * each centred on the pixel its ShapePosition maps to on the horizontal scale. The constructor
 * subscribes to the view model's DataChanged, so every data change repaints the layer, and Dispose
 * unsubscribes and releases the fonts, brushes and pen created there. DoDraw resolves both scales
 * by ID, sizes every box from one measured character of the device's font, and marks selected
 * items with a red triangle drawn through DrawTriangle.
 */
namespace PrireLin.BaseLib.CALTEZO.DiagramBase.View
{
  using System.Drawing;
  using PrireLin.BaseLib.CALTEZO.DiagramBase.Common;
  using PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel;
  using PrireLin.BaseLib.CALTEZO.DiagramBase.DataModel;
  using PrireLin.BaseLib.CALTEZO.DiagramBase.Scales;

  /// <summary>
  ///   implementation specific class
  /// </summary>
  public class BaseShapeLayerView : BaseLayerView
  {
    //===========================================================================
    public BaseShapeLayerView(
      ViewBase                     parent,
      BaseShapeLayerViewModel      viewModel)
      : base(parent, viewModel, (parent.Env.RenderDevice == RenderDeviceKind.Display))
    //===========================================================================
    {
      // Every data change, whatever property it names, leads to a full Redraw; Dispose detaches
      // this handler again.
      viewModel.DataChanged += OnDataChanged;
      // Both fonts are created whatever the device; DoDraw measures with the one matching
      // deviceKind.
      helperFontDisplay = new Font("Arial", 14);
      helperFontPrint = new Font( "Arial", 8 );
      eventBrushRed = new SolidBrush(Color.Red);
      eventBrushYellow = new SolidBrush(Color.Yellow);
      eventPen = new Pen(Color.Black);

      deviceKind = parent.Env.RenderDevice;

    }//BaseShapeLayerView

    //===========================================================================
    private void OnDataChanged(string property)
    //===========================================================================
    {
      Redraw();
    }

    //===========================================================================
    public BaseShapeLayerViewModel ViewModel
    //===========================================================================
    {
      get { return (BaseShapeLayerViewModel)base.ViewModel; }
    }

    /// <summary>
    /// releases resource here
    /// </summary>
    //===========================================================================
    protected override void Dispose( bool disposing )
    //===========================================================================
    {
      // Resources are released only on an explicit dispose while the view model is still set; each
      // is nulled after disposal so a second call skips it.
      if( (disposing) && (ViewModel != null) )
      {
        ViewModel.DataChanged -= this.OnDataChanged;
        if( helperFontDisplay != null )
        {
          helperFontDisplay.Dispose();
          helperFontDisplay = null;
        }
        if( helperFontPrint != null )
        {
          helperFontPrint.Dispose();
          helperFontPrint = null;
        }
        if( eventBrushRed != null )
        {
          eventBrushRed.Dispose();
          eventBrushRed = null;
        }
        if( eventBrushYellow != null )
        {
          eventBrushYellow.Dispose();
          eventBrushYellow = null;
        }
        if( eventPen != null )
        {
          eventPen.Dispose();
          eventPen = null;
        }
      }
      base.Dispose( disposing );
    }

    //===========================================================================
    protected override bool IsMappingScale(BaseScale scale)
    //===========================================================================
    {
      return true;
    }//IsMappingScale

    //===========================================================================
    protected override void DoDraw(Graphics pad, Point topLeft)
    //===========================================================================
    {
      int TextOffsetY;
      int TextOffsetX;
      int X;
      int Y;
      CoordinateMapper MapperH = null;
      CoordinateMapper MapperV = null;

      // Both scales are looked up by the IDs the view model stores; a missing ID leaves that
      // scale, and so its mapper, null.
      BaseScale ScaleV = ViewModel.ScaleManager.LookupScale(ViewModel.ScaleV);
      BaseScale ScaleH = ViewModel.ScaleManager.LookupScale(ViewModel.ScaleH);

      if (ScaleH != null)
      {
        MapperH = MapperProvider.GetXMapper(ScaleH);
      }
      if (ScaleV != null)
      {
        MapperV = MapperProvider.GetYMapper(ScaleV);
      }

      SizeF Stringextent;
      // One character of the device's font sets both the box size and the text offsets, so boxes
      // follow the font: 14 point on display, 8 point on print.
      if( deviceKind == RenderDeviceKind.Display )
        Stringextent = pad.MeasureString("x", helperFontDisplay, 10000, StringFormat.GenericTypographic);
      else
        Stringextent = pad.MeasureString("X", helperFontPrint, 10000, StringFormat.GenericTypographic);

      // Truncated to whole pixels: a 10.7 by 16.3 extent gives a 10 by 16 box.
      TextOffsetX = (int)Stringextent.Width;
      TextOffsetY = (int)Stringextent.Height;

      // MapperH, MapperV and ScaleV stay null when a scale lookup fails; every visible item
      // dereferences them, so nothing is drawn unless both scales resolve.
      if (MapperH == null || MapperV == null)
        return;
      foreach( ShapeData item in ViewModel.ShapeModel )
      {
        if (item.IsVisible)
        {
          // With a 10 pixel wide character and a position mapping to pixel 100, X is 95 and the
          // box spans 95 to 105. Y puts the box top one character height above the pixel row of
          // the vertical scale's lower end, the same row for every item.
          X = MapperH.PosWorldToPixel(item.ShapePosition) - TextOffsetX / 2;
          Y = MapperV.PosWorldToPixel(ScaleV.RangeLower) - TextOffsetY;

          // Items whose box corner falls outside the layer's size are skipped rather than clipped;
          // the test uses local coordinates, before topLeft is added.
          if (X >= 0 && X < _Size.Width && Y >= 0 && Y <= _Size.Height)
          {
            if (item.IsSelected)
            {
              // The pen is shared with the box outline, so its width is raised to 2 only for the
              // triangle and restored afterwards.
              float OldPenWidth = eventPen.Width;
              eventPen.Width = 2.0f;
              // The triangle sits just above the box, inset 2 pixels each side: for a 10 by 16
              // character its top edge runs from X+2 to X+8 at Y-4 and its tip lands at Y-1.
              DrawTriangle(eventPen, eventBrushRed, pad, topLeft.X + X + 2, topLeft.Y + Y - TextOffsetY/2 + 4, TextOffsetX-4);
              eventPen.Width = OldPenWidth;
            }

            Rectangle R = new Rectangle( topLeft.X + X, topLeft.Y + Y, TextOffsetX, TextOffsetY );
            pad.FillRectangle(eventBrushYellow, R);
            pad.DrawRectangle(eventPen, R);
          }
        }
      }//foreach

    }//DoDraw

    /// <summary>
    /// Draws the selection mark: a triangle pointing down, its top edge from (x, y) to (x + width,
    /// y) and its tip width / 2 below the middle of that edge; filled with brush, outlined with pen.
    /// </summary>
    //===========================================================================
    protected virtual void DrawTriangle(Pen pen, Brush brush, Graphics pad, int x, int y, int width)
    //===========================================================================
    {
      // Integer halving drops odd remainders: width 7 puts the tip 3 pixels down at x + 3.
      Point[] points = new Point[] {
        new Point(x, y),
        new Point(x + width, y),
        new Point(x + width / 2, y + width / 2) };
      pad.FillPolygon(brush, points);
      pad.DrawPolygon(pen, points);
    }//DrawTriangle

    private Font helperFontDisplay;
    private Font helperFontPrint;
    private SolidBrush eventBrushRed;
    private SolidBrush eventBrushYellow;
    private Pen eventPen;
    private RenderDeviceKind deviceKind;
  }
}
