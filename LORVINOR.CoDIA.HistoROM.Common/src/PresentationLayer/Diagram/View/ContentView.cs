/*
 * Content view that passes its setup to the base class and turns off rubber-band drawing.
 */
using LORVINOR.CoDIA.HistoROM.Common.PresentationLayer.Diagram.ViewModel;
using PrireLin.BaseLib.CALTEZO.DiagramBase.View;
using PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel;

namespace LORVINOR.CoDIA.HistoROM.Common.PresentationLayer.Diagram.View
{
  public class ContentView : BaseContentView
  {
    public ContentView(ViewBase parent, ContentViewModel viewModel, bool bitmapBuffering)
      : base(parent, viewModel, bitmapBuffering)
    {
    }

    /// <summary>
    /// Setzt Rubber Band Rechteck
    /// </summary>
    /// <param name="area">Rechteck</param>
    public override void SetRubberBand(System.Drawing.Rectangle area)
    {
      // The area is ignored and only the drawing flag is cleared, so no rubber-band rectangle is
      // shown.
      this._DrawingRubberBand = false;
    }
  }
}
