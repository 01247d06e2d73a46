/*
 * Builds the only diagram section, "sec0". It puts scale stripes into bottom, left and right
 * groups, and each stripe is bound to a scale by the ids that ScaleManager registered. The final
 * stripe layout is: bottom [X], left [Y1, Y2], right [Y3, Y4, Y5]. ContentViewModel reads stripes
 * at exactly these indices, so the content view model is created last. The inherited scale manager
 * must be this project's ScaleManager; otherwise the constructor throws.
 */
using System;
using LORVINOR.CoDIA.HistoROM.Common.PresentationLayer.Diagram.Scales;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Common;
using PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel;

namespace LORVINOR.CoDIA.HistoROM.Common.PresentationLayer.Diagram.ViewModel
{
  public class SectionViewModel : PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel.BaseSectionViewModel 
  {
    public SectionViewModel(BaseRootViewModel parent)
      : base("sec0", 0, 0, 1, 1, parent)
    {
      PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel.BaseScaleGroupViewModel bottomScaleGroup;
      PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel.BaseScaleGroupViewModel leftScaleGroup;
      
      PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel.BaseScaleGroupViewModel rightScaleGroup;

      HistoROMScaleStripeViewModel scaleStripe;

      // The as cast gives null when the inherited manager is another type, and the check below
      // then throws.
      ScaleManager myScaleManager = ScaleManager as ScaleManager;

      if (myScaleManager == null)
      {
        throw new System.ArgumentNullException("scale Manager problem");
      }

      // untere Skala
      bottomScaleGroup = this.BottomScaleGroup = new PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel.BaseScaleGroupViewModel(this);
      // The stripe ids match the scale ids, and HistoROMScaleStripeViewModel formats ticks as time
      // stamps only for the "X" id.
      scaleStripe = new HistoROMScaleStripeViewModel("X", myScaleManager.LookupScale("X"), bottomScaleGroup);
      bottomScaleGroup.AddStripe(bottomScaleGroup.Stripes.Count, scaleStripe);

      // linke Skala 1
      leftScaleGroup = this.LeftScaleGroup = new PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel.BaseScaleGroupViewModel(this);
      scaleStripe = new HistoROMScaleStripeViewModel("Y1", myScaleManager.LookupScale("Y1"), leftScaleGroup);
      // Y1 and Y3 get right-aligned tick text. Y2 and Y4 keep the default alignment.
      scaleStripe.TickTextAlignment = TickTextAlignment.Right;
      leftScaleGroup.AddStripe(leftScaleGroup.Stripes.Count, scaleStripe);

      // linke Skala 2
      scaleStripe = new HistoROMScaleStripeViewModel("Y2", myScaleManager.LookupScale("Y2"), leftScaleGroup);
      leftScaleGroup.AddStripe(leftScaleGroup.Stripes.Count, scaleStripe);

      // rechte Skala 3
      rightScaleGroup = this.RightScaleGroup = new PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel.BaseScaleGroupViewModel(this);
      scaleStripe = new HistoROMScaleStripeViewModel("Y3", myScaleManager.LookupScale("Y3"), rightScaleGroup);
      scaleStripe.TickTextAlignment = TickTextAlignment.Right;
      rightScaleGroup.AddStripe(rightScaleGroup.Stripes.Count, scaleStripe);

      // rechte Skala 4
      scaleStripe = new HistoROMScaleStripeViewModel("Y4", myScaleManager.LookupScale("Y4"), rightScaleGroup);
      rightScaleGroup.AddStripe(rightScaleGroup.Stripes.Count, scaleStripe);

      // rechte Skala 5
      scaleStripe = new HistoROMScaleStripeViewModel("Y5", myScaleManager.LookupScale("Y5"), rightScaleGroup);
      // Y5 stays hidden. It only serves the shape and text layers.
      scaleStripe.IsVisible = false;
      rightScaleGroup.AddStripe(rightScaleGroup.Stripes.Count, scaleStripe);

      // This must come after all the stripes exist, because ContentViewModel indexes into the
      // stripe groups.
      this.Content = new LORVINOR.CoDIA.HistoROM.Common.PresentationLayer.Diagram.ViewModel.ContentViewModel(this);
    }
  }
}
