using LORVINOR.CoDIA.HistoROM.Common.PresentationLayer.Diagram.ViewModel;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Common;
using PrireLin.BaseLib.CALTEZO.DiagramBase.View;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Scales;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Settings;

namespace PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel
{
  /// <summary>
  /// signal a changed position of the scale location
  /// </summary>
  public delegate void ScaleStripeViewModelLocationChangedHandler(
                                BaseScaleStripeViewModel sender   );

  /// <summary>
  /// signal a changed visibility of the scale strip
  /// </summary>
  public delegate void ScaleStripeViewModelVisibleChangedHandler(BaseScaleStripeViewModel sender);

  /// <summary>
  /// signal a changed visual appearance of the scale strip
  /// </summary>
  public delegate void ScaleStripeViewModelBackgroundChangedHandler(
                                BaseScaleStripeViewModel sender,
                                string property   );

  /// <summary>
  /// signal a changed axis visual appearance of the scale strip
  /// </summary>
  public delegate void ScaleStripeViewModelAxisChangedHandler(
                                BaseScaleStripeViewModel sender,
                                string property   );
}
