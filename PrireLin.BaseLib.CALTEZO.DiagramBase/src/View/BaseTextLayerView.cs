/*
 * Draws one text string from the text layer view model at a point placed in world coordinates, 10
 * percent inside the horizontal range's lower end and the vertical range's upper end, so it moves
 * with the scales. A TextChanged subscription made in the constructor repaints the layer; Dispose
 * removes it and releases the font and brush.
 */
namespace PrireLin.BaseLib.CALTEZO.DiagramBase.View
{
  #region using

  using System;
  using System.Drawing;

  using PrireLin.BaseLib.CALTEZO.DiagramBase.View;

  using PrireLin.BaseLib.CALTEZO.DiagramBase.Scales;

  using LORVINOR.CoDIA.HistoROM.Common.PresentationLayer.Diagram.ViewModel;

  #endregion

  /// <summary>
  ///   common base class for text layer for service scales
  /// </summary>
  public class BaseTextLayerView : BaseLayerView
  {
    //===========================================================================
    public BaseTextLayerView(
      ViewBase                   parent,
      BaseTextLayerViewModel    viewModel)
      : base(parent, viewModel, (parent.Env.RenderDevice == RenderDeviceKind.Display))
    //===========================================================================
    {
      ((BaseTextLayerViewModel)ViewModel).TextChanged += TextLayerChanged;

      // Created once with a fixed size and used for display and print alike.
      axisTextFont = new Font("Tahoma", 18.25f);
      brush = new SolidBrush(Color.Black);
    }//BaseTextLayerView


    /// <summary>
    /// releases resource here
    /// </summary>
    //===========================================================================
    protected override void Dispose( bool disposing )
    //===========================================================================
    {
      if( disposing )
      {
        ((BaseTextLayerViewModel)ViewModel).TextChanged -= TextLayerChanged;

        // Both are created in the constructor and never replaced, so they are disposed only here.
        axisTextFont.Dispose();
        brush.Dispose();
      }
      base.Dispose( disposing );
    }

    //===========================================================================
    protected virtual void TextLayerChanged(string text)
    //===========================================================================
    {
      try
      {
        // Exceptions from the repaint are swallowed so they never reach the code that changed the
        // text.
        this.Redraw();
      }
      catch (Exception)
      {
      }

    }//TextLayerChanged

    //===========================================================================
    protected override void DoDraw(Graphics pad, Point topLeft)
    //===========================================================================
    {
      BaseScaleManager scaleManager;
      CoordinateMapper mapperH, mapperV;
      int X = 0;
      int Y = 0;
      BaseTextLayerViewModel viewModel = (BaseTextLayerViewModel)ViewModel;
      scaleManager = viewModel.ScaleManager;
      BaseScale scaleH = scaleManager.LookupScale(viewModel.ScaleH);
      if( scaleH == null )
      {
        // Drawing needs both scales; a missing ID aborts the whole draw with an exception.
        throw new Exception("H scale problem.");
      }
      mapperH = MapperProvider.GetXMapper(scaleH);
      // A horizontal range from 0 with extent 200 gives world 20.
      X = mapperH.PosWorldToPixel(scaleH.RangeLower + scaleH.RangeExtent * 0.1f);

      BaseScale scaleV = scaleManager.LookupScale(viewModel.ScaleV);
      if( scaleV == null )
      {
        throw new Exception("V scale problem.");
      }
      mapperV = MapperProvider.GetYMapper(scaleV);
      // A vertical range from 0 to 50 gives world 45.
      Y = mapperV.PosWorldToPixel( scaleV.RangeUpper - scaleV.RangeExtent * 0.1f);

      // The mapped pixels are local to the layer, so topLeft shifts them onto the pad.
      PointF point = new PointF(topLeft.X + X, topLeft.Y + Y);
      pad.DrawString(viewModel.TextLayerText, axisTextFont, brush, point, StringFormat.GenericTypographic);

    }//DoDraw

    //===========================================================================
    private Font axisTextFont;
    //===========================================================================
    private Brush brush;

  }
}
